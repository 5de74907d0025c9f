/*
 * Holds one read-only record of penalty statistics and converts it to and from XML. The record is
 * four groups of twelve counters (avgAvgPenalty, avgMaxPenalty, curAvgPenalty, curMaxPenalty) plus
 * a count, a collection offset and interval timestamps. LoadFromXml is the only code in the class
 * that assigns these private fields: it parses each attribute by name, routes unknown or
 * unparsable attributes into the inherited xtraProperty map, then builds child objects from nested
 * elements through ClassFactory. WriteXml reverses this, emitting the fields as attributes and
 * handing nested children to childWriteXml. The static AciPropertyMeta and AciMoMeta fields
 * describe each attribute as data; no method in this class reads them.
 */
namespace Calranex.Aci
{
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Derives from ManagedObject and declares no setters: every property is a getter over a
    /// private field. Callers therefore see values exactly as the last LoadFromXml left them, and a
    /// freshly constructed object reports zero for numbers and null for strings.
    /// </summary>
    public class IsisFtagTreeStats1mo:ManagedObject
{
       /// <summary>
       /// First of twelve fields in the avgAvgPenalty group. The same twelve suffixes (Avg, Base,
       /// Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase) repeat for the avgMaxPenalty,
       /// curAvgPenalty and curMaxPenalty groups, and LoadFromXml fills each field from the XML
       /// attribute spelled exactly like it.
       /// </summary>
       private uint avgAvgPenaltyAvg;
       private uint avgAvgPenaltyBase;
       private uint avgAvgPenaltyCum;
       private uint avgAvgPenaltyLast;
       private uint avgAvgPenaltyMax;
       private uint avgAvgPenaltyMin;
       private uint avgAvgPenaltyPer;
       private double avgAvgPenaltyRate;
       /// <summary>
       /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or below zero throws inside
       /// LoadFromXml. The raw text then lands in xtraProperty instead, and this field keeps its
       /// earlier value.
       /// </summary>
       private ushort avgAvgPenaltySpct;
       /// <summary>
       /// Stored as raw text with no parsing. The matching AvgAvgPenaltyThrMeta pattern describes a
       /// comma-separated list of threshold tokens, but no code in this class checks the value
       /// against that pattern.
       /// </summary>
       private string avgAvgPenaltyThr;
       /// <summary>
       /// The only signed field in this group, read with XmlConvert.ToInt32. A negative attribute
       /// such as -5 therefore loads here, while the neighbouring uint fields would send it to
       /// xtraProperty.
       /// </summary>
       private int avgAvgPenaltyTr;
       private uint avgAvgPenaltyTrBase;
       /// <summary>
       /// Start of the avgMaxPenalty group, typed and parsed exactly like the avgAvgPenalty group
       /// above.
       /// </summary>
       private uint avgMaxPenaltyAvg;
       private uint avgMaxPenaltyBase;
       private uint avgMaxPenaltyCum;
       private uint avgMaxPenaltyLast;
       private uint avgMaxPenaltyMax;
       private uint avgMaxPenaltyMin;
       private uint avgMaxPenaltyPer;
       private double avgMaxPenaltyRate;
       private ushort avgMaxPenaltySpct;
       private string avgMaxPenaltyThr;
       private int avgMaxPenaltyTr;
       private uint avgMaxPenaltyTrBase;
       /// <summary>
       /// Kept as plain text and exposed only to derived or same-assembly code through ChildAction.
       /// It is both read from and written to XML, yet it has no entry in the Meta property list at
       /// the end of the class.
       /// </summary>
       private string childAction;
       /// <summary>
       /// Parsed as ushort, so the cnt attribute must lie in 0 to 65535; any other value is caught
       /// and diverted to xtraProperty.
       /// </summary>
       private ushort cnt;
       /// <summary>
       /// Start of the curAvgPenalty group, which uses the same uint, double, ushort, string and
       /// int layout as the two avg groups.
       /// </summary>
       private uint curAvgPenaltyAvg;
       private uint curAvgPenaltyBase;
       private uint curAvgPenaltyCum;
       private uint curAvgPenaltyLast;
       private uint curAvgPenaltyMax;
       private uint curAvgPenaltyMin;
       private uint curAvgPenaltyPer;
       private double curAvgPenaltyRate;
       private ushort curAvgPenaltySpct;
       private string curAvgPenaltyThr;
       private int curAvgPenaltyTr;
       private uint curAvgPenaltyTrBase;
       /// <summary>
       /// Start of the curMaxPenalty group. Unlike the other three groups, its integer counters are
       /// 64-bit (ulong, and long for Tr) and are read with XmlConvert.ToUInt64 and ToInt64. Values
       /// above 4294967295 therefore load here, although the 32-bit groups would reject them.
       /// </summary>
       private ulong curMaxPenaltyAvg;
       private ulong curMaxPenaltyBase;
       private ulong curMaxPenaltyCum;
       private ulong curMaxPenaltyLast;
       private ulong curMaxPenaltyMax;
       private ulong curMaxPenaltyMin;
       private ulong curMaxPenaltyPer;
       private double curMaxPenaltyRate;
       private ushort curMaxPenaltySpct;
       private string curMaxPenaltyThr;
       /// <summary>
       /// Signed 64-bit counterpart of the int Tr fields in the other groups; negative values are
       /// accepted.
       /// </summary>
       private long curMaxPenaltyTr;
       private ulong curMaxPenaltyTrBase;
       /// <summary>
       /// Read as uint, so a negative or out-of-range offset string fails to parse and moves to
       /// xtraProperty.
       /// </summary>
       private uint lastCollOffset;
       /// <summary>
       /// Held as raw timestamp text. ModTsMeta permits either a timestamp matching its pattern or
       /// one of the names defaultValue and never, and no conversion to a date type happens here.
       /// </summary>
       private string modTs;
       /// <summary>
       /// Interval bound kept as raw text. Like repIntvStart, it is copied verbatim between XML and
       /// this object, with no check on how the two bounds are ordered.
       /// </summary>
       private string repIntvEnd;
       private string repIntvStart;
       /// <summary>
       /// The only dirty-tracking state defined here: MarkDirty assigns this mask to the inherited
       /// dirtyMask0, and no other member of the class reads it.
       /// </summary>
       private const UInt32 FLD_MASK0 = 0xfU;
    
