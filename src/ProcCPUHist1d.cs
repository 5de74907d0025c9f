/*
 * Models one read-only record of daily CPU history statistics: counts, average, minimum, maximum,
 * threshold flags and a reporting interval. It is filled from XML and written back out as XML.
 * LoadFromXml copies each known attribute into a private field and puts unknown or unconvertible
 * attributes into xtraProperty. It then builds child objects through ClassFactory and loads them
 * recursively. WriteXml reverses this by writing the fields as attributes and then delegating
 * children to childWriteXml. Static AciPropertyMeta and AciMoMeta instances describe each
 * property's type, access and allowed pattern, and the relative name is derived from index through
 * MakeRn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci 
{
    /// <summary>
    /// Properties expose getters only, so after construction the fields change only through
    /// LoadFromXml.
    /// </summary>
    public class ProcCPUHist1d : ManagedObject 
    {
    	private string childAction;
	private ushort cnt;
	/// <summary>
	/// The byte fields hold 0 to 255. A larger attribute value makes XmlConvert.ToByte throw, and
	/// the loader then keeps the raw text in xtraProperty instead of the field.
	/// </summary>
	private byte currentAvg;
	private byte currentMax;
	private byte currentMin;
	private ushort currentSpct;
	private string currentThr;
	private sbyte currentTr;
	private ushort index;
	private uint lastCollOffset;
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// Assigned whole to dirtyMask0 by MarkDirty, covering the four lowest bits at once.
	/// </summary>
	private const uint FLD_MASK0 = 0x0000000f;
        public static string[] AccessPrivilege = new string[] { 
		"admin"
        };
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
		"Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta(
		"CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta(
		"CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta(
		"CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta(
		"CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	/// <summary>
	/// The pattern accepts a comma-separated list of up to 58 threshold flag names, or an empty
	/// string, since both the repeated group and the final name are optional.
	/// </summary>
	public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta(
		"CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta(
		"CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
		"Dn", "dn", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295", });
	/// <summary>
	/// Index is the naming property: its value forms the relative name through the template
	/// "HDprocCPU1d-{index}" and through MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
		"Index", "index", typeof(ushort), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
		"LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, null, new string[]{}, new string[]{"0-4294967295", });
	/// <summary>
	/// Accepts timestamps like 2000-01-31T23:59:59 with optional three-digit milliseconds and an
	/// optional +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
		"ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
		"RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
		"RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
		"Rn", "rn", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly
		, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295", });
	/// <summary>
	/// Status is the only ReadWrite property and accepts up to three of created, modified and
	/// deleted, separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
		"Status", "status", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite
		, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295", });
	/// <summary>
	/// Ties the class name, XML element name, rn template, access mode, privilege list and all
	/// fifteen property descriptors into one class-level descriptor.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta(
		"ProcCPUHist1d", "procCPUHist1d", "HDprocCPU1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
		, new string[] { 
			
		}
		, new string[] { 
			"admin"
		}
		, new AciPropertyMeta[] { 
			CntMeta, 
			CurrentAvgMeta, 
			CurrentMaxMeta, 
			CurrentMinMeta, 
			CurrentSpctMeta, 
			CurrentThrMeta, 
			CurrentTrMeta, 
			DnMeta, 
			IndexMeta, 
			LastCollOffsetMeta, 
			ModTsMeta, 
			RepIntvEndMeta, 
			RepIntvStartMeta, 
			RnMeta, 
			StatusMeta, 
		});
		private static Dictionary<string, int> propertyIndex;
		public ProcCPUHist1d() 
		{
		}
		/// <summary>
		/// The parent is set before this object is added to the parent, so the parent sees a fully
		/// linked child when AddManagedObject runs.
		/// </summary>
		public ProcCPUHist1d(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	    /// <summary>
	    /// Sets every bit of the mask rather than OR-ing single fields, so the whole object is
	    /// treated as changed.
	    /// </summary>
	    public override void MarkDirty() 
	    {
		dirtyMask0 = FLD_MASK0;
	    }
	    protected internal string ChildAction	
	    {
		get { return childAction; }
	    }

	    public ushort Cnt	
	    {
		get { return cnt; }
	    }
	    
	    public byte CurrentAvg	
	    {
		get { return currentAvg; }
	    }
	    
	    public byte CurrentMax	
	    {
		get { return currentMax; }
	    }
	    
	    public byte CurrentMin	
	    {
		get { return currentMin; }
	    }
	    
	    public ushort CurrentSpct	
	    {
		get { return currentSpct; }
	    }
	    
	    public string CurrentThr	
	    {
		get { return currentThr; }
	    }
	    
	    public sbyte CurrentTr	
	    {
		get { return currentTr; }
	    }
	    
	    public ushort Index	
	    {
		get { return index; }
	    }
	    
	    public uint LastCollOffset	
	    {
		get { return lastCollOffset; }
	    }
	    
	    public string ModTs	
	    {
		get { return modTs; }
	    }
	    
	    public string RepIntvEnd	
	    {
		get { return repIntvEnd; }
	    }
	    
	    public string RepIntvStart	
	    {
		get { return repIntvStart; }
	    }
	    

	    /// <summary>
	    /// The cast throws InvalidCastException if mo is not an AciBase, before anything is added.
	    /// </summary>
	    public void AddChild(ManagedObject mo)
	    {
	    	child.Add((AciBase)mo);
	    }

        
        /// <summary>
        /// Uses the element name "procCPUHist1d", matching the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "procCPUHist1d", option);
        }

        /// <summary>
        /// Writes one element, then nested children, then closes it, so the output nests the same
        /// way LoadFromXml reads it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // With the Dirty option, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }

            w.WriteStartElement(localName);
	    // Every attribute is guarded by the All option. Under any other option only the element
	    // tags and the children are written.
	    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
	    if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("currentThr", currentThr);
	    if (option == WriteXmlOption.All) w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
	    if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
	    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
	    if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
	    if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
	    // When rn is empty but dn is set, the written rn is the last dn segment. The
	    // pattern drops everything up to the final slash, so dn "a/b/HDprocCPU1d-3" gives
	    // "HDprocCPU1d-3".
	    if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && (!String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	    if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children go after all attributes and before WriteEndElement, because an XmlWriter
            // cannot add attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attribute values are assigned to fields without checking them against the Meta patterns.
        /// Only numeric conversion can reject a value.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are handled in document order, which matters for the rn case below.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
	            {
	            case "childAction":
	            	childAction = r.Value;
	            	break;
	            case "cnt":
	            	// XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on non-numeric
	            	// text. The catch below then stores the raw value, and cnt keeps its earlier
	            	// value.
	            	cnt = XmlConvert.ToUInt16(r.Value);
	            	break;
	            case "currentAvg":
	            	currentAvg = XmlConvert.ToByte(r.Value);
	            	break;
	            case "currentMax":
	            	currentMax = XmlConvert.ToByte(r.Value);
	            	break;
	            case "currentMin":
	            	currentMin = XmlConvert.ToByte(r.Value);
	            	break;
	            case "currentSpct":
	            	currentSpct = XmlConvert.ToUInt16(r.Value);
	            	break;
	            case "currentThr":
	            	currentThr = r.Value;
	            	break;
	            case "currentTr":
	            	currentTr = XmlConvert.ToSByte(r.Value);
	            	break;
	            case "dn":
	            	dn = r.Value;
	            	break;
	            case "index":
	            	index = XmlConvert.ToUInt16(r.Value);
	            	break;
	            case "lastCollOffset":
	            	lastCollOffset = XmlConvert.ToUInt32(r.Value);
	            	break;
	            case "modTs":
	            	modTs = r.Value;
	            	break;
	            case "repIntvEnd":
	            	repIntvEnd = r.Value;
	            	break;
	            case "repIntvStart":
	            	repIntvStart = r.Value;
	            	break;
	            case "rn":
	            	// The fallback only works if dn came earlier in the attribute order. The
	            	// pattern ignores slashes inside balanced square brackets, so dn "a/b/[x/y]"
	            	// gives rn "[x/y]".
	            	rn = (String.IsNullOrEmpty(r.Value) && (!String.IsNullOrEmpty(dn))) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	            	break;
	            case "status":
	            	status = r.Value;
	            	break;
               //handle unknown attribute here
               default:
                    // Unknown names are stored with the first letter capitalised, so attribute
                    // "foo" becomes key "Foo".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
               }

               catch (Exception)
               {
                   // Reached on a failed conversion, or if Add throws. The indexer assignment
                   // replaces any earlier entry under the same key rather than failing.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmpty) 
            {
                return; 
            }

            // Each child's own LoadFromXml reads through that child's end tag. The next EndElement
            // seen here therefore closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen from the element name, and the child is added to the
                // list before it loads its own attributes and children.
                AciBase acc = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(acc);
                acc.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// With index 3 this yields "HDprocCPU1d-3", the same form as the rn template in Meta.
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("HDprocCPU1d-{0}", index.ToString());
        }
        
        /// <summary>
        /// Returns the literal text "None" for every instance and does not use any field.
        /// </summary>
        public string MakePDn() 
        {
            return String.Format("None");
        }
    }
}
