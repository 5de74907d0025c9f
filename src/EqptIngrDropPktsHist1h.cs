/*
 * Holds one eqptIngrDropPktsHist1h object as read-only values: four families of statistics
 * (buffer, error, forwarding, lb) with the same nine members each, plus cnt, index, lastCollOffset
 * and three timestamp strings. Only LoadFromXml sets these fields. It parses attributes into typed
 * fields, keeps unknown or unparsable ones in xtraProperty, then builds each child element through
 * ClassFactory and loads it recursively. WriteXml writes the fields back as attributes, only for
 * WriteXmlOption.All, and then the children. A blank rn is derived from dn, so dn must be set
 * first. The static metas describe each attribute's name, type, access kind and value pattern.
 */
namespace Calranex.Aci
{
#pragma warning disable 0219 // disable unused variables warnings.
#pragma warning disable 0414 // disable declared but not used variables.
#pragma warning disable 0649 // disable uninitialized variable warnings.
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are inherited from ManagedObject or a class
/// above it. This class reads and writes them but declares none of them.
/// </summary>
public class EqptIngrDropPktsHist1h : ManagedObject
{
    /// <summary>
    /// The buffer, error, forwarding and lb families each have the same nine fields: Avg, Cum, Max,
    /// Min and Per as ulong, Rate as double, Spct as ushort, Thr as string and Tr as long. Only
    /// LoadFromXml assigns them, so a newly constructed object holds zero or null in each until a
    /// load.
    /// </summary>
    private ulong bufferAvg;
    private ulong bufferCum;
    private ulong bufferMax;
    private ulong bufferMin;
    private ulong bufferPer;
    private double bufferRate;
    private ushort bufferSpct;
    /// <summary>
    /// Each Thr field is stored exactly as read. LoadFromXml does not check it against the
    /// name-list pattern in the matching Thr meta, so any text can appear here.
    /// </summary>
    private string bufferThr;
    /// <summary>
    /// The Tr fields are signed long. Unlike the ulong statistics, they accept a negative value
    /// such as "-1" on load.
    /// </summary>
    private long bufferTr;
    /// <summary>
    /// childAction is written as an attribute by WriteXml but has no AciPropertyMeta entry in Meta.
    /// Its getter is protected internal rather than public.
    /// </summary>
    private string childAction;
    /// <summary>
    /// As a ushort, cnt loads values from 0 to 65535. Text such as "65536" overflows and is handled
    /// by the catch in LoadFromXml.
    /// </summary>
    private ushort cnt;
    private ulong errorAvg;
    private ulong errorCum;
    private ulong errorMax;
    private ulong errorMin;
    private ulong errorPer;
    private double errorRate;
    private ushort errorSpct;
    private string errorThr;
    private long errorTr;
    private ulong forwardingAvg;
    private ulong forwardingCum;
    private ulong forwardingMax;
    private ulong forwardingMin;
    private ulong forwardingPer;
    private double forwardingRate;
    private ushort forwardingSpct;
    private string forwardingThr;
    private long forwardingTr;
    /// <summary>
    /// index is the naming value. MakeRn formats it into the rn, so two objects loaded with the
    /// same index produce the same rn.
    /// </summary>
    private ushort index;
    /// <summary>
    /// As a uint, lastCollOffset loads 0 to 4294967295, the same upper bound given in every meta's
    /// range string.
    /// </summary>
    private uint lastCollOffset;
    private ulong lbAvg;
    private ulong lbCum;
    private ulong lbMax;
    private ulong lbMin;
    private ulong lbPer;
    private double lbRate;
    private ushort lbSpct;
    private string lbThr;
    private long lbTr;
    /// <summary>
    /// modTs, repIntvEnd and repIntvStart keep the raw attribute text. Nothing here parses them as
    /// times, so comparing them means comparing strings.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// Bits 0 to 3, binary 1111. MarkDirty sets all four, and every attribute block in WriteXml
    /// tests against all four at once, so no single attribute has a bit of its own.
    /// </summary>
    private const uint FLD_MASK0 = 15U;

    /// <summary>
    /// propertyIndex is never assigned or read by the members of this class.
    /// </summary>
    private static Dictionary<string, int> propertyIndex = null;

    /// <summary>
    /// WriteXml's dirty-bit test: true when any of the given bits is set in the mask.
    /// </summary>
    private static class AciUtils
    {
        internal static bool IsPropertySet(uint mask, int bits)
        {
            // With bits 15, a mask of 4 gives 4 & 15 = 4, which is true. A mask of 16 gives 16 &
            // 15 = 0, which is false.
            return (mask & (uint)bits) != 0;
        }
    }

    /// <summary>
    /// Leaves the object unattached: no parent is set and it is added to no child collection. Every
    /// field holds its default until LoadFromXml runs.
    /// </summary>
    public EqptIngrDropPktsHist1h()
    {
    }