    /// <summary>
    /// Creates a detached instance with every field at its default value. The object gets values
    /// only through LoadFromXml and has no parent until one is set elsewhere.
    /// </summary>
    public IsisFtagTreeStats1mo():base()
    {
    }
    
    /// <summary>
    /// Builds an instance already attached under pMo: the parent link is set first, then pMo
    /// registers this object among its children. A null pMo cannot succeed, because
    /// pMo.AddManagedObject is then called on null.
    /// </summary>
    public IsisFtagTreeStats1mo(ManagedObject pMo)
    {
        // Setting the parent first means this object already points back to pMo by the time the
        // parent's AddManagedObject runs.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Read-only view of avgAvgPenaltyAvg. Like every getter in this class, it returns the field
    /// directly, so it reads 0 until LoadFromXml has seen the matching attribute.
    /// </summary>
    public uint AvgAvgPenaltyAvg
    {
        get
        {
            return this.avgAvgPenaltyAvg;
        }
    }
    
    public uint AvgAvgPenaltyBase
    {
        get
        {
            return this.avgAvgPenaltyBase;
        }
    }
    
    public uint AvgAvgPenaltyCum
    {
        get
        {
            return this.avgAvgPenaltyCum;
        }
    }
    
    public uint AvgAvgPenaltyLast
    {
        get
        {
            return this.avgAvgPenaltyLast;
        }
    }
    
    public uint AvgAvgPenaltyMax
    {
        get
        {
            return this.avgAvgPenaltyMax;
        }
    }
    
    public uint AvgAvgPenaltyMin
    {
        get
        {
            return this.avgAvgPenaltyMin;
        }
    }
    
    public uint AvgAvgPenaltyPer
    {
        get
        {
            return this.avgAvgPenaltyPer;
        }
    }
    
    /// <summary>
    /// Returns the stored double unchanged. A value loaded as NaN stays NaN here, so numeric
    /// comparisons against it are false.
    /// </summary>
    public double AvgAvgPenaltyRate
    {
        get
        {
            return this.avgAvgPenaltyRate;
        }
    }
    
    /// <summary>
    /// The backing ushort limits any loaded value to 0 through 65535.
    /// </summary>
    public ushort AvgAvgPenaltySpct
    {
        get
        {
            return this.avgAvgPenaltySpct;
        }
    }
    
    /// <summary>
    /// May be null when the attribute was absent, since no code initializes the string fields.
    /// </summary>
    public string AvgAvgPenaltyThr
    {
        get
        {
            return this.avgAvgPenaltyThr;
        }
    }
    
    /// <summary>
    /// Signed, unlike the uint counters beside it, so callers must allow negative results.
    /// </summary>
    public int AvgAvgPenaltyTr
    {
        get
        {
            return this.avgAvgPenaltyTr;
        }
    }
    
    public uint AvgAvgPenaltyTrBase
    {
        get
        {
            return this.avgAvgPenaltyTrBase;
        }
    }
    
    /// <summary>
    /// Getters for the avgMaxPenalty group follow, mirroring the avgAvgPenalty getters one for one.
    /// </summary>
    public uint AvgMaxPenaltyAvg
    {
        get
        {
            return this.avgMaxPenaltyAvg;
        }
    }
    
    public uint AvgMaxPenaltyBase
    {
        get
        {
            return this.avgMaxPenaltyBase;
        }
    }
    
    public uint AvgMaxPenaltyCum
    {
        get
        {
            return this.avgMaxPenaltyCum;
        }
    }
    
    public uint AvgMaxPenaltyLast
    {
        get
        {
            return this.avgMaxPenaltyLast;
        }
    }
    
    public uint AvgMaxPenaltyMax
    {
        get
        {
            return this.avgMaxPenaltyMax;
        }
    }
    
    public uint AvgMaxPenaltyMin
    {
        get
        {
            return this.avgMaxPenaltyMin;
        }
    }
    
    public uint AvgMaxPenaltyPer
    {
        get
        {
            return this.avgMaxPenaltyPer;
        }
    }
    
    public double AvgMaxPenaltyRate
    {
        get
        {
            return this.avgMaxPenaltyRate;
        }
    }
    
    public ushort AvgMaxPenaltySpct
    {
        get
        {
            return this.avgMaxPenaltySpct;
        }
    }
    
    public string AvgMaxPenaltyThr
    {
        get
        {
            return this.avgMaxPenaltyThr;
        }
    }
    
    public int AvgMaxPenaltyTr
    {
        get
        {
            return this.avgMaxPenaltyTr;
        }
    }
    
    public uint AvgMaxPenaltyTrBase
    {
        get
        {
            return this.avgMaxPenaltyTrBase;
        }
    }
    
    /// <summary>
    /// protected internal rather than public, so only subclasses and code in the same assembly can
    /// read childAction through this property, even though WriteXml emits it as an attribute.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    
    /// <summary>
    /// Returns the ushort count exactly as parsed; it is not computed from any of the counters
    /// around it.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }
    
    /// <summary>
    /// The curAvgPenalty getters follow; each returns its field unchanged.
    /// </summary>
    public uint CurAvgPenaltyAvg
    {
        get
        {
            return this.curAvgPenaltyAvg;
        }
    }
    
    public uint CurAvgPenaltyBase
    {
        get
        {
            return this.curAvgPenaltyBase;
        }
    }
    
    public uint CurAvgPenaltyCum
    {
        get
        {
            return this.curAvgPenaltyCum;
        }
    }
    
    public uint CurAvgPenaltyLast
    {
        get
        {
            return this.curAvgPenaltyLast;
        }
    }
    
    public uint CurAvgPenaltyMax
    {
        get
        {
            return this.curAvgPenaltyMax;
        }
    }
    
    public uint CurAvgPenaltyMin
    {
        get
        {
            return this.curAvgPenaltyMin;
        }
    }
    
    public uint CurAvgPenaltyPer
    {
        get
        {
            return this.curAvgPenaltyPer;
        }
    }
    
    public double CurAvgPenaltyRate
    {
        get
        {
            return this.curAvgPenaltyRate;
        }
    }
    
    public ushort CurAvgPenaltySpct
    {
        get
        {
            return this.curAvgPenaltySpct;
        }
    }
    
    public string CurAvgPenaltyThr
    {
        get
        {
            return this.curAvgPenaltyThr;
        }
    }
    
    public int CurAvgPenaltyTr
    {
        get
        {
            return this.curAvgPenaltyTr;
        }
    }
    
    public uint CurAvgPenaltyTrBase
    {
        get
        {
            return this.curAvgPenaltyTrBase;
        }
    }
    
    /// <summary>
    /// The curMaxPenalty getters return ulong, so callers that store them in uint or int must
    /// handle values above 4294967295 themselves.
    /// </summary>
    public ulong CurMaxPenaltyAvg
    {
        get
        {
            return this.curMaxPenaltyAvg;
        }
    }
    
    public ulong CurMaxPenaltyBase
    {
        get
        {
            return this.curMaxPenaltyBase;
        }
    }
    
    public ulong CurMaxPenaltyCum
    {
        get
        {
            return this.curMaxPenaltyCum;
        }
    }
    
    public ulong CurMaxPenaltyLast
    {
        get
        {
            return this.curMaxPenaltyLast;
        }
    }
    
    public ulong CurMaxPenaltyMax
    {
        get
        {
            return this.curMaxPenaltyMax;
        }
    }
    
    public ulong CurMaxPenaltyMin
    {
        get
        {
            return this.curMaxPenaltyMin;
        }
    }
    
    public ulong CurMaxPenaltyPer
    {
        get
        {
            return this.curMaxPenaltyPer;
        }
    }
    
    public double CurMaxPenaltyRate
    {
        get
        {
            return this.curMaxPenaltyRate;
        }
    }
    
    public ushort CurMaxPenaltySpct
    {
        get
        {
            return this.curMaxPenaltySpct;
        }
    }
    
    public string CurMaxPenaltyThr
    {
        get
        {
            return this.curMaxPenaltyThr;
        }
    }
    
    /// <summary>
    /// Returns long, the only signed 64-bit value in the class.
    /// </summary>
    public long CurMaxPenaltyTr
    {
        get
        {
            return this.curMaxPenaltyTr;
        }
    }
    
    public ulong CurMaxPenaltyTrBase
    {
        get
        {
            return this.curMaxPenaltyTrBase;
        }
    }
    
    /// <summary>
    /// Returns the offset exactly as LoadFromXml parsed it, or 0 if the attribute never appeared.
    /// </summary>
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }
    
