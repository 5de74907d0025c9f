/*
 * Models one output-only record of egress packet statistics. The statistics come as three parallel
 * families of counters (flood, multicast and unicast), each with the same suffixes such as Avg,
 * Cum, Max, Min, Rate and Thr, plus count, interval and timestamp fields. LoadFromXml fills the
 * private fields from the attributes of one XML element and sends any attribute it cannot match or
 * parse into xtraProperty. It then builds child objects through ClassFactory by recursing into
 * their own LoadFromXml. WriteXml does the reverse: it emits the fields as attributes and then
 * hands off to childWriteXml for the children. The static Meta region describes each property's
 * type, access and allowed pattern, while dn, rn, status, child, xtraProperty and dirtyMask0 come
 * from the base class; because rn can be derived from dn, dn should be known before rn is read or
 * written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Calranex.Aci
{
    using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


/// <summary>
/// Exposes its statistics only through get-only properties, so LoadFromXml is the only method here
/// that assigns the private fields; a caller cannot set a counter directly and must reload from XML
/// to change it.
/// </summary>
public class EqptEgrPkts15min : ManagedObject
{
    /// <summary>
    /// Raw text of the childAction attribute, kept without parsing; unlike the other written
    /// properties it has no descriptor in the Meta list, even though WriteXml emits it.
    /// </summary>
    private String childAction;
    /// <summary>
    /// A ushort, so LoadFromXml only accepts 0 to 65535; a value such as 70000 makes
    /// XmlConvert.ToUInt16 throw, which sends the text to xtraProperty and leaves cnt at its
    /// previous value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// First field of the flood family; the multicast and unicast families repeat the same twelve
    /// suffixes with the same types in the same order, so a change to one family usually has to be
    /// mirrored in the fields, getters, WriteXml, LoadFromXml and Meta for all three.
    /// </summary>
    private ulong floodAvg;
    private ulong floodBase;
    private ulong floodCum;
    private ulong floodLast;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    /// <summary>
    /// The only floating-point member of the flood family; it is parsed and written through
    /// XmlConvert, so its text uses invariant XML formatting whatever the current culture is.
    /// </summary>
    private double floodRate;
    /// <summary>
    /// A ushort like cnt, so any attribute value above 65535 or below zero fails to parse and lands
    /// in xtraProperty instead.
    /// </summary>
    private ushort floodSpct;
    /// <summary>
    /// Held as free text; FloodThrMeta gives a pattern of comma-separated threshold names for it,
    /// but LoadFromXml stores whatever text the attribute carries.
    /// </summary>
    private String floodThr;
    /// <summary>
    /// A signed long, unlike the neighbouring ulong counters, so this flood field can hold a
    /// negative value such as -5.
    /// </summary>
    private long floodTr;
    private ulong floodTrBase;
    /// <summary>
    /// A uint, so the accepted range when parsed by XmlConvert.ToUInt32 is 0 to 4294967295.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Timestamp kept as the raw attribute text; this class never converts it to a date, so any
    /// comparison on it here would be a string comparison.
    /// </summary>
    private String modTs;
    private ulong multicastAvg;
    private ulong multicastBase;
    private ulong multicastCum;
    private ulong multicastLast;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private String multicastThr;
    private long multicastTr;
    private ulong multicastTrBase;
    /// <summary>
    /// Both interval bounds are stored as text, like modTs, in whatever format the source XML
    /// supplied.
    /// </summary>
    private String repIntvEnd;
    private String repIntvStart;
    private ulong unicastAvg;
    private ulong unicastBase;
    private ulong unicastCum;
    private ulong unicastLast;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private String unicastThr;
    private long unicastTr;
    private ulong unicastTrBase;
/// <summary>
/// The value 0xf covers the low four bits of dirtyMask0 when MarkDirty runs.
/// </summary>
private const uint FLD_MASK0 = 0xf;
    /// <summary>
    /// Static, so one map is shared by every instance; the static constructor at the end of the
    /// class creates it empty.
    /// </summary>
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Leaves the object without a parent; every numeric field starts at zero and every string
    /// field at null until LoadFromXml assigns them.
    /// </summary>
    public EqptEgrPkts15min() { }

    
    /// <summary>
    /// Links both ways: the parent is recorded on this object first, then this object is registered
    /// with the parent. A null pMo makes the AddManagedObject call throw a NullReferenceException.
    /// </summary>
    public EqptEgrPkts15min(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining bits, so any narrower mask set
    /// earlier is replaced by all four bits; WriteXml with the Dirty option checks IsDirty before
    /// writing anything.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// protected internal, so only code in the same assembly or in derived types can read it,
    /// unlike the public statistic getters below.
    /// </summary>
    protected internal String ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    /// <summary>
    /// Read-only view of cnt; there is no setter, so the value changes only when LoadFromXml runs
    /// again.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }
    /// <summary>
    /// The getters from here to UnicastTrBase each return one private field unchanged, with no
    /// conversion or caching.
    /// </summary>
    public ulong FloodAvg
    {
        get
        {
            return this.floodAvg;
        }
    }
    public ulong FloodBase
    {
        get
        {
            return this.floodBase;
        }
    }
    public ulong FloodCum
    {
        get
        {
            return this.floodCum;
        }
    }
    public ulong FloodLast
    {
        get
        {
            return this.floodLast;
        }
    }
    public ulong FloodMax
    {
        get
        {
            return this.floodMax;
        }
    }
    public ulong FloodMin
    {
        get
        {
            return this.floodMin;
        }
    }
    public ulong FloodPer
    {
        get
        {
            return this.floodPer;
        }
    }
    public double FloodRate
    {
        get
        {
            return this.floodRate;
        }
    }
    public ushort FloodSpct
    {
        get
        {
            return this.floodSpct;
        }
    }
    /// <summary>
    /// Returns the text exactly as loaded, which is null when the attribute never appeared.
    /// </summary>
    public String FloodThr
    {
        get
        {
            return this.floodThr;
        }
    }
    /// <summary>
    /// Signed, so this getter can report a negative value.
    /// </summary>
    public long FloodTr
    {
        get
        {
            return this.floodTr;
        }
    }
    public ulong FloodTrBase
    {
        get
        {
            return this.floodTrBase;
        }
    }
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }
    /// <summary>
    /// A string rather than a DateTime, and null until a modTs attribute has been loaded.
    /// </summary>
    public String ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    /// <summary>
    /// The multicast getters mirror the flood getters one to one in name, type and order.
    /// </summary>
    public ulong MulticastAvg
    {
        get
        {
            return this.multicastAvg;
        }
    }
    public ulong MulticastBase
    {
        get
        {
            return this.multicastBase;
        }
    }
    public ulong MulticastCum
    {
        get
        {
            return this.multicastCum;
        }
    }
    public ulong MulticastLast
    {
        get
        {
            return this.multicastLast;
        }
    }
    public ulong MulticastMax
    {
        get
        {
            return this.multicastMax;
        }
    }
    public ulong MulticastMin
    {
        get
        {
            return this.multicastMin;
        }
    }
    public ulong MulticastPer
    {
        get
        {
            return this.multicastPer;
        }
    }
    public double MulticastRate
    {
        get
        {
            return this.multicastRate;
        }
    }
    public ushort MulticastSpct
    {
        get
        {
            return this.multicastSpct;
        }
    }
    public String MulticastThr
    {
        get
        {
            return this.multicastThr;
        }
    }
    public long MulticastTr
    {
        get
        {
            return this.multicastTr;
        }
    }
    public ulong MulticastTrBase
    {
        get
        {
            return this.multicastTrBase;
        }
    }
    /// <summary>
    /// Both interval bounds are returned as strings; this class never checks that the end falls
    /// after the start.
    /// </summary>
    public String RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }
    public String RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }
    /// <summary>
    /// The unicast getters again mirror the flood group in name, type and order.
    /// </summary>
    public ulong UnicastAvg
    {
        get
        {
            return this.unicastAvg;
        }
    }
    public ulong UnicastBase
    {
        get
        {
            return this.unicastBase;
        }
    }
    public ulong UnicastCum
    {
        get
        {
            return this.unicastCum;
        }
    }
    public ulong UnicastLast
    {
        get
        {
            return this.unicastLast;
        }
    }
    public ulong UnicastMax
    {
        get
        {
            return this.unicastMax;
        }
    }
    public ulong UnicastMin
    {
        get
        {
            return this.unicastMin;
        }
    }
    public ulong UnicastPer
    {
        get
        {
            return this.unicastPer;
        }
    }
    public double UnicastRate
    {
        get
        {
            return this.unicastRate;
        }
    }
    public ushort UnicastSpct
    {
        get
        {
            return this.unicastSpct;
        }
    }
    public String UnicastThr
    {
        get
        {
            return this.unicastThr;
        }
    }
    public long UnicastTr
    {
        get
        {
            return this.unicastTr;
        }
    }
    public ulong UnicastTrBase
    {
        get
        {
            return this.unicastTrBase;
        }
    }

    /// <summary>
    /// The cast assumes mo is an AciBase, and any other ManagedObject makes it throw
    /// InvalidCastException; unlike the constructor that takes a parent, this only appends to
    /// child.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the fixed element name eqptEgrPkts15min, which is the same XML name passed as the
    /// second argument to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
    {
        this.WriteXml(w, "eqptEgrPkts15min", option);
    }

    /// <summary>
    /// Writes one element named localName with this object's values as attributes, then its
    /// children, then the closing tag. Every attribute is guarded by option == All, so with any
    /// other option that passes the dirty check the element is written with no attributes and only
    /// its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) 
    {
        // With the Dirty option, a clean object writes nothing at all, not even an empty element,
        // and its children are skipped along with it.
        if (option == WriteXmlOption.Dirty && !IsDirty()) 
        {
            return;
        }
        // Attributes can only be added after WriteStartElement and before any child content, so
        // all the attribute writes below must stay between this call and childWriteXml.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) 
        {
            // String fields are written as they are; the numeric fields below go through
            // XmlConvert.ToString, so their text is in the invariant form that the XmlConvert
            // parsers in LoadFromXml expect.
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All) 
        {
            // dn comes from the base class; it sits in alphabetical order among this class's own
            // attributes, matching the case order in LoadFromXml.
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodThr", this.floodThr);
        }
        if (option == WriteXmlOption.All) 
        {
            // A long can be negative, and XmlConvert writes it with a leading minus sign, as in
            // -5.
            w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastThr", this.multicastThr);
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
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
        // When rn is empty but dn is set, rn is rebuilt by deleting everything up to the last
        // slash outside square brackets. The balancing group pushes on [ and pops on ], and
        // (?(d)(?!)) rejects a match while a bracket is still open. For dn "a/b-[c/d]" the match
        // is "a/", giving rn "b-[c/d]"; if dn has no slash outside brackets, nothing matches and
        // the whole dn is written.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) 
        {
            // status is base-class state and the only property that its descriptor marks
            // ReadWrite; it is written as plain text.
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastThr", this.unicastThr);
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
        }
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
        }
        // Children are written after every attribute and before the end tag, because an XmlWriter
        // cannot add attributes to an element once content has been written inside it.
        this.childWriteXml(w, option);
        // Closes the element opened above; with the Dirty option it is reached only when IsDirty
        // returned true.
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads one element: first every attribute on it, then, unless it was self-closing, each child
    /// element until its own end tag. The reader must be on the element start when called; it
    /// returns on the end tag, or for an empty element on its last attribute, or on the element
    /// itself if it had none.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop because IsEmptyElement reports false once the reader
        // sits on an attribute node; checking later would treat a self-closing element as having
        // children and read past it into its siblings.
        bool inChild = r.IsEmptyElement;
        // The handle is set before parsing, and the same handle is passed to every child below, so
        // the whole subtree shares it.
        SetHandle(Acihandle);
        // Walks the attributes in document order; the switch is case-sensitive, so an attribute
        // named "Cnt" does not set cnt and goes to xtraProperty.
        while (r.MoveToNextAttribute())
        {
            // Each attribute has its own try, so a bad value costs only that attribute and the
            // loop moves on to the next one.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // The XmlConvert parsers throw on empty text, on text that is not a number
                        // and on values outside the field's type, for example "-1" for a ushort;
                        // the catch below handles all of these.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // The rn case below reads this.dn, so when rn comes before dn in the
                        // element, the rn fallback sees whatever dn held before this call.
                        dn = r.Value;
                        break;
                    case "floodAvg":
                        floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodBase":
                        floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodLast":
                        floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        // Accepts INF, -INF and NaN as well as ordinary decimal and exponent
                        // forms.
                        floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        floodThr = r.Value;
                        break;
                    case "floodTr":
                        // A signed parse, so text such as "-12" loads here, whereas the same text
                        // in a ulong field fails and goes to xtraProperty.
                        floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodTrBase":
                        floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "multicastAvg":
                        multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastBase":
                        multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastLast":
                        multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "multicastTrBase":
                        multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
            // An empty rn attribute is replaced by the part of dn after its last slash outside
            // square brackets, using the same pattern as WriteXml; with dn "a/b-[c/d]" and rn "",
            // the result is "b-[c/d]". If dn is also empty, rn becomes the empty attribute value.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // Stored as raw text; the created/modified/deleted pattern in StatusMeta
                        // is not applied here.
                        status = r.Value;
                        break;
                    case "unicastAvg":
                        unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastTrBase":
                        unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    default:
                        // Attributes this class does not model are kept in xtraProperty under a
                        // key made from the name by Utils.FirstCharUpper. Add throws if that key
                        // already exists, and the catch then turns the call into an overwrite.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
 // Reached for a failed parse or a duplicate key; the indexer replaces any earlier entry, so the
 // last value for a name wins. For example, cnt="70000" overflows a ushort, leaves cnt unchanged
 // and stores "70000" under the key made from cnt.
 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (inChild) return;



        // Each Read advances one node; nested children consume their own subtrees in the recursive
        // call, so the next EndElement seen at this level is this element's own.
        while(r.Read())
        {
            // Stops at this element's end tag and leaves the reader on it for the caller.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace, comments and similar nodes between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            {
                // The element name picks the concrete type. The new object is added to child
                // before it is loaded, so it is already in the list if its own LoadFromXml throws
                // part-way.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Passes the same reader and handle on; the child reads its attributes and any
                // children of its own and returns once its subtree is consumed.
                child.LoadFromXml(r , Acihandle);
            }
        }
    }

    
    /// <summary>
    /// Returns the fixed text "None" on every call, without looking at any field or parent.
    /// </summary>
    public string MakePDn() 
    {
        return String.Format("None");
    }

    #region Meta
    /// <summary>
    /// Meta receives a separate { "admin" } array of its own rather than this field, so the two are
    /// distinct objects.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// Each property descriptor gives the property name, the XML attribute name, the field's type,
    /// a version marker and an access type; cnt is declared ushort here, matching the field.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    /// <summary>
    /// Dn and Rn are the only descriptors that pass 0 and 256 in the two slots where every other
    /// descriptor passes null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    /// <summary>
    /// The pattern accepts zero to 57 threshold names, each followed by a comma, and then an
    /// optional final name, so up to 58 names in one comma-separated value; MulticastThr and
    /// UnicastThr repeat the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    /// <summary>
    /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
    /// minutes and seconds 00 to 59, optional three-digit milliseconds and an optional + offset of
    /// two 00-to-59 parts. ModTs is the only descriptor with a non-empty list of extra values, here
    /// defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta but with an empty extra-values list;
    /// RepIntvStartMeta below repeats it.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });



    /// <summary>
    /// Rn is marked read-only here, although WriteXml and LoadFromXml can both fill it from dn when
    /// it is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });



    /// <summary>
    /// Status is the only descriptor with ReadWrite access; its pattern allows up to three of
    /// created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });



    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


    /// <summary>
    /// The class-level descriptor gives the class name, the XML element name used by WriteXml, a
    /// further name, the same version marker, OutputOnly access and the admin privilege. It lists
    /// the property descriptors in alphabetical attribute order from Cnt to UnicastTrBase, and
    /// childAction has no descriptor in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts15min", "eqptEgrPkts15min", "CDeqptEgrPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});

   #endregion








/// <summary>
/// The static constructor runs once per type, before the first use, and leaves propertyIndex as an empty map
/// with an initial capacity of zero.
/// </summary>
static EqptEgrPkts15min() {
        propertyIndex = new Dictionary<string, int>(0);
    }

}
}
