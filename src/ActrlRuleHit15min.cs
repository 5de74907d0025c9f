/*
 * Maps one XML element to an object holding egress and ingress packet statistics (counts,
 * averages, minimums, maximums, rates, trends, threshold flags) plus report-interval timestamps,
 * and converts it back to XML. LoadFromXml fills the private fields from attributes, keeps unknown
 * or unparsable attributes in xtraProperty, then builds each nested element through ClassFactory
 * and loads it recursively. WriteXml walks the same fields in a fixed order, derives rn from dn
 * when rn is empty, and then writes the children. Public properties only read the fields, so after
 * construction, loading is the one way values change. The static AciPropertyMeta entries and Meta
 * describe each attribute's type, access and allowed text.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
namespace Calranex.Aci { 
 /// <summary>
 /// This class mapped to XML output element "actrlRuleHit15min".
 /// It has at least one property meta "AciMoMeta Meta" which stores the meta info for this mo.
 /// </summary>
public class ActrlRuleHit15min : ManagedObject {
                                                        

    /// <summary>
    /// Set only from the childAction attribute in LoadFromXml; it has no entry in the property
    /// metadata at the end of the class, unlike every other attribute written by WriteXml.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ulong egrPktsAvg;
    private ulong egrPktsBase;
    private ulong egrPktsCum;
    private ulong egrPktsLast;
    private ulong egrPktsMax;
    private ulong egrPktsMin;
    private ulong egrPktsPer;
    private double egrPktsRate;
    private ushort egrPktsSpct;
    private string egrPktsThr;
    private long egrPktsTr;
    private ulong egrPktsTrBase;
    private ulong ingrPktsAvg;
    private ulong ingrPktsBase;
    private ulong ingrPktsCum;
    private ulong ingrPktsLast;
    private ulong ingrPktsMax;
    private ulong ingrPktsMin;
    private ulong ingrPktsPer;
    private double ingrPktsRate;
    private ushort ingrPktsSpct;
    private string ingrPktsThr;
    private long ingrPktsTr;
    private ulong ingrPktsTrBase;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// MarkDirty assigns this whole value to dirtyMask0, replacing any bits already set rather than
    /// adding to them.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Holds the same two privilege names as the list passed to Meta at the end of the class;
    /// changing one without the other leaves them out of step.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
    	"admin",
    	"tenant-security"
    };

/// <summary>
/// Leaves every field at its default, so numbers are zero and strings null until LoadFromXml runs.
/// </summary>
public ActrlRuleHit15min(){
}

/// <summary>
/// Links both ways: the parent reference is set first, then this object is added to the parent's
/// own list. A null pMo throws NullReferenceException at the AddManagedObject call.
/// </summary>
public ActrlRuleHit15min(ManagedObject pMo){
    this.SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

/// <summary>
/// WriteXml with WriteXmlOption.Dirty checks IsDirty() before writing anything, so this is the step
/// that makes such a call produce output.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}
                                                                                        
// Property accessor for private fields
protected internal String ChildAction {
        get { return childAction; }
}

// Property accessor for private fields
public ushort Cnt {
        get { return cnt; }
}

// Property accessor for private fields
public ulong EgrPktsAvg {
        get { return egrPktsAvg; }
}

// Property accessor for private fields
public ulong EgrPktsBase {
        get { return egrPktsBase; }
}

// Property accessor for private fields
public ulong EgrPktsCum {
        get { return egrPktsCum; }
}

// Property accessor for private fields
public ulong EgrPktsLast {
        get { return egrPktsLast; }
}

// Property accessor for private fields
public ulong EgrPktsMax {
        get { return egrPktsMax; }
}

// Property accessor for private fields
public ulong EgrPktsMin {
        get { return egrPktsMin; }
}

// Property accessor for private fields
public ulong EgrPktsPer {
        get { return egrPktsPer; }
}

// Property accessor for private fields
public double EgrPktsRate {
        get { return egrPktsRate; }
}

// Property accessor for private fields
public ushort EgrPktsSpct {
        get { return egrPktsSpct; }
}

// Property accessor for private fields
public string EgrPktsThr {
        get { return egrPktsThr; }
}

// Property accessor for private fields
public long EgrPktsTr {
        get { return egrPktsTr; }
}

// Property accessor for private fields
public ulong EgrPktsTrBase {
        get { return egrPktsTrBase; }
}

// Property accessor for private fields
public ulong IngrPktsAvg {
        get { return ingrPktsAvg; }
}

// Property accessor for private fields
public ulong IngrPktsBase {
        get { return ingrPktsBase; }
}

// Property accessor for private fields
public ulong IngrPktsCum {
        get { return ingrPktsCum; }
}

// Property accessor for private fields
public ulong IngrPktsLast {
        get { return ingrPktsLast; }
}

// Property accessor for private fields
public ulong IngrPktsMax {
        get { return ingrPktsMax; }
}

// Property accessor for private fields
public ulong IngrPktsMin {
        get { return ingrPktsMin; }
}

// Property accessor for private fields
public ulong IngrPktsPer {
        get { return ingrPktsPer; }
}

// Property accessor for private fields
public double IngrPktsRate {
        get { return ingrPktsRate; }
}

// Property accessor for private fields
public ushort IngrPktsSpct {
        get { return ingrPktsSpct; }
}

// Property accessor for private fields
public string IngrPktsThr {
        get { return ingrPktsThr; }
}

// Property accessor for private fields
public long IngrPktsTr {
        get { return ingrPktsTr; }
}

// Property accessor for private fields
public ulong IngrPktsTrBase {
        get { return ingrPktsTrBase; }
}

// Property accessor for private fields
public uint LastCollOffset {
        get { return lastCollOffset; }
}

// Property accessor for private fields
public string ModTs {
        get { return modTs; }
}

// Property accessor for private fields
public string RepIntvEnd {
        get { return repIntvEnd; }
}

// Property accessor for private fields
public string RepIntvStart {
        get { return repIntvStart; }
}

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an AciBase.
    /// Unlike the parent constructor, this does not set the child's parent reference.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }


    /// <summary>
    /// Uses the fixed element name that LoadFromXml's caller and ClassFactory see for this type,
    /// then defers to the named overload.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "actrlRuleHit15min", option);
    }
    /// <summary>
    /// Writes one element named localName. With Dirty on a clean object it returns before
    /// WriteStartElement, so no element at all appears, not even an empty one. With Dirty on a
    /// dirty object every attribute is skipped, because each is guarded by option == All, and only
    /// the start tag, the children's output and the end tag are written.
    /// </summary>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
       
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;

          w.WriteStartElement(localName);
if (WriteXmlOption.All == option){
             w.WriteAttributeString("childAction", this.childAction);}

if (WriteXmlOption.All == option){
             // XmlConvert writes numbers without culture formatting, so a cnt of 1500 is written
             // as "1500" with no group separator.
             w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt));}

if (WriteXmlOption.All == option){
                    // dn is inherited state; it is written here between cnt and the egress
                    // attributes.
                    w.WriteAttributeString("dn", this.dn);}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((UInt64)this.egrPktsAvg));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsBase", XmlConvert.ToString((UInt64)this.egrPktsBase));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((UInt64)this.egrPktsCum));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsLast", XmlConvert.ToString((UInt64)this.egrPktsLast));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((UInt64)this.egrPktsMax));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((UInt64)this.egrPktsMin));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((UInt64)this.egrPktsPer));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((Double)this.egrPktsRate));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((UInt16)this.egrPktsSpct));}

if (WriteXmlOption.All == option){
             // Written as the raw string; EgrPktsThrMeta below describes it as a comma-separated
             // list of threshold names.
             w.WriteAttributeString("egrPktsThr", this.egrPktsThr);}

if (WriteXmlOption.All == option){
             // The trend fields are signed longs, unlike the other counters, so negative values
             // are written and read back with a leading minus sign.
             w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((Int64)this.egrPktsTr));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString((UInt64)this.egrPktsTrBase));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((UInt64)this.ingrPktsAvg));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString((UInt64)this.ingrPktsBase));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((UInt64)this.ingrPktsCum));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString((UInt64)this.ingrPktsLast));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((UInt64)this.ingrPktsMax));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((UInt64)this.ingrPktsMin));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((UInt64)this.ingrPktsPer));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((Double)this.ingrPktsRate));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((UInt16)this.ingrPktsSpct));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((Int64)this.ingrPktsTr));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString((UInt64)this.ingrPktsTrBase));}

if (WriteXmlOption.All == option){
             // lastCollOffset is a uint and uses ToUInt32 on load, so values above 4294967295 fail
             // to parse there and go to xtraProperty instead.
             w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset));}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("modTs", this.modTs);}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("repIntvEnd", this.repIntvEnd);}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("repIntvStart", this.repIntvStart);}

if (WriteXmlOption.All == option){
                    // When rn is empty and dn is set, rn is rebuilt by cutting dn up to its last
                    // slash that sits outside square brackets; the balancing group d counts open
                    // brackets and the conditional (?(d)(?!)) rejects a cut while any are open.
                    // For example, "a/b[c/d]" yields "b[c/d]" because the slash inside the
                    // brackets is skipped. With no such slash there is no match, and the whole dn
                    // is written.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}

if (WriteXmlOption.All == option){
             w.WriteAttributeString("status", this.status);}
        // Children are written after all attributes because XmlWriter does not accept attributes
        // once element content has started.
        childWriteXml(w, option);
       w.WriteEndElement();
    }

    /// <summary>
    /// Expects r positioned on this object's start element. It reads its attributes, then its child
    /// elements, and leaves the reader on this element's end tag, or on the start tag when the
    /// element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null){
        
    		// Captured before moving to the attributes, because IsEmptyElement reports false once
    		// the reader sits on an attribute node.
    		bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed on its own, so one bad value does not stop the rest
                // from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws OverflowException above 65535. For
                        // cnt="70000" the catch below stores "70000" under the key "Cnt" and
                        // leaves the field at its earlier value.
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // rn derivation in the "rn" case reads this field, so it only works when
                        // dn came earlier in the attribute list than rn.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsBase":
                            this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsLast":
                            this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Threshold strings are stored as given, with no check against the pattern
                        // in EgrPktsThrMeta.
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsBase":
                            this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsLast":
                            this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        // The three timestamp attributes are kept as strings and are not parsed
                        // into dates.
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
                            // Same dn-based derivation as WriteXml. If rn is empty and dn has not
                            // been read yet, dn is still null, so rn keeps the empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unknown attribute names are kept with their first character upper-cased,
                        // so "foo" is stored under "Foo". If Add fails, the catch block stores the
                        // value again under the same key.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch   
                {
                    // Reached when a conversion throws, or when Add throws in the default case.
                    // The raw text is kept under the capitalized name instead of being lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (isEmptyElement) return;
            // Each child's LoadFromXml consumes its own subtree up to its own end tag. That makes
            // the first EndElement met here this element's end tag, which stops the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes are skipped; only elements become children.
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The child's type is chosen from the element name. It is added to the list
                    // before loading, so it stays in the list even if its load throws.
                    AciBase  aciobj = ClassFactory.CreateObject(r.Name);
                    child.Add(aciobj);
                    aciobj.LoadFromXml(r,Acihandle);
                }
            }
        }

        /// <summary>
        /// Format has no placeholders, so the fixed text is returned unchanged; it is the same
        /// string given as the third argument of Meta.
        /// </summary>
        public override string MakeRn(){
            string rn = String.Format( "CDactrlRuleHit15min");
            return rn;
        }

        /// <summary>
        /// Returns the literal text "None"; nothing from this object's fields goes into it.
        /// </summary>
        public string MakePDn(){
            string pdn = String.Format("None");
            return pdn;
        }

        /// <summary>
        /// Each entry gives the property name, the XML attribute name used by LoadFromXml and
        /// WriteXml, the CLR type of the field, and an access type; every entry except StatusMeta
        /// is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Only DnMeta and RnMeta pass the (uint)0 and (uint)256 arguments; the numeric entries
        /// pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new String[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, then one optional last
        /// name. For example "maxCrit,avgWarn" fits: "maxCrit," comes from the repeated group and
        /// "avgWarn" from the final one.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold-name pattern as the egress entry; edit both together to keep
        /// ingress and egress in step.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern needs a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction, and an optional offset written
        /// only with '+'. ModTs alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn uses the same 0 and 256 arguments as Dn, while its value may come from cutting dn in
        /// LoadFromXml or WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new String[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one ReadWrite entry; its pattern allows up to three comma-separated words
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new string[] {"0-4294967295"});
   
        /// <summary>
        /// Collects the property entries in the same order WriteXml writes them, with no entry for
        /// childAction. It marks the type as output-only and repeats the rn text returned by MakeRn
        /// and the privilege names in AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "ActrlRuleHit15min", "actrlRuleHit15min", "CDactrlRuleHit15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta  });
}
}
