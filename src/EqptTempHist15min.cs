/*
 * Holds one fifteen-minute temperature history record as a managed object and converts it to and
 * from XML. LoadFromXml fills the private fields from the element's attributes. It parks unknown
 * or unparseable attributes in xtraProperty and builds a child object for each nested element
 * through ClassFactory. WriteXml emits the same attributes and then the children. The getters only
 * expose what loading stored, MakeRn derives the relative name from index, and the static meta
 * objects record each property's wire name, type and access kind.
 */
namespace Calranex.Aci {
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here, so they come from
/// ManagedObject or its bases; this class adds only the record fields below.
/// </summary>
public class EqptTempHist15min : ManagedObject
{
	
	string childAction;
	/// <summary>
	/// Numeric fields start at zero and keep their current value when their attribute is absent or
	/// fails to parse in LoadFromXml.
	/// </summary>
	ushort cnt = default(ushort);
	uint currentAvg = default(uint);
	uint currentMax = default(uint);
	uint currentMin = default(uint);
	ushort currentSpct = default(ushort);
	string currentThr;
	int currentTr = default(int);
	ushort index = default(ushort);
	uint lastCollOffset = default(uint);
	string modTs;
	/// <summary>
	/// XmlConvert.ToByte rejects text outside 0–255 and ToSByte rejects text outside -128–127, so
	/// such values land in xtraProperty instead of these fields.
	/// </summary>
	byte normalizedAvg = default(byte);
	byte normalizedMax = default(byte);
	byte normalizedMin = default(byte);
	ushort normalizedSpct = default(ushort);
	string normalizedThr;
	sbyte normalizedTr = default(sbyte);
	string repIntvEnd;
	string repIntvStart;



	/// <summary>
	/// MarkDirty assigns this value to dirtyMask0; nothing else in this class reads it.
	/// </summary>
	const uint FLD_MASK0 = 0xf;


	/// <summary>
	/// Holds the same privilege names as the list passed to Meta at the end of the class; changing
	/// one does not change the other.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};

	public EqptTempHist15min()
	{
		
	}

	/// <summary>
	/// Links both ways: the parent is recorded on this object, and this object is added to the
	/// parent's collection.
	/// </summary>
	public EqptTempHist15min(ManagedObject pMo)
	{
		SetParentManagedObject(pMo); pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Overwrites any earlier dirtyMask0 value rather than combining bits with it.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
		

	/// <summary>
	/// Unlike the other getters, this one is visible only inside the assembly and to subclasses,
	/// yet WriteXml still writes the value out.
	/// </summary>
	protected internal string ChildAction
	{ 
		get
		{
			return this.childAction;
		}
	}

	/// <summary>
	/// Every property here is get-only, and the fields are set only in LoadFromXml, so a fresh
	/// instance reports zeros and nulls until it is loaded.
	/// </summary>
	public ushort Cnt
	{ 
		get
		{
			return this.cnt;
		}
	}

	public uint CurrentAvg
	{ 
		get
		{
			return this.currentAvg;
		}
	}

	public uint CurrentMax
	{ 
		get
		{
			return this.currentMax;
		}
	}

	public uint CurrentMin
	{ 
		get
		{
			return this.currentMin;
		}
	}

	public ushort CurrentSpct
	{ 
		get
		{
			return this.currentSpct;
		}
	}

	public string CurrentThr
	{ 
		get
		{
			return this.currentThr;
		}
	}

	public int CurrentTr
	{ 
		get
		{
			return this.currentTr;
		}
	}

	public ushort Index
	{ 
		get
		{
			return this.index;
		}
	}

	public uint LastCollOffset
	{ 
		get
		{
			return this.lastCollOffset;
		}
	}

	public string ModTs
	{ 
		get
		{
			return this.modTs;
		}
	}

	public byte NormalizedAvg
	{ 
		get
		{
			return this.normalizedAvg;
		}
	}

	public byte NormalizedMax
	{ 
		get
		{
			return this.normalizedMax;
		}
	}

	public byte NormalizedMin
	{ 
		get
		{
			return this.normalizedMin;
		}
	}

	public ushort NormalizedSpct
	{ 
		get
		{
			return this.normalizedSpct;
		}
	}

	public string NormalizedThr
	{ 
		get
		{
			return this.normalizedThr;
		}
	}

	public sbyte NormalizedTr
	{ 
		get
		{
			return this.normalizedTr;
		}
	}

	public string RepIntvEnd
	{ 
		get
		{
			return this.repIntvEnd;
		}
	}

	public string RepIntvStart
	{ 
		get
		{
			return this.repIntvStart;
		}
	}


	/// <summary>
	/// The cast throws InvalidCastException if mo is not an AciBase, and no duplicate check is
	/// made.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase) mo);
	}


    #region Write and load xml

    /// <summary>
    /// Uses the fixed element name eqptTempHist15min, the same name given to Meta as the class's
    /// XML name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
	{
		WriteXml(w, "eqptTempHist15min", option);
	}

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {

		// With the Dirty option, a clean object writes nothing at all, not even its children.
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);

