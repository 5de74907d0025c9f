/*
 * Models one output-only memory utilisation record whose counters, percentages, thresholds and
 * interval bounds are filled only from XML and exposed through getters. LoadFromXml stores each
 * attribute in a typed field, converting numbers with XmlConvert, and keeps unknown or unparseable
 * attributes in xtraProperty. It then builds a child object for each nested element through
 * ClassFactory, loads it recursively, and hands it the same handle. WriteXml emits the fields as
 * attributes in a fixed alphabetical order, followed by the children, so a loaded object can be
 * written back. The static metadata objects describe each property's XML name, type, access,
 * allowed pattern and range.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    
// Managed Object Class for memoryUtil5min
public class MemoryUtil5min : ManagedObject {

    #region Attributes

    /// <summary>
    /// The fields have no setters, so the only way to change them is LoadFromXml. Each one keeps
    /// its default (null or zero) until its attribute is read.
    /// </summary>
    private string childAction;    
private ushort cnt;    
private uint lastCollOffset;    
private string modTs;    
/// <summary>
/// The percentage fields are bytes, so XmlConvert.ToByte rejects anything outside 0..255. For
/// example, "300" overflows, the field keeps its old value, and the text goes to xtraProperty.
/// </summary>
private byte percentageAvg;    
private byte percentageLast;    
private byte percentageMax;    
private byte percentageMin;    
private ushort percentageSpct;    
private string percentageThr;    
/// <summary>
/// percentageTr is signed (sbyte, -128..127) and usedTr is a signed int, so negative values parse
/// for these two. The other "Tr"-suffixed fields, percentageTrBase and usedTrBase, are unsigned.
/// </summary>
private sbyte percentageTr;    
private byte percentageTrBase;    
/// <summary>
/// percentageTtl and usedTtl are signed 64-bit, unlike the unsigned 32-bit used* counters, so their
/// sums do not overflow a uint.
/// </summary>
private long percentageTtl;    
private string repIntvEnd;    
private string repIntvStart;    
private uint usedAvg;    
private uint usedLast;    
private uint usedMax;    
private uint usedMin;    
private ushort usedSpct;    
private string usedThr;    
private int usedTr;    
private uint usedTrBase;    
private long usedTtl;    
    #endregion

    #region Class Fields
    /// <summary>
    /// The mask sets the four low bits of the single dirty word. MarkDirty copies it whole, so each
    /// of those bits becomes set at once.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    #endregion

    #region Mark
    /// <summary>
    /// Replaces rather than ORs the dirty word, so any other bits in dirtyMask0 are cleared. After
    /// this call, WriteXml with WriteXmlOption.Dirty no longer skips the object, provided IsDirty
    /// reads this mask.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Leaves the object without a parent. A caller that needs it in a tree must attach it, for
    /// example through the parent's AddManagedObject or AddChild.
    /// </summary>
    public MemoryUtil5min() {
    }

    /// <summary>
    /// The parent link is set first, then the parent registers this object, so both directions of
    /// the link exist after construction. A null pMo makes the second call throw.
    /// </summary>
    public MemoryUtil5min(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion
    #region Properties
    /// <summary>
    /// ChildAction is the only attribute field that has no public getter and no AciPropertyMeta
    /// entry in Meta, though it is still read and written as XML.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }
    
    public ushort Cnt {
        get {
            return this.cnt;
        }
    }
    
    public uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }
    }
    
    public string ModTs {
        get {
            return this.modTs;
        }
    }
    
    public byte PercentageAvg {
        get {
            return this.percentageAvg;
        }
    }
    
    public byte PercentageLast {
        get {
            return this.percentageLast;
        }
    }
    
    public byte PercentageMax {
        get {
            return this.percentageMax;
        }
    }
    
    public byte PercentageMin {
        get {
            return this.percentageMin;
        }
    }
    
    public ushort PercentageSpct {
        get {
            return this.percentageSpct;
        }
    }
    
    public string PercentageThr {
        get {
            return this.percentageThr;
        }
    }
    
    public sbyte PercentageTr {
        get {
            return this.percentageTr;
        }
    }
    
    public byte PercentageTrBase {
        get {
            return this.percentageTrBase;
        }
    }
    
    public long PercentageTtl {
        get {
            return this.percentageTtl;
        }
    }
    
    public string RepIntvEnd {
        get {
            return this.repIntvEnd;
        }
    }
    
    public string RepIntvStart {
        get {
            return this.repIntvStart;
        }
    }
    
    public uint UsedAvg {
        get {
            return this.usedAvg;
        }
    }
    
    public uint UsedLast {
        get {
            return this.usedLast;
        }
    }
    
    public uint UsedMax {
        get {
            return this.usedMax;
        }
    }
    
    public uint UsedMin {
        get {
            return this.usedMin;
        }
    }
    
    public ushort UsedSpct {
        get {
            return this.usedSpct;
        }
    }
    
    public string UsedThr {
        get {
            return this.usedThr;
        }
    }
    
    public int UsedTr {
        get {
            return this.usedTr;
        }
    }
    
    public uint UsedTrBase {
        get {
            return this.usedTrBase;
        }
    }
    
    public long UsedTtl {
        get {
            return this.usedTtl;
        }
    }
    
    /// <summary>
    /// Appends to the child list with an explicit cast to AciBase. It does not set the child's
    /// parent, unlike the parent-taking constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }
    #endregion
    
    #region Write XML
    /// <summary>
    /// Uses "memoryUtil5min" as the element name, the same name Meta gives as the XML name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "memoryUtil5min", option);
    }
    /// <summary>
    /// The localName overload lets the same attributes be written under a different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	// With Dirty, a clean object writes nothing, children included. A dirty one gets its element
	// and children written, but no attributes of its own, since every attribute below needs option
	// All.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
		return;
	}

        w.WriteStartElement(localName);
        // Each attribute is written only for WriteXmlOption.All. Attributes appear alphabetically,
        // with the inherited dn, rn and status slotted in. Numbers go through XmlConvert, so the
        // text is culture-invariant and round-trips with the XmlConvert parsing in LoadFromXml.
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", this.childAction); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt16)this.cnt)); 
}
        if (option == WriteXmlOption.All) {
                    // dn is written before rn. This matches what LoadFromXml needs to derive an
                    // empty rn from dn, if the reader sees attributes in document order.
                    w.WriteAttributeString("dn", this.dn); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString((System.Byte)this.percentageAvg)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageLast", System.Xml.XmlConvert.ToString((System.Byte)this.percentageLast)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString((System.Byte)this.percentageMax)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString((System.Byte)this.percentageMin)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.percentageSpct)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageThr", this.percentageThr); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString((System.SByte)this.percentageTr)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageTrBase", System.Xml.XmlConvert.ToString((System.Byte)this.percentageTrBase)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("percentageTtl", System.Xml.XmlConvert.ToString((System.Int64)this.percentageTtl)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart); 
}
        if (option == WriteXmlOption.All) {
                    // An empty rn is derived from dn. The pattern tracks bracket depth with a
                    // balancing group and only accepts a slash at depth zero; because the match is
                    // greedy, it removes everything up to the last such slash. Example:
                    // "a/b[x/y]/c" gives "c", and "a/b[x/y]" gives "b[x/y]". A dn with no
                    // unbracketed slash is returned unchanged.
                    w.WriteAttributeString("rn", ( string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", this.status); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString((System.UInt32)this.usedAvg)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString((System.UInt32)this.usedLast)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString((System.UInt32)this.usedMax)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString((System.UInt32)this.usedMin)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.usedSpct)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedThr", this.usedThr); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString((System.Int32)this.usedTr)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString((System.UInt32)this.usedTrBase)); 
}
        if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString((System.Int64)this.usedTtl)); 
}
        // Children are written inside this element after all its attributes, and the same option
        // is passed down.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    #endregion

    #region Read XML
    /// <summary>
    /// Expects the reader on this object's start element. On return it sits on the matching end
    /// element, or still on the attributes if the element was empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {        
        // Read before moving to the attributes, because IsEmptyElement only describes the element
        // node, not an attribute node.
        bool isEmpty = r.IsEmptyElement;
        // The handle is set before any children are made, and the same handle is passed to each
        // child's LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Attribute names are matched case-sensitively. A repeated attribute simply
                // overwrites the field with the later value.
                switch (r.Name)
                {

case "childAction":
    this.childAction = r.Value;
    break;
case "cnt":
    // XmlConvert throws on malformed or out-of-range text, for example "-1" for this ushort. The
    // assignment then never happens, and the catch below records the raw text instead.
    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
    break;
case "dn":
    this.dn = r.Value;
    break;
case "lastCollOffset":
    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
    break;
case "modTs":
    this.modTs = r.Value;
    break;
case "percentageAvg":
    this.percentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
    break;
case "percentageLast":
    this.percentageLast = System.Xml.XmlConvert.ToByte(r.Value);
    break;
case "percentageMax":
    this.percentageMax = System.Xml.XmlConvert.ToByte(r.Value);
    break;
case "percentageMin":
    this.percentageMin = System.Xml.XmlConvert.ToByte(r.Value);
    break;
case "percentageSpct":
    this.percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    break;
case "percentageThr":
    this.percentageThr = r.Value;
    break;
case "percentageTr":
    this.percentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
    break;
case "percentageTrBase":
    this.percentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
    break;
case "percentageTtl":
    this.percentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
    break;
case "repIntvEnd":
    this.repIntvEnd = r.Value;
    break;
case "repIntvStart":
    this.repIntvStart = r.Value;
    break;
case "rn":
    // Derives rn from dn only if dn was already read, that is, if dn came earlier in the attribute
    // order. If rn is empty and no dn has been seen yet, rn stays an empty string.
    this.rn = ( string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
    break;
case "status":
    this.status = r.Value;
    break;
case "usedAvg":
    this.usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
    break;
case "usedLast":
    this.usedLast = System.Xml.XmlConvert.ToUInt32(r.Value);
    break;
case "usedMax":
    this.usedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
    break;
case "usedMin":
    this.usedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
    break;
case "usedSpct":
    this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    break;
case "usedThr":
    this.usedThr = r.Value;
    break;
case "usedTr":
    this.usedTr = System.Xml.XmlConvert.ToInt32(r.Value);
    break;
case "usedTrBase":
    this.usedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
    break;
case "usedTtl":
    this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
    break;

                   default:
                       // Unknown attributes are kept with their first letter upper-cased, for
                       // example "fooBar" becomes "FooBar". An exception from Add falls to the
                       // catch, which assigns by key instead.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
            }
            catch(Exception)
            {
                // Same key form as the default branch. A failed conversion leaves the typed field
                // untouched and keeps the raw text here, so nothing from the input is lost.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }            
        }
        // A self-closing element has no children or end tag. Reading further would consume nodes
        // that belong to the parent.
        if (isEmpty) {
            return;
        }
        
        // Each child's LoadFromXml consumes its own subtree up to its own end tag. So the first
        // EndElement seen here closes this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name selects the class to build. The dynamic conversion to AciBase fails
            // at run time if the factory returns something else.
            AciBase obj = (dynamic)ClassFactory.CreateObject(r.Name);
            // The child is added before it loads. If its loading throws, it is already in the
            // list, partly filled.
            child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }
    #endregion
    #region Make Parent DN
    /// <summary>
    /// Does not derive anything from dn or rn. It returns the literal text "None" every time.
    /// </summary>
    public string MakePDn() {
            return String.Format("None");
    
    }
   
    #endregion
    #region Dependency
    /// <summary>
    /// Lists the same single privilege that Meta passes as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    #region Meta information
    
    /// <summary>
    /// Arguments in order: property name, XML name, CLR type, version constant, access type, two
    /// size bounds, a validation pattern, named values, and a range list. Null means not given.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Only dn and rn pass 0u and 256u in the two bound slots, which are null for every other
    /// property here.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Only modTs lists named values, "defaultValue" and "never", besides its pattern. The pattern
    /// takes a four-digit year, month 01-12, day 00-31, hh:mm:ss, an optional three-digit fraction,
    /// and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Accepts a comma-separated list of up to 58 names from the fixed set, 57 each followed by a
    /// comma plus one final name. Every part is optional, so an empty string matches too.
    /// UsedThrMeta repeats the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Status is the only property marked ReadWrite. Its pattern allows up to three comma-separated
    /// words from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(System.Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Ties the class to its names and its OutputOnly access, and lists all 26 property metas in
    /// the same alphabetical order WriteXml uses. childAction is absent from that list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil5min", "memoryUtil5min", "CDmemoryUtil5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageLastMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, PercentageTrBaseMeta, PercentageTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});
    
    #endregion
    #endregion
}
}