    /// <summary>
    /// Sets the parent link first and then registers this object with pMo, so the link goes both
    /// ways. A null pMo cannot succeed, since AddManagedObject is called on it directly.
    /// </summary>
    public EqptIngrDropPktsHist1h(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // Assigns rather than ORs, so any bits above the low four are cleared. Afterwards the
        // WriteXml test mask & 15 is nonzero for every attribute block.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Each public property is a getter over the field with the matching name, and none has a
    /// setter. Values change only when LoadFromXml runs.
    /// </summary>
    public ulong BufferAvg
    {
        get { return this.bufferAvg; }
    }

    public ulong BufferCum
    {
        get { return this.bufferCum; }
    }

    public ulong BufferMax
    {
        get { return this.bufferMax; }
    }

    public ulong BufferMin
    {
        get { return this.bufferMin; }
    }

    public ulong BufferPer
    {
        get { return this.bufferPer; }
    }

    public double BufferRate
    {
        get { return this.bufferRate; }
    }

    public ushort BufferSpct
    {
        get { return this.bufferSpct; }
    }

    public string BufferThr
    {
        get { return this.bufferThr; }
    }

    public long BufferTr
    {
        get { return this.bufferTr; }
    }

    protected internal string ChildAction
    {
        get { return this.childAction; }
    }
    public ushort Cnt
    {
        get { return this.cnt; }
    }

    public ulong ErrorAvg
    {
        get { return this.errorAvg; }
    }

    public ulong ErrorCum
    {
        get { return this.errorCum; }
    }

    public ulong ErrorMax
    {
        get { return this.errorMax; }
    }

    public ulong ErrorMin
    {
        get { return this.errorMin; }
    }

    public ulong ErrorPer
    {
        get { return this.errorPer; }
    }

    public double ErrorRate
    {
        get { return this.errorRate; }
    }

    public ushort ErrorSpct
    {
        get { return this.errorSpct; }
    }

    public string ErrorThr
    {
        get { return this.errorThr; }
    }

    public long ErrorTr
    {
        get { return this.errorTr; }
    }

    public ulong ForwardingAvg
    {
        get { return this.forwardingAvg; }
    }

    public ulong ForwardingCum
    {
        get { return this.forwardingCum; }
    }

    public ulong ForwardingMax
    {
        get { return this.forwardingMax; }
    }

    public ulong ForwardingMin
    {
        get { return this.forwardingMin; }
    }

    public ulong ForwardingPer
    {
        get { return this.forwardingPer; }
    }

    public double ForwardingRate
    {
        get { return this.forwardingRate; }
    }

    public ushort ForwardingSpct
    {
        get { return this.forwardingSpct; }
    }

    public string ForwardingThr
    {
        get { return this.forwardingThr; }
    }

    public long ForwardingTr
    {
        get { return this.forwardingTr; }
    }

    public ushort Index
    {
        get { return this.index; }
    }

    public uint LastCollOffset
    {
        get { return this.lastCollOffset; }
    }

    public ulong LbAvg
    {
        get { return this.lbAvg; }
    }

    public ulong LbCum
    {
        get { return this.lbCum; }
    }

    public ulong LbMax
    {
        get { return this.lbMax; }
    }

    public ulong LbMin
    {
        get { return this.lbMin; }
    }

    public ulong LbPer
    {
        get { return this.lbPer; }
    }

    public double LbRate
    {
        get { return this.lbRate; }
    }

    public ushort LbSpct
    {
        get { return this.lbSpct; }
    }

    public string LbThr
    {
        get { return this.lbThr; }
    }

    public long LbTr
    {
        get { return this.lbTr; }
    }

    public string ModTs
    {
        get { return this.modTs; }
    }

    public string RepIntvEnd
    {
        get { return this.repIntvEnd; }
    }

    public string RepIntvStart
    {
        get { return this.repIntvStart; }
    }

    public void AddChild(ManagedObject mo)
    {
        // Appends mo to the inherited child collection without touching mo's parent link. The pMo
        // constructor, by contrast, sets the link in both directions.
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the element name eqptIngrDropPktsHist1h, the same name Meta lists second. The other
        // overload lets a caller choose a different element name for the same content.
        WriteXml(w, "eqptIngrDropPktsHist1h", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
    // With Dirty, on an object whose IsDirty is false, nothing at all is written, not even an
    // empty element. Any other option goes on to write the element.
    if (option == WriteXmlOption.Dirty && !IsDirty())
    {
        return;
    }
    w.WriteStartElement(localName);
    // Every attribute block shares this two-level test. The outer test passes for All, or for a
    // mask with any of the low four bits set. The inner test asks for All again, so with any other
    // option, Dirty included, none of the 46 attributes is written and the element carries only
    // children. Example: option Dirty with mask 15 makes the outer test true and the inner false,
    // so bufferAvg is not written.
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            // XmlConvert gives culture-independent text, so 1234 becomes "1234", the form
            // XmlConvert.ToUInt64 in LoadFromXml parses back.
            w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.bufferAvg));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.bufferCum));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.bufferMax));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.bufferMin));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.bufferPer));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.bufferRate));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.bufferSpct));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            // String fields are written as held, with no check against the pattern in their meta.
            w.WriteAttributeString("bufferThr", this.bufferThr);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.bufferTr));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            // dn is written ahead of rn. LoadFromXml relies on that order, because an empty rn
            // value is derived from whatever dn holds at the moment rn is read.
            w.WriteAttributeString("dn", this.dn);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorThr", this.errorThr);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(this.forwardingAvg));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingCum", XmlConvert.ToString(this.forwardingCum));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingMax", XmlConvert.ToString(this.forwardingMax));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingMin", XmlConvert.ToString(this.forwardingMin));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingPer", XmlConvert.ToString(this.forwardingPer));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingRate", XmlConvert.ToString(this.forwardingRate));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(this.forwardingSpct));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingThr", this.forwardingThr);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forwardingTr", XmlConvert.ToString(this.forwardingTr));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            // index is written as a plain number. MakeRn turns the same value into the rn text.
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbAvg", XmlConvert.ToString(this.lbAvg));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbCum", XmlConvert.ToString(this.lbCum));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbMax", XmlConvert.ToString(this.lbMax));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbMin", XmlConvert.ToString(this.lbMin));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbPer", XmlConvert.ToString(this.lbPer));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbRate", XmlConvert.ToString(this.lbRate));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbSpct", XmlConvert.ToString(this.lbSpct));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbThr", this.lbThr);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lbTr", XmlConvert.ToString(this.lbTr));
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            // If rn is null or empty and dn is set, rn is derived from dn. The regex matches from
            // the start up to the last slash whose prefix has balanced square brackets, counted by
            // the balancing group d, and removes that part. Example: dn
            // "a/b[c/d]/HDeqptIngrDropPkts1h-0" gives "HDeqptIngrDropPkts1h-0". Example: dn
            // "a/b[c/d]" gives "b[c/d]", because the slash inside the brackets is skipped. A dn
            // with no such slash is left whole. In every other case rn is written as it is.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
    }
    if (option == WriteXmlOption.All || AciUtils.IsPropertySet(this.dirtyMask0, (int)FLD_MASK0))
    {
        if (option == WriteXmlOption.All)
        {
            // status comes from the base class. Its meta is the only ReadWrite one in this class.
            w.WriteAttributeString("status", this.status);
        }
    }

        // Children go after all attributes because an XmlWriter accepts attributes only while the
        // start tag is open. Once child content is written, a later attribute call would throw.
        // The end tag then closes this element after its children.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r positioned on the element's start tag. The handle is stored before any attribute
    /// is read and is passed unchanged to every child's load.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement reports false. Otherwise <x a="1"/> would be treated as having content.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        // MoveToNextAttribute visits each attribute once in document order and returns false after
        // the last, leaving the reader on that attribute. Each attribute has its own try block, so
        // one bad value does not stop the rest.
        while (r.MoveToNextAttribute())
        {        
        try 
        {
            // Names match case-sensitively, so "BufferAvg" with a capital B is not recognised and
            // falls to the default branch.
            switch (r.Name)
            {
                case "bufferAvg":
                    // "42" sets 42. "-1" or "1e3" throws, so bufferAvg keeps its earlier value and
                    // the text is kept as the catch describes.
                    this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferCum":
                    this.bufferCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMax":
                    this.bufferMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMin":
                    this.bufferMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferPer":
                    this.bufferPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferRate":
                    // Accepts XML Schema spellings such as "INF", "-INF" and "NaN" as well as
                    // ordinary decimals like "0.25".
                    this.bufferRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "bufferSpct":
                    // "65535" fits a ushort. "65536" overflows and goes to the catch.
                    this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "bufferThr":
                    this.bufferThr = r.Value;
                    break;
                case "bufferTr":
                    this.bufferTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    // dn has to arrive before rn so that the rn derivation below can see it.
                    // WriteXml emits the two in that order.
                    this.dn = r.Value;
                    break;
                case "errorAvg":
                    this.errorAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorCum":
                    this.errorCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMax":
                    this.errorMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMin":
                    this.errorMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorPer":
                    this.errorPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorRate":
                    this.errorRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "errorSpct":
                    this.errorSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "errorThr":
                    this.errorThr = r.Value;
                    break;
                case "errorTr":
                    this.errorTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "forwardingAvg":
                    this.forwardingAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingCum":
                    this.forwardingCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingMax":
                    this.forwardingMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingMin":
                    this.forwardingMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingPer":
                    this.forwardingPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingRate":
                    this.forwardingRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "forwardingSpct":
                    this.forwardingSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "forwardingThr":
                    this.forwardingThr = r.Value;
                    break;
                case "forwardingTr":
                    this.forwardingTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "index":
                    // index "70000" exceeds the ushort maximum of 65535 and throws. index then
                    // keeps its earlier value (0 on a new object), and MakeRn yields
                    // "HDeqptIngrDropPkts1h-0".
                    this.index = XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset":
                    // Parses 0 to 4294967295. A negative value or a larger one throws and goes to
                    // the catch.
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "lbAvg":
                    this.lbAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbCum":
                    this.lbCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbMax":
                    this.lbMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbMin":
                    this.lbMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbPer":
                    this.lbPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbRate":
                    this.lbRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "lbSpct":
                    this.lbSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "lbThr":
                    this.lbThr = r.Value;
                    break;
                case "lbTr":
                    this.lbTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "modTs":
                    // Stored raw. It is not checked against the timestamp pattern in ModTsMeta.
                    this.modTs = r.Value;
                    break;
                case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                case "rn":
                    // An empty rn with dn already set is derived the same way WriteXml derives it.
                    // An empty rn read while dn is still null or empty stays empty: rn="" placed
                    // before dn gives rn = "" even though dn follows.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default:
                    // Unknown names do not fail the load; their text goes to xtraProperty.
                    // WriteXml in this class never writes xtraProperty back out.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch (Exception error)
            {
                // A value that throws, such as an out-of-range number or non-numeric text, is kept
                // as a raw string in xtraProperty under its name with the first letter made upper
                // case, and the typed field keeps its earlier value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag to read. The method stops with the reader
        // still on the last attribute, or on the element if it had none, and the caller's next
        // Read moves past it.
        if (isEmpty) 
        {
          return;
        }
        // Reads the element's content node by node until its end tag. If the input ends first,
        // Read returns false and the method returns with whatever children were loaded.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            { 
                // The first end tag met here is this element's own, provided each child load stops
                // on its own end tag as this method does.
                return;
            }
            
            if (r.NodeType != XmlNodeType.Element) 
            {
                // Text, whitespace, comments and other non-element nodes are skipped, so only
                // element children become objects.
                continue;
            }            

            // The element name selects the type through ClassFactory. The child is added to child
            // before it is loaded, so it stays in the collection even if its own load throws
            // partway.
            AciBase aciBase = (AciBase) ClassFactory.CreateObject(r.Name);
            child.Add(aciBase);                            
            aciBase.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Formats index with no padding, so index 7 gives "HDeqptIngrDropPkts1h-7" and a new
        // object gives "HDeqptIngrDropPkts1h-0". This matches the {index} placeholder in Meta's rn
        // pattern.
        return string.Format("HDeqptIngrDropPkts1h-{0}", this.index.ToString());
    }

    public string MakePDn()
    {
        // The format string has no placeholders, so this returns the literal text "None" whatever
        // the object holds. It reads no field.
        return string.Format("None");
    }

    /// <summary>
    /// Holds the single entry "admin", the same privilege list Meta is given. As a static array it
    /// is shared by every instance.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// Each property meta gives the property name, the attribute name used by LoadFromXml and
    /// WriteXml, the field's type, the access kind, and the range string "0-4294967295", whose
    /// upper end is 2^32 − 1. Example: BufferAvgMeta pairs BufferAvg with bufferAvg, typeof(ulong)
    /// and ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern names 58 values. As written it describes up to 57 name-plus-comma items followed
    /// by one optional name, so a list of at most 58, such as "maxCrit,avgWarn". It has no ^ or $
    /// anchors of its own. The same pattern appears in all four Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas given 0 and 256 in the two slots that every other meta leaves
    /// null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// Index is the only Naming meta. Every other meta is ReadOnly except Status.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// As written, the pattern describes four-digit year, month 01 to 12, a two-digit day up to 31,
    /// "T", hour 00 to 23, minutes and seconds, optional three-digit fraction and optional offset
    /// with "+" only. ModTs is the only meta given names, "defaultValue" and "never", in the string
    /// array every other meta leaves empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// Allows up to three of created, modified and deleted, separated by commas: two comma-ended
    /// items plus one optional last item.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Describes the class itself. The element name matches WriteXml's default, the rn pattern's
    /// {index} matches MakeRn's output, access is OutputOnly and privileges hold "admin". The list
    /// holds 45 property metas in WriteXml's attribute order, and childAction has no entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist1h", "eqptIngrDropPktsHist1h", "HDeqptIngrDropPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ForwardingAvgMeta, ForwardingCumMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, IndexMeta, LastCollOffsetMeta, LbAvgMeta, LbCumMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
}

}
