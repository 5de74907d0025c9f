/*
 * Holds one snapshot of read-only statistics and moves it to and from XML. LoadFromXml fills the
 * private fields from the attributes of an element and builds child objects from its nested
 * elements. WriteXml writes the same fields back as attributes and then hands the children to
 * childWriteXml. The getters only expose those fields, and nothing in this class assigns them
 * except LoadFromXml, so a newly constructed instance reports zeros and nulls until it is loaded.
 * The static meta fields at the end describe each property by getter name and attribute name, in
 * the same alphabetical order the attributes are written.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so they come
/// from ManagedObject or its bases. This class only reads and writes them.
/// </summary>
public class ProcProcCPU1mo : ManagedObject
{
    private double avgExecAvg;
    private double avgExecLast;
    private double avgExecMax;
    private double avgExecMin;
    /// <summary>
    /// Being ushort, this field can only take 0 to 65535. A larger attribute value makes
    /// XmlConvert.ToUInt16 throw, and the raw text ends up in xtraProperty instead.
    /// </summary>
    private ushort avgExecSpct;
    /// <summary>
    /// The string fields ending in Thr are stored exactly as read. The comma-separated pattern in
    /// their meta is never checked against them in this class.
    /// </summary>
    private string avgExecThr;
    private double avgExecTr;
    private double avgExecTrBase;
    private double avgExecTtl;
    /// <summary>
    /// childAction is read and written like every other attribute, but it is the only field here
    /// with no AciPropertyMeta in the Meta list.
    /// </summary>
    private string childAction;
    private ushort cnt;
    /// <summary>
    /// The Avg, Last, Max, Min and TrBase counters of the invoked group are unsigned 64-bit. A
    /// negative attribute value such as "-1" fails conversion and is diverted to xtraProperty.
    /// </summary>
    private ulong invokedAvg;
    private ulong invokedLast;
    private ulong invokedMax;
    private ulong invokedMin;
    private ushort invokedSpct;
    private string invokedThr;
    /// <summary>
    /// invokedTr and invokedTtl are signed long, unlike their unsigned siblings. These two are the
    /// only fields in the invoked group that load a negative value successfully.
    /// </summary>
    private long invokedTr;
    private ulong invokedTrBase;
    private long invokedTtl;
    /// <summary>
    /// uint field, loaded through XmlConvert.ToUInt32, so its values run from 0 to 4294967295.
    /// </summary>
    private uint lastCollOffset;
    private double maxExecAvg;
    private double maxExecLast;
    private double maxExecMax;
    private double maxExecMin;
    private ushort maxExecSpct;
    private string maxExecThr;
    private double maxExecTr;
    private double maxExecTrBase;
    private double maxExecTtl;
    /// <summary>
    /// The three timestamp-like fields are plain strings. Neither load nor write parses them or
    /// checks them against the date pattern in their meta, so whatever text arrived is written back
    /// unchanged.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private double totalExecAvg;
    private double totalExecLast;
    private double totalExecMax;
    private double totalExecMin;
    private ushort totalExecSpct;
    private string totalExecThr;
    private double totalExecTr;
    private double totalExecTrBase;
    private double totalExecTtl;
    private double usageAvg;
    private double usageLast;
    private double usageMax;
    private double usageMin;
    private ushort usageSpct;
    private string usageThr;
    private double usageTr;
    private double usageTrBase;
    private double usageTtl;
    /// <summary>
    /// Binary 1111, the four lowest bits. It is used only by MarkDirty, which copies it into the
    /// inherited dirty mask.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Leaves every field at its default value and attaches the instance to no parent. LoadFromXml
    /// or a caller must supply the content.
    /// </summary>
    public ProcProcCPU1mo()
    {
    }
    
    /// <summary>
    /// Links both ways in a fixed order: the parent is recorded on this object first, and then this
    /// object is registered with the parent. pMo must not be null, because a method is called on
    /// it.
    /// </summary>
    public ProcProcCPU1mo(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Replaces the whole mask rather than OR-ing into it, so any other bits set earlier are
    /// cleared and exactly the four low bits remain. In WriteXml a Dirty write then passes the
    /// IsDirty gate, but it still emits no attributes, because every attribute is written only for
    /// the All option.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Every public property in this class is get-only and returns the field as last set by
    /// LoadFromXml. There is no setter, so the values cannot be changed through this type's own
    /// API.
    /// </summary>
    public double AvgExecAvg
    {
        get { return avgExecAvg; }
    }
    
    public double AvgExecLast
    {
        get { return avgExecLast; }
    }
    
    public double AvgExecMax
    {
        get { return avgExecMax; }
    }
    
    public double AvgExecMin
    {
        get { return avgExecMin; }
    }
    
    public ushort AvgExecSpct
    {
        get { return avgExecSpct; }
    }
    
    public string AvgExecThr
    {
        get { return avgExecThr; }
    }
    
    public double AvgExecTr
    {
        get { return avgExecTr; }
    }
    
    public double AvgExecTrBase
    {
        get { return avgExecTrBase; }
    }
    
    public double AvgExecTtl
    {
        get { return avgExecTtl; }
    }
    
    /// <summary>
    /// The only property that is not public, being protected internal. The childAction value is
    /// visible outside the assembly only through subclasses or through the XML that WriteXml
    /// writes.
    /// </summary>
    protected internal string ChildAction
    {
        get { return childAction; }
    }
    
    public ushort Cnt
    {
        get { return cnt; }
    }
    
    public ulong InvokedAvg
    {
        get { return invokedAvg; }
    }
    
    public ulong InvokedLast
    {
        get { return invokedLast; }
    }
    
    public ulong InvokedMax
    {
        get { return invokedMax; }
    }
    
    public ulong InvokedMin
    {
        get { return invokedMin; }
    }
    
    public ushort InvokedSpct
    {
        get { return invokedSpct; }
    }
    
    public string InvokedThr
    {
        get { return invokedThr; }
    }
    
    /// <summary>
    /// Returns a signed value, so callers must allow for negatives here, unlike InvokedAvg and the
    /// other unsigned invoked getters.
    /// </summary>
    public long InvokedTr
    {
        get { return invokedTr; }
    }
    
    public ulong InvokedTrBase
    {
        get { return invokedTrBase; }
    }
    
    public long InvokedTtl
    {
        get { return invokedTtl; }
    }
    
    /// <summary>
    /// Returns the uint read from the lastCollOffset attribute, or 0 when that attribute was absent
    /// or failed to convert.
    /// </summary>
    public uint LastCollOffset
    {
        get { return lastCollOffset; }
    }
    
    public double MaxExecAvg
    {
        get { return maxExecAvg; }
    }
    
    public double MaxExecLast
    {
        get { return maxExecLast; }
    }
    
    public double MaxExecMax
    {
        get { return maxExecMax; }
    }
    
    public double MaxExecMin
    {
        get { return maxExecMin; }
    }
    
    public ushort MaxExecSpct
    {
        get { return maxExecSpct; }
    }
    
    public string MaxExecThr
    {
        get { return maxExecThr; }
    }
    
    public double MaxExecTr
    {
        get { return maxExecTr; }
    }
    
    public double MaxExecTrBase
    {
        get { return maxExecTrBase; }
    }
    
    public double MaxExecTtl
    {
        get { return maxExecTtl; }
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
    
    public double TotalExecAvg
    {
        get { return totalExecAvg; }
    }
    
    public double TotalExecLast
    {
        get { return totalExecLast; }
    }
    
    public double TotalExecMax
    {
        get { return totalExecMax; }
    }
    
    public double TotalExecMin
    {
        get { return totalExecMin; }
    }
    
    public ushort TotalExecSpct
    {
        get { return totalExecSpct; }
    }
    
    public string TotalExecThr
    {
        get { return totalExecThr; }
    }
    
    public double TotalExecTr
    {
        get { return totalExecTr; }
    }
    
    public double TotalExecTrBase
    {
        get { return totalExecTrBase; }
    }
    
    public double TotalExecTtl
    {
        get { return totalExecTtl; }
    }
    
    public double UsageAvg
    {
        get { return usageAvg; }
    }
    
    public double UsageLast
    {
        get { return usageLast; }
    }
    
    public double UsageMax
    {
        get { return usageMax; }
    }
    
    public double UsageMin
    {
        get { return usageMin; }
    }
    
    public ushort UsageSpct
    {
        get { return usageSpct; }
    }
    
    public string UsageThr
    {
        get { return usageThr; }
    }
    
    public double UsageTr
    {
        get { return usageTr; }
    }
    
    public double UsageTrBase
    {
        get { return usageTrBase; }
    }
    
    public double UsageTtl
    {
        get { return usageTtl; }
    }
    
    /// <summary>
    /// Appends to the inherited child list with no duplicate check. Unlike the constructor that
    /// takes a parent, it neither sets a parent link on mo nor calls AddManagedObject. An mo that
    /// is not an AciBase makes the cast throw InvalidCastException before anything is added.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Fixes the element name to procProcCPU1mo, the same name that Meta carries as its second
    /// argument, and forwards the option unchanged.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "procProcCPU1mo", option);
    }
    
    /// <summary>
    /// With Dirty, the method returns without writing anything when IsDirty reports false.
    /// Otherwise it opens an element named localName, writes the attributes only when the option is
    /// All, writes the children, and closes the element. Any option other than All therefore yields
    /// an element with no attributes at all, only children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // This guard writes nothing, not even an empty element or the children, when a Dirty write
        // finds the object clean. A clean parent thus hides its subtree from a Dirty write.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        
        // The start tag must come first: XmlWriter accepts attributes only while the start tag is
        // still open, before any child content.
        w.WriteStartElement(localName);
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecAvg", System.Xml.XmlConvert.ToString(this.avgExecAvg));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecLast", System.Xml.XmlConvert.ToString(this.avgExecLast));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecMax", System.Xml.XmlConvert.ToString(this.avgExecMax));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecMin", System.Xml.XmlConvert.ToString(this.avgExecMin));
        }
    
        if (option == WriteXmlOption.All)
        {
            // The ushort is written as a plain decimal integer in the range 0 to 65535, which
            // matches what ToUInt16 accepts on load.
            w.WriteAttributeString("avgExecSpct", System.Xml.XmlConvert.ToString(this.avgExecSpct));
        }
    
        if (option == WriteXmlOption.All)
        {
            // String fields go out as stored, with no conversion. Whatever text LoadFromXml read
            // comes back out unchanged, including an empty string.
            w.WriteAttributeString("avgExecThr", this.avgExecThr);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecTr", System.Xml.XmlConvert.ToString(this.avgExecTr));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecTrBase", System.Xml.XmlConvert.ToString(this.avgExecTrBase));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecTtl", System.Xml.XmlConvert.ToString(this.avgExecTtl));
        }
    
        if (option == WriteXmlOption.All)
        {
            // childAction is written here even though Meta has no property entry for it. The
            // attribute list therefore holds one more name than Meta's property list: 54 against
            // 53.
            w.WriteAttributeString("childAction", this.childAction);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }
    
        if (option == WriteXmlOption.All)
        {
            // dn is written verbatim. The rn attribute below may be derived from it when rn itself
            // is empty.
            w.WriteAttributeString("dn", this.dn);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedAvg", System.Xml.XmlConvert.ToString(this.invokedAvg));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedLast", System.Xml.XmlConvert.ToString(this.invokedLast));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedMax", System.Xml.XmlConvert.ToString(this.invokedMax));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedMin", System.Xml.XmlConvert.ToString(this.invokedMin));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedSpct", System.Xml.XmlConvert.ToString(this.invokedSpct));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedThr", this.invokedThr);
        }
    
        if (option == WriteXmlOption.All)
        {
            // The signed invokedTr can produce a leading minus sign. LoadFromXml reads it back
            // with ToInt64, so such a value survives a round trip.
            w.WriteAttributeString("invokedTr", System.Xml.XmlConvert.ToString(this.invokedTr));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedTrBase", System.Xml.XmlConvert.ToString(this.invokedTrBase));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedTtl", System.Xml.XmlConvert.ToString(this.invokedTtl));
        }
    
        if (option == WriteXmlOption.All)
        {
            // Written as an unsigned 32-bit decimal.
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecAvg", System.Xml.XmlConvert.ToString(this.maxExecAvg));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecLast", System.Xml.XmlConvert.ToString(this.maxExecLast));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecMax", System.Xml.XmlConvert.ToString(this.maxExecMax));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecMin", System.Xml.XmlConvert.ToString(this.maxExecMin));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecSpct", System.Xml.XmlConvert.ToString(this.maxExecSpct));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecThr", this.maxExecThr);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecTr", System.Xml.XmlConvert.ToString(this.maxExecTr));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecTrBase", System.Xml.XmlConvert.ToString(this.maxExecTrBase));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecTtl", System.Xml.XmlConvert.ToString(this.maxExecTtl));
        }
    
        if (option == WriteXmlOption.All)
        {
            // modTs, repIntvEnd and repIntvStart are emitted exactly as read, with no date
            // formatting applied here.
            w.WriteAttributeString("modTs", this.modTs);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
    
        if (option == WriteXmlOption.All)
        {
            // When rn is empty and dn is not, the regex strips dn up to and including its last '/'
            // that lies outside square brackets. The balancing group d counts '[' against ']', and
            // the (?(d)(?!)) test refuses a slash while any bracket is still open. For example, dn
            // "a/b-[x/y]" gives "b-[x/y]", because the slash inside the brackets is skipped. A dn
            // with no top-level slash does not match, so it is returned whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
    
        if (option == WriteXmlOption.All)
        {
            // status is the only property described as ReadWrite in its meta. It is still written
            // only for All, like the rest.
            w.WriteAttributeString("status", this.status);
        }
    
        if (option == WriteXmlOption.All)
        {
            // The totalExec group follows the same double formatting as avgExec and maxExec.
            w.WriteAttributeString("totalExecAvg", System.Xml.XmlConvert.ToString(this.totalExecAvg));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecLast", System.Xml.XmlConvert.ToString(this.totalExecLast));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecMax", System.Xml.XmlConvert.ToString(this.totalExecMax));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecMin", System.Xml.XmlConvert.ToString(this.totalExecMin));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecSpct", System.Xml.XmlConvert.ToString(this.totalExecSpct));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecThr", this.totalExecThr);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecTr", System.Xml.XmlConvert.ToString(this.totalExecTr));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecTrBase", System.Xml.XmlConvert.ToString(this.totalExecTrBase));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecTtl", System.Xml.XmlConvert.ToString(this.totalExecTtl));
        }
    
        if (option == WriteXmlOption.All)
        {
            // The usage group follows the same double formatting, and usageSpct is again a ushort.
            w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString(this.usageLast));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
        }
    
        if (option == WriteXmlOption.All)
        {
            // usageThr, like the other Thr strings, is written without being checked against its
            // meta's pattern.
            w.WriteAttributeString("usageThr", this.usageThr);
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString(this.usageTrBase));
        }
    
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString(this.usageTtl));
        }
    
        // Children are written after every attribute and before the end tag, which is the order
        // XmlWriter needs. Writing an attribute after child content would throw.
        this.childWriteXml(w, option);
        // When neither attributes nor children were written inside the element, XmlWriter closes
        // it in the short self-closing form.
        w.WriteEndElement();
    }
    
    /// <summary>
    /// The reader must be positioned on this object's start element. The method consumes the
    /// attributes and, for a non-empty element, every node up to the matching end tag. Each
    /// recognised attribute overwrites only its own field, so fields whose attributes are absent
    /// keep their previous values rather than being reset.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before the attribute loop: once the reader moves onto an attribute node,
        // IsEmptyElement reports false, and an empty element would then look as if it had content.
        bool empty = r.IsEmptyElement;
        // The handle is set even when the element turns out to be empty, and the same handle is
        // passed on to every child in the read loop.
        SetHandle(Acihandle);
    
        // MoveToNextAttribute returns false when no attributes are left, or at once when the
        // element has none. In that case the reader stays on the element itself.
        while (r.MoveToNextAttribute())
        {
            // The try wraps one attribute at a time, so a bad value affects only its own field and
            // the loop goes on with the next attribute.
            try
            {
                // The match on r.Name is exact and case-sensitive, and it includes any namespace
                // prefix. A name such as "CNT" or "p:cnt" therefore falls through to the default
                // branch.
                switch (r.Name)
                {
                    case "avgExecAvg":
                        this.avgExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecLast":
                        this.avgExecLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecMax":
                        this.avgExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecMin":
                        this.avgExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecSpct":
                        // ToUInt16 throws OverflowException above 65535 or below zero. For
                        // instance, avgExecSpct="70000" leaves the field unchanged and stores
                        // "70000" in xtraProperty.
                        this.avgExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgExecThr":
                        // String attributes are assigned without conversion and cannot fail here.
                        // An empty value is kept as an empty string, not as null.
                        this.avgExecThr = r.Value;
                        break;
                    case "avgExecTr":
                        this.avgExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecTrBase":
                        this.avgExecTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecTtl":
                        this.avgExecTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // Same ushort limit as the Spct fields.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Assigning dn here matters to the rn case further down, which reads
                        // this.dn at the moment the rn attribute is reached.
                        this.dn = r.Value;
                        break;
                    case "invokedAvg":
                        // ToUInt64 rejects negatives. invokedAvg="-5" throws, and the raw "-5"
                        // goes to xtraProperty.
                        this.invokedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedLast":
                        this.invokedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedMax":
                        this.invokedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedMin":
                        this.invokedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedSpct":
                        this.invokedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "invokedThr":
                        this.invokedThr = r.Value;
                        break;
                    case "invokedTr":
                        // Signed conversion, so "-5" succeeds here and stores -5.
                        this.invokedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "invokedTrBase":
                        this.invokedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedTtl":
                        // Signed like invokedTr. Values outside the long range throw and are
                        // diverted.
                        this.invokedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        // Accepts 0 to 4294967295. Anything outside that range throws and is
                        // diverted.
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "maxExecAvg":
                        this.maxExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecLast":
                        this.maxExecLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecMax":
                        this.maxExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecMin":
                        this.maxExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecSpct":
                        this.maxExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "maxExecThr":
                        this.maxExecThr = r.Value;
                        break;
                    case "maxExecTr":
                        this.maxExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecTrBase":
                        this.maxExecTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecTtl":
                        this.maxExecTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "modTs":
                        // Timestamp strings are stored without being parsed, so a value that
                        // breaks the meta's date pattern is still accepted.
                        this.modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // This derives rn from the last segment of dn when rn is empty. It only
                        // sees a dn read earlier in this same loop, or one already held. If the
                        // rn attribute comes before dn in the document, an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // status is stored as read. Its meta pattern of created, modified and
                        // deleted is not checked here.
                        this.status = r.Value;
                        break;
                    case "totalExecAvg":
                        // The totalExec doubles follow the same conversion and failure path as
                        // avgExec.
                        this.totalExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecLast":
                        this.totalExecLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecMax":
                        this.totalExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecMin":
                        this.totalExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecSpct":
                        this.totalExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "totalExecThr":
                        this.totalExecThr = r.Value;
                        break;
                    case "totalExecTr":
                        this.totalExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecTrBase":
                        this.totalExecTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecTtl":
                        this.totalExecTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageAvg":
                        // The usage doubles follow the same path as well.
                        this.usageAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageLast":
                        this.usageLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageMax":
                        this.usageMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageMin":
                        this.usageMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageSpct":
                        this.usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usageThr":
                        this.usageThr = r.Value;
                        break;
                    case "usageTr":
                        this.usageTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageTrBase":
                        this.usageTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageTtl":
                        this.usageTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    // Any attribute name without its own case is kept as an extra property, with
                    // the key built by Utils.FirstCharUpper from the attribute name. The value is
                    // not dropped.
                    default:
                        // If this Add throws, the catch below runs for the same attribute and
                        // assigns through the indexer with the same key and value.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // The bare catch takes any exception from the current case: a failed conversion,
                // an overflow, or a failing Add. It stores the raw attribute text under the key
                // made by FirstCharUpper, through the indexer, so an existing key is overwritten
                // rather than added twice.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
    
        // A self-closing element has no content and no end tag to consume, so the method stops
        // here without any Read. The reader stays on the last attribute, or on the element when it
        // had none.
        if (empty) return;
        // The first Read moves off the attribute or element position onto the first content node
        // inside this element.
        while (r.Read())
        {
            // The first end tag seen at this level is this element's own. That holds only if each
            // child's LoadFromXml consumes its subtree through its own end tag, as this method
            // does. The reader is left on that end tag.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }
            // Text, whitespace, comments and other non-element nodes are skipped, so mixed content
            // inside the element is ignored.
            if (r.NodeType != XmlNodeType.Element)
                continue;
    
            // The element name alone picks the class through ClassFactory, and the cast requires
            // the created object to be an AciBase.
            AciBase childObject = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is added before it loads. If its LoadFromXml throws, the partly filled
            // child stays in the list.
            this.child.Add(childObject);
            // The recursive call receives the reader on the child's start element, which is the
            // same precondition this method has, and the same handle.
            childObject.LoadFromXml(r, Acihandle);
        }
    }
    
    /// <summary>
    /// Always returns the literal "None". string.Format with a format string that has no
    /// placeholders and no arguments returns that text unchanged.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }


    
    /// <summary>
    /// The same two entries that Meta receives as its access list, but held in a separate array.
    /// Changing one array does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "ops" };
    
    /// <summary>
    /// Pairs the getter name with the XML attribute name used by WriteXml and LoadFromXml, and the
    /// declared type matches the field. Every property meta in this class is ReadOnly except
    /// Status, and each passes the same single range string as its last argument.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Declares ushort, which matches the field and the ToUInt16 conversion in LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// The pattern allows up to 57 comma-terminated names followed by at most one more. That covers
    /// each of the 58 listed names once. Written as it stands, the pattern also matches an empty
    /// string.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Declared ushort, like the field and its ToUInt16 conversion.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Dn and Rn are the only property metas that pass the numbers 0 and 256 in place of the two
    /// nulls used everywhere else.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Same 58-name threshold pattern as the other Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Declared long, which matches the signed field and the ToInt64 conversion. InvokedTtlMeta
    /// does the same.
    /// </summary>
    public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Declared uint, which matches the ToUInt32 conversion.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Same threshold pattern as the other Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// The pattern needs a four-digit year, a month from 01 to 12, a day from 00 to 31, and hours
    /// 00 to 23 with minutes and seconds. Milliseconds are optional, and so is an offset, which may
    /// only be written with a plus sign. Unlike the two interval metas, ModTs also passes two named
    /// strings in the array argument.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Same date pattern as ModTs, but with an empty array argument.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// The rn value this meta describes may be derived from dn, by the regex used in both WriteXml
    /// and LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// The only ReadWrite property meta in the class. Its pattern allows up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Same threshold pattern as the other Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Same threshold pattern, and it is the last of the five Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Lists 53 property metas in the same alphabetical order that WriteXml writes its attributes.
    /// childAction is the only written attribute left out. The second string matches the element
    /// name WriteXml uses, and the access list repeats the entries held in AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU1mo", "procProcCPU1mo", "CDprocProcCPU1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecLastMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, AvgExecTrBaseMeta, AvgExecTtlMeta, CntMeta, DnMeta, InvokedAvgMeta, InvokedLastMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, InvokedTrBaseMeta, InvokedTtlMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecLastMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, MaxExecTrBaseMeta, MaxExecTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecLastMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, TotalExecTrBaseMeta, TotalExecTtlMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
}

}