		// Each attribute is written only for option All, so a dirty object under Dirty, or any
		// other option, yields a bare element that holds just its children.
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (WriteXmlOption.All == option)
		{
			// XmlConvert formats numbers culture-independently, which matches the XmlConvert
			// parsing used in LoadFromXml.
			w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("currentThr", this.currentThr);
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("dn", this.dn);
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("normalizedThr", this.normalizedThr);
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("repIntvStart", this.repIntvStart);
		}
		if (WriteXmlOption.All == option)
		{
			// When rn is empty but dn is set, the regex strips everything up to the last slash
			// outside square brackets. For example, topology/pod-1/node-101/HDeqptTemp15min-3
			// gives HDeqptTemp15min-3, and a slash inside [..] is never a cut point because the
			// balancing group d must be empty there.
			w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (WriteXmlOption.All == option)
		{
			w.WriteAttributeString("status", this.status);
		}

		// Children go inside this element, so they must be written before the end tag.
		childWriteXml(w, option);

    	w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
		// Read before moving to the attributes, because once the reader sits on an attribute node,
		// IsEmptyElement no longer describes the element.
		bool isEmptyElement = r.IsEmptyElement;

		// The same handle is passed on to each child's LoadFromXml call in the loop below.
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) {
            // The try covers one attribute at a time, so a bad value affects only its own field,
            // and the loop goes on to the next attribute.
            try {
            switch(r.Name) {
	            case "childAction":
		            this.childAction = r.Value;
		            break;
	            case "cnt":
		            // For example, cnt="70000" exceeds the ushort maximum of 65535, so ToUInt16
		            // throws, and the catch stores the raw text under key Cnt.
		            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
		            break;
	            case "currentAvg":
		            this.currentAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
		            break;
	            case "currentMax":
		            this.currentMax = System.Xml.XmlConvert.ToUInt32(r.Value);
		            break;
	            case "currentMin":
		            this.currentMin = System.Xml.XmlConvert.ToUInt32(r.Value);
		            break;
	            case "currentSpct":
		            this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
		            break;
	            case "currentThr":
		            this.currentThr = r.Value;
		            break;
	            case "currentTr":
		            this.currentTr = System.Xml.XmlConvert.ToInt32(r.Value);
		            break;
	            case "dn":
		            this.dn = r.Value;
		            break;
	            case "index":
		            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
		            break;
	            case "lastCollOffset":
		            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
		            break;
	            case "modTs":
		            this.modTs = r.Value;
		            break;
	            case "normalizedAvg":
		            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
		            break;
	            case "normalizedMax":
		            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
		            break;
	            case "normalizedMin":
		            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
		            break;
	            case "normalizedSpct":
		            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
		            break;
	            case "normalizedThr":
		            this.normalizedThr = r.Value;
		            break;
	            case "normalizedTr":
		            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
		            break;
	            case "repIntvEnd":
		            this.repIntvEnd = r.Value;
		            break;
	            case "repIntvStart":
		            this.repIntvStart = r.Value;
		            break;
                case "rn":
                    // The derivation uses this.dn as read so far, so an empty rn is filled only if
                    // the dn attribute came earlier in the element or dn was set before the call.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
	            case "status":
		            this.status = r.Value;
		            break;
                default:
                    // Attributes this class does not know are kept as text, with the first
                    // character upper-cased by Utils.FirstCharUpper.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            } catch {
                // Any exception from parsing or from Add leaves the field unchanged and stores the
                // raw text through the indexer, which replaces any existing entry for that key.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
		// A self-closing element has no content or end tag, so reading further would consume the
		// parent's following nodes.
		if (isEmptyElement == true) return;


		// Text, whitespace and comment nodes are skipped; only elements become children.
		while (r.Read())
		{
			// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen at
			// this level closes this element.
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			AciBase child_;
			// The element name alone chooses the child's type, and the child is added to the list
			// before it loads its own content.
			child_ = ClassFactory.CreateObject(r.Name);
			child.Add(child_);
			child_.LoadFromXml(r, Acihandle);
		}
    }
	#endregion
	#region dn and rn making

	/// <summary>
	/// Uses the same pattern as Meta's naming string; for example, index 3 gives HDeqptTemp15min-3.
	/// </summary>
	public override string MakeRn() 
	{
		return string.Format(@"HDeqptTemp15min-{0}", index.ToString());
	}

	/// <summary>
	/// Returns the fixed text None whatever the object's state.
	/// </summary>
	public string MakePDn() 
	{
		return string.Format(@"None");
	}

	#endregion

	#region meta
	
	/// <summary>
	/// Every property meta in this region is ReadOnly except Index, which is Naming, and Status,
	/// which is ReadWrite.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	/// <summary>
	/// Accepts a comma-separated list of threshold names from the fixed set: up to 57 names each
	/// followed by a comma, then an optional last name, so at most 58 names.
	/// </summary>
	public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	
	/// <summary>
	/// Index is the naming property, the one MakeRn and Meta's naming pattern build the relative
	/// name from.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	/// <summary>
	/// The pattern expects a four-digit year, month 01–12, a day, T, then hh:mm:ss with an optional
	/// three-digit fraction and an optional +hh:mm offset. This meta also lists defaultValue and
	/// never in the array that the interval metas leave empty.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	/// <summary>
	/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but their lists are
	/// empty.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	
	/// <summary>
	/// Status accepts a comma-separated list of up to three of created, modified and deleted.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	

	/// <summary>
	/// Collects the class-level facts in one place: wire name, naming pattern, OutputOnly access,
	/// the same privileges as AccessPrivilege, and the property metas. ChildAction is written and
	/// loaded but has no entry in this list.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist15min", "eqptTempHist15min", "HDeqptTemp15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {CntMeta,CurrentAvgMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
	#endregion

}
}
