/*
 * Holds one read-only record of penalty statistics, converts it to and from an XML element, and
 * describes its own properties through static metadata. LoadFromXml is the only code that assigns
 * the private fields: it reads each attribute by name, parses it into the matching numeric or
 * string field, and recursively builds child objects from nested elements. WriteXml goes the other
 * way, writing every field as an attribute in a fixed order and then handing nested output to the
 * inherited child writer. The relative name comes from the index field, both in MakeRn and in the
 * naming pattern held by Meta, so the two must stay in step.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class IsisFtagTreeStatsHist1d : ManagedObject
    {
        /// <summary>
        /// The nine avgAvgPenalty fields are 32-bit unsigned counters plus a Double rate, a UInt16
        /// Spct, a String Thr and a signed Int32 Tr; each type must match the XmlConvert parse in
        /// LoadFromXml and the cast in WriteXml.
        /// </summary>
        private UInt32 avgAvgPenaltyAvg;
        private UInt32 avgAvgPenaltyCum;
        private UInt32 avgAvgPenaltyMax;
        private UInt32 avgAvgPenaltyMin;
        private UInt32 avgAvgPenaltyPer;
        private Double avgAvgPenaltyRate;
        private UInt16 avgAvgPenaltySpct;
        private String avgAvgPenaltyThr;
        private Int32 avgAvgPenaltyTr;
        /// <summary>
        /// Same nine-field layout and types as the avgAvgPenalty group; a value wider than 32 bits,
        /// such as 5000000000, fails ToUInt32 during load and ends up in xtraProperty instead of
        /// here.
        /// </summary>
        private UInt32 avgMaxPenaltyAvg;
        private UInt32 avgMaxPenaltyCum;
        private UInt32 avgMaxPenaltyMax;
        private UInt32 avgMaxPenaltyMin;
        private UInt32 avgMaxPenaltyPer;
        private Double avgMaxPenaltyRate;
        private UInt16 avgMaxPenaltySpct;
        private String avgMaxPenaltyThr;
        private Int32 avgMaxPenaltyTr;
        /// <summary>
        /// Stored from the childAction attribute and written back under the same name; it has no
        /// entry in the property metadata list below.
        /// </summary>
        private String childAction;
        /// <summary>
        /// UInt16, so a loaded value above 65535 overflows ToUInt16 and is kept as a raw string in
        /// xtraProperty, leaving this field unchanged.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// Same types as the avgAvgPenalty group; only the curMaxPenalty group below differs in
        /// width.
        /// </summary>
        private UInt32 curAvgPenaltyAvg;
        private UInt32 curAvgPenaltyCum;
        private UInt32 curAvgPenaltyMax;
        private UInt32 curAvgPenaltyMin;
        private UInt32 curAvgPenaltyPer;
        private Double curAvgPenaltyRate;
        private UInt16 curAvgPenaltySpct;
        private String curAvgPenaltyThr;
        private Int32 curAvgPenaltyTr;
        /// <summary>
        /// Unlike the other three groups, the counters here are 64-bit and Tr is Int64, so a value
        /// such as 5000000000 loads here; the (UInt64) and (Int64) casts in WriteXml and the
        /// ToUInt64/ToInt64 parses in LoadFromXml must change together with these types.
        /// </summary>
        private UInt64 curMaxPenaltyAvg;
        private UInt64 curMaxPenaltyCum;
        private UInt64 curMaxPenaltyMax;
        private UInt64 curMaxPenaltyMin;
        private UInt64 curMaxPenaltyPer;
        private Double curMaxPenaltyRate;
        private UInt16 curMaxPenaltySpct;
        private String curMaxPenaltyThr;
        private Int64 curMaxPenaltyTr;
        /// <summary>
        /// Naming value: MakeRn turns it into the relative name, and IndexMeta marks it with the
        /// Naming access type rather than ReadOnly.
        /// </summary>
        private UInt16 index;
        /// <summary>
        /// Parsed with ToUInt32 and written with a (uint) cast, so it round-trips any value from 0
        /// to 4294967295.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// The three timestamp fields are kept as the raw attribute text; nothing here parses or
        /// checks them against the patterns in ModTsMeta, RepIntvEndMeta and RepIntvStartMeta.
        /// </summary>
        private String modTs;
        private String repIntvEnd;
        private String repIntvStart;

    /// <summary>
    /// MarkDirty stores this constant in the inherited dirtyMask0; its bit layout is not used
    /// anywhere else in this class.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;

/// <summary>
/// Leaves every field at its default (0, 0.0 or null) until LoadFromXml fills them; used when the
/// object is built from XML by a factory.
/// </summary>
public IsisFtagTreeStatsHist1d()
{
}
/// <summary>
/// Sets the parent first and then registers this object in the parent's children, so the parent
/// link exists by the time the parent holds it; a null pMo throws NullReferenceException at the
/// AddManagedObject call.
/// </summary>
public IsisFtagTreeStatsHist1d(ManagedObject pMo)
{
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}
/// <summary>
/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any earlier mask value is
/// replaced.
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// The public properties below are getters only; the backing fields change only through
/// LoadFromXml, so callers see exactly what the last load parsed.
/// </summary>
public UInt32 AvgAvgPenaltyAvg
{
    get
    {
        return avgAvgPenaltyAvg;
    }
}
public UInt32 AvgAvgPenaltyCum
{
    get
    {
        return avgAvgPenaltyCum;
    }
}
public UInt32 AvgAvgPenaltyMax
{
    get
    {
        return avgAvgPenaltyMax;
    }
}
public UInt32 AvgAvgPenaltyMin
{
    get
    {
        return avgAvgPenaltyMin;
    }
}
public UInt32 AvgAvgPenaltyPer
{
    get
    {
        return avgAvgPenaltyPer;
    }
}
public Double AvgAvgPenaltyRate
{
    get
    {
        return avgAvgPenaltyRate;
    }
}
public UInt16 AvgAvgPenaltySpct
{
    get
    {
        return avgAvgPenaltySpct;
    }
}
public String AvgAvgPenaltyThr
{
    get
    {
        return avgAvgPenaltyThr;
    }
}
public Int32 AvgAvgPenaltyTr
{
    get
    {
        return avgAvgPenaltyTr;
    }
}
public UInt32 AvgMaxPenaltyAvg
{
    get
    {
        return avgMaxPenaltyAvg;
    }
}
public UInt32 AvgMaxPenaltyCum
{
    get
    {
        return avgMaxPenaltyCum;
    }
}
public UInt32 AvgMaxPenaltyMax
{
    get
    {
        return avgMaxPenaltyMax;
    }
}
public UInt32 AvgMaxPenaltyMin
{
    get
    {
        return avgMaxPenaltyMin;
    }
}
public UInt32 AvgMaxPenaltyPer
{
    get
    {
        return avgMaxPenaltyPer;
    }
}
public Double AvgMaxPenaltyRate
{
    get
    {
        return avgMaxPenaltyRate;
    }
}
public UInt16 AvgMaxPenaltySpct
{
    get
    {
        return avgMaxPenaltySpct;
    }
}
public String AvgMaxPenaltyThr
{
    get
    {
        return avgMaxPenaltyThr;
    }
}
public Int32 AvgMaxPenaltyTr
{
    get
    {
        return avgMaxPenaltyTr;
    }
}
/// <summary>
/// protected internal, unlike the other getters, so only derived types or code in the same assembly
/// can read it.
/// </summary>
protected internal String ChildAction
{
    get
    {
        return childAction;
    }
}
public UInt16 Cnt
{
    get
    {
        return cnt;
    }
}
public UInt32 CurAvgPenaltyAvg
{
    get
    {
        return curAvgPenaltyAvg;
    }
}
public UInt32 CurAvgPenaltyCum
{
    get
    {
        return curAvgPenaltyCum;
    }
}
public UInt32 CurAvgPenaltyMax
{
    get
    {
        return curAvgPenaltyMax;
    }
}
public UInt32 CurAvgPenaltyMin
{
    get
    {
        return curAvgPenaltyMin;
    }
}
public UInt32 CurAvgPenaltyPer
{
    get
    {
        return curAvgPenaltyPer;
    }
}
public Double CurAvgPenaltyRate
{
    get
    {
        return curAvgPenaltyRate;
    }
}
public UInt16 CurAvgPenaltySpct
{
    get
    {
        return curAvgPenaltySpct;
    }
}
public String CurAvgPenaltyThr
{
    get
    {
        return curAvgPenaltyThr;
    }
}
public Int32 CurAvgPenaltyTr
{
    get
    {
        return curAvgPenaltyTr;
    }
}
/// <summary>
/// The curMaxPenalty getters return UInt64, and CurMaxPenaltyTr returns Int64; callers that store
/// them in 32-bit variables need an explicit narrowing cast.
/// </summary>
public UInt64 CurMaxPenaltyAvg
{
    get
    {
        return curMaxPenaltyAvg;
    }
}
public UInt64 CurMaxPenaltyCum
{
    get
    {
        return curMaxPenaltyCum;
    }
}
public UInt64 CurMaxPenaltyMax
{
    get
    {
        return curMaxPenaltyMax;
    }
}
public UInt64 CurMaxPenaltyMin
{
    get
    {
        return curMaxPenaltyMin;
    }
}
public UInt64 CurMaxPenaltyPer
{
    get
    {
        return curMaxPenaltyPer;
    }
}
public Double CurMaxPenaltyRate
{
    get
    {
        return curMaxPenaltyRate;
    }
}
public UInt16 CurMaxPenaltySpct
{
    get
    {
        return curMaxPenaltySpct;
    }
}
public String CurMaxPenaltyThr
{
    get
    {
        return curMaxPenaltyThr;
    }
}
public Int64 CurMaxPenaltyTr
{
    get
    {
        return curMaxPenaltyTr;
    }
}
/// <summary>
/// Returns the naming value that MakeRn formats; for index 0 the relative name is
/// HDisisFtagTreeStats1d-0.
/// </summary>
public UInt16 Index
{
    get
    {
        return index;
    }
}
public UInt32 LastCollOffset
{
    get
    {
        return lastCollOffset;
    }
}
/// <summary>
/// Returns the timestamp string unchanged, or null if the attribute was never loaded.
/// </summary>
public String ModTs
{
    get
    {
        return modTs;
    }
}
public String RepIntvEnd
{
    get
    {
        return repIntvEnd;
    }
}
public String RepIntvStart
{
    get
    {
        return repIntvStart;
    }
}

/// <summary>
/// The cast to AciBase throws InvalidCastException for a ManagedObject that isn't an AciBase, and
/// the child is appended with no duplicate check, so adding the same object twice lists it twice.
/// </summary>
public void AddChild(ManagedObject mo)
{
    this.child.Add((AciBase)mo);
}

/// <summary>
/// Uses the element name isisFtagTreeStatsHist1d, the same XML name that Meta records, so output
/// written here has the name the metadata expects.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
            WriteXml(w, "isisFtagTreeStatsHist1d", option);
}

/// <summary>
/// Writes a start tag, the attributes, nested children and the end tag in that order; the end tag
/// has to come after childWriteXml so children end up inside this element.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    // With the Dirty option the method returns before writing anything unless IsDirty reports
    // true; with any other option it always goes on.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {return;}
    w.WriteStartElement(localName);
    // Every attribute is guarded by option == All, so a Dirty write that passes the check above
    // emits an element with no attributes, only children.
    if (option == WriteXmlOption.All)
    { 
        // XmlConvert.ToString gives culture-invariant text, so 1234 is written as 1234 with no
        // group separators on any locale; the (uint) cast only picks the overload and does not
        // change the value.
        w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString((uint)avgAvgPenaltyAvg));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString((uint)avgAvgPenaltyCum));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString((uint)avgAvgPenaltyMax));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString((uint)avgAvgPenaltyMin));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString((uint)avgAvgPenaltyPer));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString((Double)avgAvgPenaltyRate));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString((ushort)avgAvgPenaltySpct));
    }
    if (option == WriteXmlOption.All)
    { 
        // String fields are written as they stand; if a string is null, such as a Thr value that
        // was never loaded, XmlWriter writes an empty attribute value.
        w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString((int)avgAvgPenaltyTr));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString((uint)avgMaxPenaltyAvg));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString((uint)avgMaxPenaltyCum));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString((uint)avgMaxPenaltyMax));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString((uint)avgMaxPenaltyMin));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString((uint)avgMaxPenaltyPer));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString((Double)avgMaxPenaltyRate));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString((ushort)avgMaxPenaltySpct));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString((int)avgMaxPenaltyTr));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("childAction", childAction);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString((uint)curAvgPenaltyAvg));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString((uint)curAvgPenaltyCum));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString((uint)curAvgPenaltyMax));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString((uint)curAvgPenaltyMin));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString((uint)curAvgPenaltyPer));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString((Double)curAvgPenaltyRate));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString((ushort)curAvgPenaltySpct));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString((int)curAvgPenaltyTr));
    }
    if (option == WriteXmlOption.All)
    { 
        // The (UInt64) cast matches the 64-bit field, so values above 4294967295 keep every digit
        // in the output.
        w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString((UInt64)curMaxPenaltyAvg));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString((UInt64)curMaxPenaltyCum));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString((UInt64)curMaxPenaltyMax));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString((UInt64)curMaxPenaltyMin));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString((UInt64)curMaxPenaltyPer));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString((Double)curMaxPenaltyRate));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString((ushort)curMaxPenaltySpct));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString((Int64)curMaxPenaltyTr));
    }
    if (option == WriteXmlOption.All)
    { 
        // dn is written before rn, which is the same order that LoadFromXml needs in order to
        // derive rn from dn.
        w.WriteAttributeString("dn", dn);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("modTs", modTs);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
    }
    if (option == WriteXmlOption.All)
    { 
        w.WriteAttributeString("repIntvStart", repIntvStart);
    }
    if (option == WriteXmlOption.All)
    { 
        // If rn is unset but dn is present, rn is derived from dn. The pattern removes everything
        // up to and including the last slash. For example, dn "a/b/HDisisFtagTreeStats1d-3" gives
        // rn "HDisisFtagTreeStats1d-3". If both are empty, rn is written as it stands.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if (option == WriteXmlOption.All)
    { 
        // status is written as it stands; StatusMeta describes it as a comma list of created,
        // modified and deleted.
        w.WriteAttributeString("status", status);
    }
             // Runs after all attributes are written, because XmlWriter allows no attributes once
             // child content has begun.
             childWriteXml(w, option);
    w.WriteEndElement();
}
/// <summary>
/// Reads attributes into fields, then builds one child object for each nested element; on return
/// the reader is at this element's end tag, or still on the element itself when it was empty.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Captured before the attribute loop because IsEmptyElement is only true while the reader sits
    // on the element node, not on one of its attributes.
    bool isEmptyElement = r.IsEmptyElement;
    // The handle is set before any parsing and the same Acihandle is passed to each child load, so
    // the whole subtree shares one handle, null included.
    SetHandle(Acihandle);
    // Attributes are handled in document order, so a later duplicate or a later dn affects how
    // values and rn turn out.
    while (r.MoveToNextAttribute())
    {
        // Any parse or conversion exception is caught for each attribute, so one bad value never
        // stops the attributes after it from loading.
        try 
        {
            switch (r.Name)
            {
            case "avgAvgPenaltyAvg":
            {
                // ToUInt32 throws FormatException for text such as abc and OverflowException for
                // -1 or 4294967296; either way the catch keeps the raw text and this field keeps
                // its earlier value.
                avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgAvgPenaltyCum":
            {
                avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgAvgPenaltyMax":
            {
                avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgAvgPenaltyMin":
            {
                avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgAvgPenaltyPer":
            {
                avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgAvgPenaltyRate":
            {
                avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
            }
            case "avgAvgPenaltySpct":
            {
                // The Spct fields are UInt16: 65535 loads, while 65536 overflows and is stored as
                // text in xtraProperty.
                avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "avgAvgPenaltyThr":
            {
                // Thr text is stored without being checked against the pattern in the matching
                // metadata entry.
                avgAvgPenaltyThr = r.Value;
                break;
            }
            case "avgAvgPenaltyTr":
            {
                avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                break;
            }
            case "avgMaxPenaltyAvg":
            {
                avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgMaxPenaltyCum":
            {
                avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgMaxPenaltyMax":
            {
                avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgMaxPenaltyMin":
            {
                avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgMaxPenaltyPer":
            {
                avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "avgMaxPenaltyRate":
            {
                avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
            }
            case "avgMaxPenaltySpct":
            {
                avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "avgMaxPenaltyThr":
            {
                avgMaxPenaltyThr = r.Value;
                break;
            }
            case "avgMaxPenaltyTr":
            {
                avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                break;
            }
            case "childAction":
            {
                childAction = r.Value;
                break;
            }
            case "cnt":
            {
                cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "curAvgPenaltyAvg":
            {
                curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "curAvgPenaltyCum":
            {
                curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "curAvgPenaltyMax":
            {
                curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "curAvgPenaltyMin":
            {
                curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "curAvgPenaltyPer":
            {
                curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "curAvgPenaltyRate":
            {
                curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
            }
            case "curAvgPenaltySpct":
            {
                curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "curAvgPenaltyThr":
            {
                curAvgPenaltyThr = r.Value;
                break;
            }
            case "curAvgPenaltyTr":
            {
                curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                break;
            }
            case "curMaxPenaltyAvg":
            {
                // The 64-bit parse accepts up to 18446744073709551615; the 32-bit cases above
                // would reject anything over 4294967295.
                curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "curMaxPenaltyCum":
            {
                curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "curMaxPenaltyMax":
            {
                curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "curMaxPenaltyMin":
            {
                curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "curMaxPenaltyPer":
            {
                curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "curMaxPenaltyRate":
            {
                curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
            }
            case "curMaxPenaltySpct":
            {
                curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "curMaxPenaltyThr":
            {
                curMaxPenaltyThr = r.Value;
                break;
            }
            case "curMaxPenaltyTr":
            {
                curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                break;
            }
            case "dn":
            {
                // dn must be read before rn for the fallback in the rn case to work, because that
                // fallback uses whatever dn holds at that moment.
                dn = r.Value;
                break;
            }
            case "index":
            {
                index = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "lastCollOffset":
            {
                lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "modTs":
            {
                modTs = r.Value;
                break;
            }
            case "repIntvEnd":
            {
                repIntvEnd = r.Value;
                break;
            }
            case "repIntvStart":
            {
                repIntvStart = r.Value;
                break;
            }
            case "rn":
            {
                // An empty rn is rebuilt from dn by cutting up to the last slash that lies outside
                // square brackets: [ pushes the d group, ] pops it, and (?(d)(?!)) rejects any cut
                // while a bracket is open. For example, dn topo/[a/b] gives rn [a/b], not b]. A
                // non-empty rn is kept as sent.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            }
            case "status":
            {
                status = r.Value;
                break;
            }
            // Unknown attributes are kept in xtraProperty under the name passed through
            // Utils.FirstCharUpper, so they aren't lost.
            default :
                // If Add throws, for example on a repeated unknown attribute, the catch below
                // writes the same key again through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        }
        catch {
             // Indexer assignment adds or replaces the key without throwing on a duplicate, so the
             // raw text of a failed or repeated attribute is always kept, and the last one wins.
             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }
    // An element written as a self-closing tag has no children and no end tag, so reading on from
    // here would consume the parent's following nodes.
    if (isEmptyElement) return;
    // Read first moves the reader off the last attribute and into the content, then walks through
    // the child nodes one at a time.
    while (r.Read())
    {
        // Stops at the first end tag seen, so each child's LoadFromXml has to consume up to its
        // own end tag; otherwise that tag would end this loop and later siblings would be skipped.
        if(r.NodeType == XmlNodeType.EndElement) break;
        // Whitespace, text, comments and other non-element nodes are skipped without being stored.
        if(r.NodeType != XmlNodeType.Element) continue;
            // The element name chooses the type of the child object, and the reader is still on
            // that child's start tag when it is handed over.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child is added before it is loaded, so it stays in the list even if its load
            // throws partway through.
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
    }
}

    /// <summary>
    /// Builds the relative name from index with the same HDisisFtagTreeStats1d-{index} pattern that
    /// Meta holds; index 3 gives HDisisFtagTreeStats1d-3.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("HDisisFtagTreeStats1d-{0}", index.ToString());
    }
    /// <summary>
    /// string.Format with no arguments returns the format text, so the result is always the literal
    /// None, whatever the field values are.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    /// <summary>
    /// Lists the same five privileges as the Meta entry below, but as a separate array, so changing
    /// one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }; 
    /// <summary>
    /// Each property entry pairs the public property name with its XML attribute name and CLR type;
    /// except for Index and Status, every entry here is ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// The pattern for the Thr fields describes a comma-separated list of names taken from the set
    /// it spells out: up to 57 items each followed by a comma, then one optional last item, for
    /// example avgMajor,rateHigh.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// The type here, UInt16, matches both the cnt field and the ToUInt16 parse; a change to one
    /// needs the same change in the others.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// Declared as UInt64, in step with the curMaxPenalty fields and their 64-bit parse and write
    /// calls.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// Dn and Rn are the only entries that pass 0 and 256 in these constructor positions; every
    /// other entry passes null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// Naming access sets index apart from the read-only statistics, matching its role in MakeRn
    /// and in the rn pattern of Meta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// The timestamp pattern describes a four-digit year, a two-digit month and day, T, then
    /// hh:mm:ss with an optional three-digit fraction and an optional +hh:mm offset; ModTs alone
    /// also lists defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {"defaultValue","never",}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {}, new string[] {"0-4294967295",}
    );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// Status is the only ReadWrite entry; its pattern allows up to three of created, modified and
    /// deleted joined by commas, such as created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {}, new string[] {"0-4294967295",}
    );
    /// <summary>
    /// Ties the class name, the XML name used by WriteXml, the naming pattern used by MakeRn,
    /// OutputOnly access, the privilege list and all 45 property entries into one descriptor; a
    /// property added to the class needs its entry added to this array too.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist1d", "isisFtagTreeStatsHist1d", "HDisisFtagTreeStats1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }
        , new AciPropertyMeta[] {AvgAvgPenaltyAvgMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );
    }
}