    /// <summary>
    /// Raw text that may be null, a timestamp, or a name such as never; callers that parse it must
    /// handle each form.
    /// </summary>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    
    /// <summary>
    /// Both interval bounds are strings, so a caller must parse them before comparing or ordering
    /// them.
    /// </summary>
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
    /// Appends mo to the inherited child list after a direct cast. An object that is not an AciBase
    /// makes the cast throw InvalidCastException, and nothing is added. Unlike the pMo constructor,
    /// this sets no parent link.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing it in, so any other bits previously
    /// held in dirtyMask0 are cleared by this call.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Convenience overload that uses the element name isisFtagTreeStats1mo, the same name Meta
    /// registers, and passes the option through unchanged.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "isisFtagTreeStats1mo", option);
    }
    
    /// <summary>
    /// Writes this object as one element named localName. The option gates output twice: Dirty with
    /// a clean object writes nothing at all, and any option other than All suppresses every
    /// attribute. In that case only the element and whatever childWriteXml emits are written.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With option Dirty and IsDirty() false, no start tag is written, so the method returns
        // without needing a matching end tag and the caller's XML stays balanced.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;
        {
            // Opens the element. Every WriteAttributeString below must come before childWriteXml,
            // because XmlWriter cannot add attributes once child content has been written.
            w.WriteStartElement(localName);
            // Attributes are emitted in alphabetical order of their names, the same order the
            // LoadFromXml switch lists them. The numeric ones go through XmlConvert.ToString, so
            // their text does not depend on the current culture.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyAvg", XmlConvert.ToString((uint)avgAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyBase", XmlConvert.ToString((uint)avgAvgPenaltyBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyCum", XmlConvert.ToString((uint)avgAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyLast", XmlConvert.ToString((uint)avgAvgPenaltyLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyMax", XmlConvert.ToString((uint)avgAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyMin", XmlConvert.ToString((uint)avgAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyPer", XmlConvert.ToString((uint)avgAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All)
            {
                // For example, 0.5 is written as "0.5" under any locale, and non-finite values
                // become INF, -INF or NaN.
                w.WriteAttributeString("avgAvgPenaltyRate", XmlConvert.ToString((double)avgAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltySpct", XmlConvert.ToString((ushort)avgAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Thr strings are passed through untouched; no pattern check happens on output.
                w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyTr", XmlConvert.ToString((int)avgAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgAvgPenaltyTrBase", XmlConvert.ToString((uint)avgAvgPenaltyTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyAvg", XmlConvert.ToString((uint)avgMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyBase", XmlConvert.ToString((uint)avgMaxPenaltyBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyCum", XmlConvert.ToString((uint)avgMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyLast", XmlConvert.ToString((uint)avgMaxPenaltyLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyMax", XmlConvert.ToString((uint)avgMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyMin", XmlConvert.ToString((uint)avgMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyPer", XmlConvert.ToString((uint)avgMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyRate", XmlConvert.ToString((double)avgMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltySpct", XmlConvert.ToString((ushort)avgMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyTr", XmlConvert.ToString((int)avgMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("avgMaxPenaltyTrBase", XmlConvert.ToString((uint)avgMaxPenaltyTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction takes its alphabetical place between the avgMaxPenalty attributes
                // and cnt.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // The cast matches the field type and selects the ushort overload of
                // XmlConvert.ToString.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyAvg", XmlConvert.ToString((uint)curAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyBase", XmlConvert.ToString((uint)curAvgPenaltyBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyCum", XmlConvert.ToString((uint)curAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyLast", XmlConvert.ToString((uint)curAvgPenaltyLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyMax", XmlConvert.ToString((uint)curAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyMin", XmlConvert.ToString((uint)curAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyPer", XmlConvert.ToString((uint)curAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyRate", XmlConvert.ToString((double)curAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltySpct", XmlConvert.ToString((ushort)curAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyTr", XmlConvert.ToString((int)curAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curAvgPenaltyTrBase", XmlConvert.ToString((uint)curAvgPenaltyTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // From here the curMaxPenalty values use the ulong overload, so a counter of
                // 5000000000 is written as "5000000000" without truncation.
                w.WriteAttributeString("curMaxPenaltyAvg", XmlConvert.ToString((ulong)curMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyBase", XmlConvert.ToString((ulong)curMaxPenaltyBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyCum", XmlConvert.ToString((ulong)curMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyLast", XmlConvert.ToString((ulong)curMaxPenaltyLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyMax", XmlConvert.ToString((ulong)curMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyMin", XmlConvert.ToString((ulong)curMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyPer", XmlConvert.ToString((ulong)curMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyRate", XmlConvert.ToString((double)curMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltySpct", XmlConvert.ToString((ushort)curMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Uses the long overload for the single signed 64-bit field.
                w.WriteAttributeString("curMaxPenaltyTr", XmlConvert.ToString((long)curMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("curMaxPenaltyTrBase", XmlConvert.ToString((ulong)curMaxPenaltyTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is inherited rather than declared here. It is written between the
                // curMaxPenalty attributes and lastCollOffset to keep alphabetical order.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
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
                // When rn is null or empty but dn is not, rn is derived from dn. The
                // balancing-group pattern matches from the start up to the last slash outside
                // square brackets and removes it. For dn p-1/n-2/leaf the result is leaf; for
                // x/[y/z] the slash inside the brackets is skipped and the result is [y/z]. A dn
                // with no such slash comes back unchanged, and a non-empty rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited and written last. It is the one attribute whose meta is
                // marked ReadWrite.
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, so nested elements
            // follow the attribute list inside this element; the same option is passed down to
            // them.
            childWriteXml(w, option);
            // Closes the element opened above; this runs on every path that wrote the start tag.
            w.WriteEndElement();
        }
    }
    /// <summary>
    /// Lists the same five privilege names, in the same order, as the privilege array passed to
    /// Meta below. The two are separate array instances, so writing into this public array leaves
    /// the one given to Meta unchanged.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        "access-protocol-l3",
        "admin",
        "fabric-protocol-l3",
        "tenant-ext-protocol-l3",
        "tenant-protocol-l3"};
    
    /// <summary>
    /// Reads an element while the reader is positioned on its start tag: first all attributes,
    /// then, unless the element is empty, nested child elements until this element's end tag. The
    /// handle is stored through SetHandle and handed unchanged to every child, so the whole loaded
    /// subtree shares it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // Captured before moving to the attributes, because XmlReader.IsEmptyElement reports false
        // once the reader sits on an attribute node.
        bool empty = r.IsEmptyElement;
        // Applied before any attribute is parsed; the default null handle is passed to SetHandle
        // as is.
        this.SetHandle(Acihandle);
        
        // MoveToNextAttribute visits the attributes in document order and returns false when none
        // remain, which ends the loop.
        while (r.MoveToNextAttribute())
        {
            // The try wraps one attribute at a time, so a bad value diverts only that attribute
            // and parsing continues with the next one.
            try
            {
                // Names are matched exactly and case-sensitively; an attribute spelled
                // AvgAvgPenaltyAvg, for example, falls through to the default case.
                switch (r.Name)
                {
                    case "avgAvgPenaltyAvg":
                        // XmlConvert.ToUInt32 throws on text such as -1, 1.5 or 4294967296.
                        // Control then goes to the catch, and this field keeps its previous value.
                        this.avgAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyBase":
                        this.avgAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyCum":
                        this.avgAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyLast":
                        this.avgAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyMax":
                        this.avgAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyMin":
                        this.avgAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyPer":
                        this.avgAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyRate":
                        // Parsing uses XML number syntax independent of culture, so a comma
                        // decimal separator fails and the text goes to xtraProperty, while INF,
                        // -INF and NaN are accepted.
                        this.avgAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgAvgPenaltySpct":
                        this.avgAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgAvgPenaltyThr":
                        // The Thr, childAction and timestamp attributes are taken as raw strings,
                        // so these cases cannot throw.
                        this.avgAvgPenaltyThr = (r.Value);
                        break;
                    case "avgAvgPenaltyTr":
                        this.avgAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "avgAvgPenaltyTrBase":
                        this.avgAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyAvg":
                        this.avgMaxPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyBase":
                        this.avgMaxPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyCum":
                        this.avgMaxPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyLast":
                        this.avgMaxPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyMax":
                        this.avgMaxPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyMin":
                        this.avgMaxPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyPer":
                        this.avgMaxPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyRate":
                        this.avgMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgMaxPenaltySpct":
                        this.avgMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgMaxPenaltyThr":
                        this.avgMaxPenaltyThr = (r.Value);
                        break;
                    case "avgMaxPenaltyTr":
                        this.avgMaxPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "avgMaxPenaltyTrBase":
                        this.avgMaxPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = (r.Value);
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "curAvgPenaltyAvg":
                        this.curAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyBase":
                        this.curAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyCum":
                        this.curAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyLast":
                        this.curAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyMax":
                        this.curAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyMin":
                        this.curAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyPer":
                        this.curAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyRate":
                        this.curAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "curAvgPenaltySpct":
                        this.curAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "curAvgPenaltyThr":
                        this.curAvgPenaltyThr = (r.Value);
                        break;
                    case "curAvgPenaltyTr":
                        this.curAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "curAvgPenaltyTrBase":
                        this.curAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curMaxPenaltyAvg":
                        // 64-bit parse for the curMaxPenalty group; any value up to
                        // 18446744073709551615 loads without error.
                        this.curMaxPenaltyAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyBase":
                        this.curMaxPenaltyBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyCum":
                        this.curMaxPenaltyCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyLast":
                        this.curMaxPenaltyLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyMax":
                        this.curMaxPenaltyMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyMin":
                        this.curMaxPenaltyMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyPer":
                        this.curMaxPenaltyPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyRate":
                        this.curMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "curMaxPenaltySpct":
                        this.curMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "curMaxPenaltyThr":
                        this.curMaxPenaltyThr = (r.Value);
                        break;
                    case "curMaxPenaltyTr":
                        // Signed 64-bit parse, the only ToInt64 call in the switch.
                        this.curMaxPenaltyTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "curMaxPenaltyTrBase":
                        this.curMaxPenaltyTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dn":
                        // dn goes into the inherited field. The rn case below reads it, so a
                        // derived rn is only available when dn appeared earlier in the attribute
                        // list or was already set before this call.
                        dn = (r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = (r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = (r.Value);
                        break;
                    case "repIntvStart":
                        this.repIntvStart = (r.Value);
                        break;
                    case "rn":
                        // Applies the same derivation as WriteXml: an empty rn attribute with a
                        // known dn becomes the part of dn after its last slash outside brackets.
                        // For example, dn a/b/[c/d] with rn="" stores [c/d]. A non-empty rn is
                        // kept verbatim.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = (r.Value);
                        break;
                    default:
                            // Unrecognized attributes are kept under their name with the first
                            // character upper-cased through Utils.FirstCharUpper, so fooBar is
                            // stored under FooBar. If this Add throws, the catch below stores the
                            // value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch
            {
                // Any exception from the case ends up here, whether it is a parse failure or a
                // failed Add. The indexer assignment stores or overwrites the raw text under the
                // upper-cased name, so a later failing attribute with the same name replaces an
                // earlier one.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // An empty element has no children and no end tag to consume, so returning here avoids
        // reading past it into the parent's content.
        if (empty)
            return;
            
        // Each Read advances one node. Children consume their own content through their
        // LoadFromXml calls, so this loop sees only this element's direct child elements and its
        // own end tag.
        while (r.Read())
        {
            // Nested end tags are consumed inside each child's LoadFromXml, so the EndElement seen
            // here belongs to this element; the reader is left positioned on it.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            
            // The child's type comes solely from the element name, through
            // ClassFactory.CreateObject.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child is added before it is loaded, so it is already in the list even if its
            // LoadFromXml throws partway through.
            this.child.Add(child);
            // Recursion passes the same reader and handle; the child reads its own attributes and
            // subtree from that reader before this loop continues.
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the literal text None for every instance. It reads no field and does not derive a
    /// parent name from dn.
    /// </summary>
    public string MakePDn()
        {
            // string.Format with no arguments returns its format string, so a brace added to this
            // text would have to be doubled or the call would throw FormatException.
            string pDn = string.Format("None");
            return pDn;
        }
    
    /// <summary>
    /// Describes the avgAvgPenaltyAvg attribute with, in order: display name, XML name, CLR type,
    /// the shared version constant, read-only access, two null uint? arguments, a null pattern, an
    /// empty string array and a one-element range array. The ...Meta fields below take the same
    /// arguments in the same order.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta = new AciPropertyMeta("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta = new AciPropertyMeta("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// The Type argument mirrors the field type declared above, here double; keep the two in step
    /// if a field's type changes.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// Matched against a whole value, the pattern accepts a comma-separated list of at most 58
    /// tokens drawn from the fixed alternation: up to 57 tokens each followed by a comma, then one
    /// optional final token. It accepts, for example, avgCrit,maxHigh, and it also accepts an empty
    /// string. Adding a token means editing both alternations here and in the three other Thr
    /// metas.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta = new AciPropertyMeta("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta = new AciPropertyMeta("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta = new AciPropertyMeta("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta = new AciPropertyMeta("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// Type ushort matches the cnt field; as in the other metas, two null uint? arguments follow
    /// the access type.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta = new AciPropertyMeta("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyLastMeta = new AciPropertyMeta("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta = new AciPropertyMeta("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// The curMaxPenalty metas declare ulong (and long for Tr), matching their 64-bit fields, while
    /// carrying the same range string as the 32-bit groups.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta = new AciPropertyMeta("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyLastMeta = new AciPropertyMeta("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta = new AciPropertyMeta("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// Dn and Rn are the only metas that pass explicit uint? values, 0 and 256, in the two slots
    /// every other meta leaves null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// The timestamp pattern is: four-digit year, month 01 to 12, two-digit day, the letter T, hour
    /// 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction, and an optional
    /// offset. Only a plus sign is allowed before the offset. ModTs alone also lists defaultValue
    /// and never in the string array that the other metas leave empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// Uses the same timestamp pattern as ModTs, but its list of named values is empty.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
    );
          
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// Takes the same explicit 0 and 256 values as DnMeta; the rn text it describes may be derived
    /// from dn by WriteXml and LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] { "0-4294967295" }
    );
          
    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows a comma-separated combination of
    /// up to three of created, modified and deleted, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
    );
    
    /// <summary>
    /// Class-level description: the type and element names, the CDisisFtagTreeStats1mo string, the
    /// version constant, OutputOnly access, an empty array, the same five privileges as
    /// AccessPrivilege, and 56 property metas. The metas are in alphabetical order, matching
    /// WriteXml's attribute order; childAction is written to XML but is not listed.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStats1mo", "isisFtagTreeStats1mo", "CDisisFtagTreeStats1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {
        AvgAvgPenaltyAvgMeta,AvgAvgPenaltyBaseMeta,AvgAvgPenaltyCumMeta,AvgAvgPenaltyLastMeta,AvgAvgPenaltyMaxMeta,AvgAvgPenaltyMinMeta,AvgAvgPenaltyPerMeta,AvgAvgPenaltyRateMeta,AvgAvgPenaltySpctMeta,AvgAvgPenaltyThrMeta,AvgAvgPenaltyTrMeta,AvgAvgPenaltyTrBaseMeta,AvgMaxPenaltyAvgMeta,AvgMaxPenaltyBaseMeta,AvgMaxPenaltyCumMeta,AvgMaxPenaltyLastMeta,AvgMaxPenaltyMaxMeta,AvgMaxPenaltyMinMeta,AvgMaxPenaltyPerMeta,AvgMaxPenaltyRateMeta,AvgMaxPenaltySpctMeta,AvgMaxPenaltyThrMeta,AvgMaxPenaltyTrMeta,AvgMaxPenaltyTrBaseMeta,CntMeta,CurAvgPenaltyAvgMeta,CurAvgPenaltyBaseMeta,CurAvgPenaltyCumMeta,CurAvgPenaltyLastMeta,CurAvgPenaltyMaxMeta,CurAvgPenaltyMinMeta,CurAvgPenaltyPerMeta,CurAvgPenaltyRateMeta,CurAvgPenaltySpctMeta,CurAvgPenaltyThrMeta,CurAvgPenaltyTrMeta,CurAvgPenaltyTrBaseMeta,CurMaxPenaltyAvgMeta,CurMaxPenaltyBaseMeta,CurMaxPenaltyCumMeta,CurMaxPenaltyLastMeta,CurMaxPenaltyMaxMeta,CurMaxPenaltyMinMeta,CurMaxPenaltyPerMeta,CurMaxPenaltyRateMeta,CurMaxPenaltySpctMeta,CurMaxPenaltyThrMeta,CurMaxPenaltyTrMeta,CurMaxPenaltyTrBaseMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta
            }
    );

}
}
