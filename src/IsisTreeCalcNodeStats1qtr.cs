/*
 * Holds a set of leafCount and spineCount values plus several text fields, filled from XML
 * attributes and written back to them as one node in a tree of managed objects. Within this class,
 * LoadFromXml is the only code that sets the private fields. It converts each known attribute with
 * XmlConvert, puts unknown or unparsable attributes into xtraProperty, then creates each child
 * element through ClassFactory and loads it recursively. WriteXml writes the same attributes in
 * alphabetical order, but only under WriteXmlOption.All, and then writes the children. The static
 * AciPropertyMeta fields and the closing Meta describe every serialized attribute's name, type and
 * pattern.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
/// <summary>
/// The data properties have getters only, so a caller reads values after LoadFromXml has run; until
/// then the numeric fields are 0 and the string fields null.
/// </summary>
public class IsisTreeCalcNodeStats1qtr : ManagedObject
{

    /// <summary>
    /// childAction is copied as raw text and is the only serialized field without a matching
    /// AciPropertyMeta entry below.
    /// </summary>
    private string childAction;
    /// <summary>
    /// cnt is a ushort, so an incoming value above 65535 makes XmlConvert.ToUInt16 throw in
    /// LoadFromXml, and the text goes to xtraProperty instead.
    /// </summary>
    private ushort cnt;
    private uint lastCollOffset;
    /// <summary>
    /// The twelve leafCount fields are mirrored one for one, with the same types, by the twelve
    /// spineCount fields starting at spineCountAvg. Each field appears in five places: this list,
    /// its property, WriteXml, the LoadFromXml switch and its metadata entry, so adding or renaming
    /// one means editing all five.
    /// </summary>
    private uint leafCountAvg;
    private uint leafCountBase;
    private uint leafCountCum;
    private uint leafCountLast;
    private uint leafCountMax;
    private uint leafCountMin;
    private uint leafCountPer;
    /// <summary>
    /// leafCountRate is the only floating-point value in its group; it is read and written with
    /// XmlConvert, so its text does not depend on the current culture.
    /// </summary>
    private double leafCountRate;
    private ushort leafCountSpct;
    private string leafCountThr;
    /// <summary>
    /// leafCountTr is a signed int, unlike its uint siblings, so "-5" loads here, while "-5" for
    /// leafCountBase makes ToUInt32 throw and is stored in xtraProperty.
    /// </summary>
    private int leafCountTr;
    private uint leafCountTrBase;
    /// <summary>
    /// modTs, repIntvEnd and repIntvStart are stored as raw strings; nothing in this class checks
    /// them against the timestamp patterns in their metadata.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private uint spineCountAvg;
    private uint spineCountBase;
    private uint spineCountCum;
    private uint spineCountLast;
    private uint spineCountMax;
    private uint spineCountMin;
    private uint spineCountPer;
    private double spineCountRate;
    private ushort spineCountSpct;
    private string spineCountThr;
    private int spineCountTr;
    private uint spineCountTrBase;

    public IsisTreeCalcNodeStats1qtr() : base()
    {
    }

    //Constructor for child class

    public IsisTreeCalcNodeStats1qtr(ManagedObject pMo)
    {
        // Links the two objects both ways: this object records its parent, then the parent lists
        // this object among its children. pMo must be non-null, because the next line dereferences
        // it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    /// <summary>
    /// Lists the same five privilege names that Meta receives at the end of the class; nothing ties
    /// the two lists together, so they must be kept identical by hand.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

    /// <summary>
    /// XmlIgnore hides ChildAction from XmlSerializer, and the property is visible only inside the
    /// assembly or to subclasses, but the custom WriteXml still writes childAction as an attribute
    /// under All.
    /// </summary>
    [XmlIgnore]
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }

    /// <summary>
    /// Each property from here on returns its backing field and nothing else. The XmlAttribute name
    /// matches the string used in WriteXml and in the LoadFromXml switch, so renaming one means
    /// renaming all three.
    /// </summary>
    [XmlAttribute("cnt")]
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }

    [XmlAttribute("lastCollOffset")]
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }

    [XmlAttribute("leafCountAvg")]
    public uint LeafCountAvg
    {
        get
        {
            return leafCountAvg;
        }
    }

    [XmlAttribute("leafCountBase")]
    public uint LeafCountBase
    {
        get
        {
            return leafCountBase;
        }
    }

    [XmlAttribute("leafCountCum")]
    public uint LeafCountCum
    {
        get
        {
            return leafCountCum;
        }
    }

    [XmlAttribute("leafCountLast")]
    public uint LeafCountLast
    {
        get
        {
            return leafCountLast;
        }
    }

    [XmlAttribute("leafCountMax")]
    public uint LeafCountMax
    {
        get
        {
            return leafCountMax;
        }
    }

    [XmlAttribute("leafCountMin")]
    public uint LeafCountMin
    {
        get
        {
            return leafCountMin;
        }
    }

    [XmlAttribute("leafCountPer")]
    public uint LeafCountPer
    {
        get
        {
            return leafCountPer;
        }
    }

    [XmlAttribute("leafCountRate")]
    public double LeafCountRate
    {
        get
        {
            return leafCountRate;
        }
    }

    [XmlAttribute("leafCountSpct")]
    public ushort LeafCountSpct
    {
        get
        {
            return leafCountSpct;
        }
    }


    /// <summary>
    /// Returns the threshold text exactly as loaded, a comma-separated string; it is not split or
    /// checked against the pattern in LeafCountThrMeta.
    /// </summary>
    [XmlAttribute("leafCountThr")]
    public string LeafCountThr
    {
        get
        {
            return leafCountThr;
        }
    }

    [XmlAttribute("leafCountTr")]
    public int LeafCountTr
    {
        get
        {
            return leafCountTr;
        }
    }

    [XmlAttribute("leafCountTrBase")]
    public uint LeafCountTrBase
    {
        get
        {
            return leafCountTrBase;
        }
    }

    [XmlAttribute("modTs")]
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }

    [XmlAttribute("repIntvEnd")]
    public string RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    }

    [XmlAttribute("repIntvStart")]
    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }

    [XmlAttribute("spineCountAvg")]
    public uint SpineCountAvg
    {
        get
        {
            return spineCountAvg;
        }
    }

    [XmlAttribute("spineCountBase")]
    public uint SpineCountBase
    {
        get
        {
            return spineCountBase;
        }
    }

    [XmlAttribute("spineCountCum")]
    public uint SpineCountCum
    {
        get
        {
            return spineCountCum;
        }
    }

    [XmlAttribute("spineCountLast")]
    public uint SpineCountLast
    {
        get
        {
            return spineCountLast;
        }
    }

    [XmlAttribute("spineCountMax")]
    public uint SpineCountMax
    {
        get
        {
            return spineCountMax;
        }
    }

    [XmlAttribute("spineCountMin")]
    public uint SpineCountMin
    {
        get
        {
            return spineCountMin;
        }
    }

    [XmlAttribute("spineCountPer")]
    public uint SpineCountPer
    {
        get
        {
            return spineCountPer;
        }
    }

    [XmlAttribute("spineCountRate")]
    public double SpineCountRate
    {
        get
        {
            return spineCountRate;
        }
    }

    [XmlAttribute("spineCountSpct")]
    public ushort SpineCountSpct
    {
        get
        {
            return spineCountSpct;
        }
    }


    [XmlAttribute("spineCountThr")]
    public string SpineCountThr
    {
        get
        {
            return spineCountThr;
        }
    }

    [XmlAttribute("spineCountTr")]
    public int SpineCountTr
    {
        get
        {
            return spineCountTr;
        }
    }

    [XmlAttribute("spineCountTrBase")]
    public uint SpineCountTrBase
    {
        get
        {
            return spineCountTrBase;
        }
    }

    /// <summary>
    /// Sets dirtyMask0 to FLD_MASK0, turning on the four low bits at once rather than one bit per
    /// property. Any bits set before are overwritten, not combined.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The cast means a ManagedObject that is not an AciBase throws InvalidCastException before
    /// anything is added. Unlike the parent-taking constructor, this does not set the child's
    /// parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }
    /// <summary>
    /// 0xf is binary 1111, the four lowest bits of dirtyMask0.
    /// </summary>
    const uint FLD_MASK0 = 0xf;

	/// <summary>
	/// Uses the element name that matches the XML name given to Meta, so output from this overload
	/// reloads under the same name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
	{
		WriteXml(w, "isisTreeCalcNodeStats1qtr", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
	{
		// Under Dirty, a clean object writes nothing at all, not even an empty element; a dirty
		// object falls through and is written.
		if(option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}

		// Every attribute below is guarded by option == All, so under Dirty, or any other option,
		// the element is written with no attributes and only its children. The attributes come in
		// alphabetical order, the same order as the cases in LoadFromXml.
		w.WriteStartElement(localName);
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if(option == WriteXmlOption.All)
		{
			// XmlConvert produces culture-invariant text, for example 0.5 as "0.5" under any
			// locale, which the matching XmlConvert call in LoadFromXml reads back.
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		}
		if(option == WriteXmlOption.All)
		{
			// dn, rn and status are fields of the base class; this class only reads and writes
			// them.
			w.WriteAttributeString("dn", dn);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(leafCountAvg));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountBase", XmlConvert.ToString(leafCountBase));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountCum", XmlConvert.ToString(leafCountCum));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountLast", XmlConvert.ToString(leafCountLast));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountMax", XmlConvert.ToString(leafCountMax));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountMin", XmlConvert.ToString(leafCountMin));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountPer", XmlConvert.ToString(leafCountPer));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountRate", XmlConvert.ToString(leafCountRate));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(leafCountSpct));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountThr", leafCountThr);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountTr", XmlConvert.ToString(leafCountTr));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("leafCountTrBase", XmlConvert.ToString(leafCountTrBase));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("modTs", modTs);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if(option == WriteXmlOption.All)
		{
			// When rn is empty but dn is set, the regex removes everything up to and including the
			// last slash that is outside square brackets. The balancing group d counts open
			// brackets, and the conditional rejects any slash matched while d still holds a
			// capture. Example: dn "a/b/c-[x/y]" gives rn "c-[x/y]", because the slash inside the
			// brackets is skipped.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
			? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(spineCountAvg));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountBase", XmlConvert.ToString(spineCountBase));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountCum", XmlConvert.ToString(spineCountCum));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountLast", XmlConvert.ToString(spineCountLast));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountMax", XmlConvert.ToString(spineCountMax));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountMin", XmlConvert.ToString(spineCountMin));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountPer", XmlConvert.ToString(spineCountPer));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountRate", XmlConvert.ToString(spineCountRate));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(spineCountSpct));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountThr", spineCountThr);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountTr", XmlConvert.ToString(spineCountTr));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("spineCountTrBase", XmlConvert.ToString(spineCountTrBase));
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("status", status);
		}

		// Children are written after all attributes and before the end tag, since XmlWriter
		// accepts attributes only before any element content.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on this element's start tag. For an empty element it returns while still
	/// on an attribute; otherwise it returns on this element's EndElement.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Must be read before the attribute loop, because once the reader is on an attribute,
		// IsEmptyElement reports false.
		bool empty = r.IsEmptyElement;
		// The handle is set before any parsing, and the same handle is passed to every child's
		// LoadFromXml.
		SetHandle(Acihandle);

		while(r.MoveToNextAttribute())
		{
			try
			{
				// Each known name sets one field. The XmlConvert calls throw on bad or
				// out-of-range text, and the catch below handles that; the field then keeps its
				// earlier value.
				switch(r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;

					case "cnt":
						// Example: cnt="70000" exceeds the ushort maximum of 65535, so this line
						// throws, cnt is left unchanged, and "Cnt" maps to "70000" in
						// xtraProperty.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountAvg":
						this.leafCountAvg = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountBase":
						this.leafCountBase = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountCum":
						this.leafCountCum = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountLast":
						this.leafCountLast = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountMax":
						this.leafCountMax = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountMin":
						this.leafCountMin = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountPer":
						this.leafCountPer = XmlConvert.ToUInt32(r.Value);
						break;

					case "leafCountRate":
						this.leafCountRate = XmlConvert.ToDouble(r.Value);
						break;

					case "leafCountSpct":
						this.leafCountSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "leafCountThr":
						this.leafCountThr = r.Value;
						break;

					case "leafCountTr":
						this.leafCountTr = XmlConvert.ToInt32(r.Value);
						break;

					case "leafCountTrBase":
						this.leafCountTrBase = XmlConvert.ToUInt32(r.Value);
						break;

					case "modTs":
						this.modTs = r.Value;
						break;

					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;

					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;

					case "rn":
						// Derives rn from the value dn has at this moment. If the rn attribute
						// comes before dn in the element, an empty rn is derived from whatever dn
						// held beforehand, which may be nothing, leaving rn empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
						? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;

					case "spineCountAvg":
						this.spineCountAvg = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountBase":
						this.spineCountBase = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountCum":
						this.spineCountCum = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountLast":
						this.spineCountLast = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountMax":
						this.spineCountMax = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountMin":
						this.spineCountMin = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountPer":
						this.spineCountPer = XmlConvert.ToUInt32(r.Value);
						break;

					case "spineCountRate":
						this.spineCountRate = XmlConvert.ToDouble(r.Value);
						break;

					case "spineCountSpct":
						this.spineCountSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "spineCountThr":
						this.spineCountThr = r.Value;
						break;

					case "spineCountTr":
						this.spineCountTr = XmlConvert.ToInt32(r.Value);
						break;

					case "spineCountTrBase":
						this.spineCountTrBase = XmlConvert.ToUInt32(r.Value);
						break;

					case "status":
						this.status = r.Value;
						break;

					// An unknown attribute is kept under its name with the first letter
					// uppercased, so "fooBar" becomes the key "FooBar".
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception)
			{
				// Stores the raw text with the indexer, so a key already present is overwritten
				// rather than raising again. This also catches a failing Add from the default
				// branch.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				continue;
			}
		}

		// An empty element has no child content to read.
		if(empty)
		{
			return;
		}

		while(r.Read())
		{
			// This EndElement belongs to this element, because each child's LoadFromXml consumes
			// everything up to and including its own end tag.
			if(r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}

			// Text, whitespace and comments between child elements are skipped.
			if(r.NodeType != XmlNodeType.Element)
			{
				continue;
			}

			// The child type is chosen by element name. The child is added to the list before it
			// loads, so it stays in the list even if its own loading throws partway.
			AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}

	}

        /// <summary>
        /// Returns the literal "None"; String.Format is given no arguments, and no parent dn is
        /// built from this object's fields.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

	/// <summary>
	/// Each AciPropertyMeta gives, in order, a PascalCase name, the XML attribute name, the CLR
	/// type, a version constant and an access type, followed by further arguments. Every entry here
	/// is ReadOnly except StatusMeta.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	/// <summary>
	/// DnMeta and RnMeta are the only entries that pass the numeric pair 0, 256 where the others
	/// pass null, null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);

	/// <summary>
	/// The pattern allows up to 57 comma-terminated names followed by at most one more, so a list
	/// holds up to 58 names. For example, "maxCrit,avgWarn" matches as one comma-terminated name
	/// plus a final name. SpineCountThrMeta repeats the same pattern.
	/// </summary>
	public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);

	/// <summary>
	/// The pattern takes four-digit year, month, day, a T, then hours, minutes and seconds, with
	/// optional three-digit milliseconds and an optional +hh:mm offset. Among these entries,
	/// ModTsMeta alone also lists the two extra values "defaultValue" and "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"}
		);

	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"}
		);

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);

	public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);


	public static readonly AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[] {},new string[] {"0-4294967295"}
		);

	/// <summary>
	/// StatusMeta is the only ReadWrite entry. Its pattern allows up to three of created, modified
	/// and deleted, separated by commas, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"}
		);


	/// <summary>
	/// Must stay below every AciPropertyMeta field, because static field initializers run in
	/// textual order and an earlier position would fill the array with nulls. The array has 32
	/// entries in alphabetical order, excluding childAction. The XML name matches the element
	/// written by WriteXml, and the privilege list repeats AccessPrivilege.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats1qtr", "isisTreeCalcNodeStats1qtr", "CDisisTreeCalcNodeStats1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta });
}
}
