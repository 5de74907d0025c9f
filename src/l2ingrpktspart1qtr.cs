/*
 * Holds one read-only record of numeric statistics and carries it to and from XML. The statistics
 * come in four groups of twelve fields (drop, flood, multicast and unicast), plus a few
 * identifying values. LoadFromXml is the only shown code that assigns the private fields. It reads
 * one element's attributes, converts numbers with XmlConvert, keeps unknown or unconvertible
 * attributes in xtraProperty, then builds nested children through ClassFactory. WriteXml emits the
 * same attribute names back, and MakeRn rebuilds the relative name from nodeId. The static
 * AciPropertyMeta entries and Meta describe each attribute's type, access, bounds and pattern.
 */
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// Every field has a getter only, so callers cannot change a loaded value through this class. Meta
/// marks the class OutputOnly and every counter property ReadOnly. The members dn, rn, status,
/// child, xtraProperty and dirtyMask0 are not declared here; they are inherited from ManagedObject
/// or its bases and used directly.
/// </summary>
public class L2IngrPktsPart1qtr:ManagedObject
{
    /// <summary>
    /// Stored as the raw attribute string and written back only under WriteXmlOption.All. Unlike
    /// every other field, it has no AciPropertyMeta entry in Meta's Props list, and its getter is
    /// protected internal rather than public.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so text such as "70000" or "-1" throws inside LoadFromXml.
    /// The catch then stores the raw text in xtraProperty, and cnt keeps its earlier value, which
    /// is 0 on a fresh object.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// First of the twelve drop fields; the flood, multicast and unicast groups below repeat the
    /// same suffixes and types. In each group the Avg, Base, Cum, Last, Max, Min, Per and TrBase
    /// fields are ulong, Rate is double, Spct is ushort, Thr is string and Tr is long. LoadFromXml
    /// uses the matching XmlConvert parser for each.
    /// </summary>
    private ulong dropAvg;
    private ulong dropBase;
    private ulong dropCum;
    private ulong dropLast;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    /// <summary>
    /// A ushort like cnt, so LoadFromXml diverts any value above 65535, or any negative text, to
    /// xtraProperty and leaves this field unchanged.
    /// </summary>
    private ushort dropSpct;
    /// <summary>
    /// Kept as the raw attribute string. DropThrMeta gives a pattern for a comma-separated list of
    /// fixed words, but LoadFromXml stores whatever text arrives without checking it against that
    /// pattern.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// The one signed number in the group. XmlConvert.ToInt64 accepts a leading minus, so "-42"
    /// loads as -42 here, while the same text in any ulong field of the group would be diverted to
    /// xtraProperty.
    /// </summary>
    private long dropTr;
    /// <summary>
    /// Parsed as ulong, unlike the signed dropTr next to it, so the two need different XmlConvert
    /// parsers on load.
    /// </summary>
    private ulong dropTrBase;
    /// <summary>
    /// Opens the flood group, which mirrors the drop group field for field. Each field is read,
    /// written and described the same way, only under flood-prefixed attribute names.
    /// </summary>
    private ulong floodAvg;
    private ulong floodBase;
    private ulong floodCum;
    private ulong floodLast;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    /// <summary>
    /// A double handled exactly like dropRate, including the "INF", "-INF" and "NaN" text forms on
    /// both load and write.
    /// </summary>
    private double floodRate;
    private ushort floodSpct;
    /// <summary>
    /// An unchecked string; FloodThrMeta carries the same list pattern that DropThrMeta does.
    /// </summary>
    private string floodThr;
    /// <summary>
    /// Signed like dropTr, so negative text loads here instead of failing conversion.
    /// </summary>
    private long floodTr;
    private ulong floodTrBase;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so text above 4294967295 or negative text fails conversion
    /// and lands in xtraProperty instead.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Held as text and never converted to a date. ModTsMeta allows a timestamp pattern or one of
    /// two listed words, yet LoadFromXml stores any string unchanged.
    /// </summary>
    private string modTs;
    /// <summary>
    /// Opens the multicast group, handled in the same way as the drop and flood groups under
    /// multicast-prefixed names.
    /// </summary>
    private ulong multicastAvg;
    private ulong multicastBase;
    private ulong multicastCum;
    private ulong multicastLast;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    /// <summary>
    /// A double that accepts and writes the XmlConvert forms for NaN and the infinities, like the
    /// other Rate fields.
    /// </summary>
    private double multicastRate;
    private ushort multicastSpct;
    /// <summary>
    /// Copied verbatim; MulticastThrMeta repeats the Thr list pattern without it being applied on
    /// load.
    /// </summary>
    private string multicastThr;
    /// <summary>
    /// Signed, unlike the ulong fields of the multicast group.
    /// </summary>
    private long multicastTr;
    private ulong multicastTrBase;
    /// <summary>
    /// The only property whose meta entry is marked Naming. MakeRn formats it into the relative
    /// name, so it must be loaded before MakeRn is called or the name ends in "-0".
    /// </summary>
    private uint nodeId;
    /// <summary>
    /// Stored as text. RepIntvEndMeta and RepIntvStartMeta give the same timestamp pattern as
    /// ModTsMeta but no list of words.
    /// </summary>
    private string repIntvEnd;
    /// <summary>
    /// Paired with repIntvEnd; both are copied verbatim between attribute and field with no
    /// parsing.
    /// </summary>
    private string repIntvStart;
    /// <summary>
    /// Opens the unicast group, the last of the four twelve-field groups, following the same names,
    /// types and handling.
    /// </summary>
    private ulong unicastAvg;
    private ulong unicastBase;
    private ulong unicastCum;
    private ulong unicastLast;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    /// <summary>
    /// Double; shares the NaN and infinity text handling of the other Rate fields.
    /// </summary>
    private double unicastRate;
    private ushort unicastSpct;
    /// <summary>
    /// A verbatim string, with the same Thr list pattern in UnicastThrMeta that is not enforced
    /// here.
    /// </summary>
    private string unicastThr;
    /// <summary>
    /// Signed long, parsed with XmlConvert.ToInt64 like the other three Tr fields.
    /// </summary>
    private long unicastTr;
    private ulong unicastTrBase;

    /// <summary>
    /// Leaves every field at its default and attaches to no parent: 0 for the integers, 0.0 for the
    /// doubles and null for the strings. LoadFromXml is what fills it.
    /// </summary>
    public L2IngrPktsPart1qtr()
    {
    }

    /// <summary>
    /// Links the new object with pMo in both directions: it first records pMo as this object's
    /// parent, then registers itself with pMo. pMo must not be null, since AddManagedObject is
    /// called on it.
    /// </summary>
    public L2IngrPktsPart1qtr(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The only shown method that assigns dirtyMask0. WriteXml under WriteXmlOption.Dirty skips the
    /// object when IsDirty reports it clean.
    /// </summary>
    public override void MarkDirty()
    {
        // Assigns the fixed value 15 outright instead of combining it with the current mask, so
        // calling MarkDirty twice leaves the same mask as calling it once.
        this.dirtyMask0 = 15;

    }

    /// <summary>
    /// Visible only to derived classes and the assembly. Outside callers see childAction only in
    /// the XML that WriteXml emits under WriteXmlOption.All.
    /// </summary>
    protected internal string ChildAction
    {
       get
        {
            return this.childAction;
        }
    }
    
    /// <summary>
    /// There is no setter, so the value changes only when LoadFromXml reads a convertible cnt
    /// attribute.
    /// </summary>
    public ushort Cnt
    {
       get
        {
            return this.cnt;
        }
    }
    
    /// <summary>
    /// The group getters return stored fields without computing anything. No Avg, Min or Max value
    /// is derived from the others here; each is taken exactly as loaded.
    /// </summary>
    public ulong DropAvg
    {
       get
        {
            return this.dropAvg;
        }
    }
    
    public ulong DropBase
    {
       get
        {
            return this.dropBase;
        }
    }
    
    public ulong DropCum
    {
       get
        {
            return this.dropCum;
        }
    }
    
    public ulong DropLast
    {
       get
        {
            return this.dropLast;
        }
    }
    
    public ulong DropMax
    {
       get
        {
            return this.dropMax;
        }
    }
    
    public ulong DropMin
    {
       get
        {
            return this.dropMin;
        }
    }
    
    public ulong DropPer
    {
       get
        {
            return this.dropPer;
        }
    }
    
    /// <summary>
    /// May return NaN or an infinity if the XML carried "NaN", "INF" or "-INF".
    /// </summary>
    public double DropRate
    {
       get
        {
            return this.dropRate;
        }
    }
    
    public ushort DropSpct
    {
       get
        {
            return this.dropSpct;
        }
    }
    
    /// <summary>
    /// Returns null when the element had no dropThr attribute, since nothing assigns a default
    /// string.
    /// </summary>
    public string DropThr
    {
       get
        {
            return this.dropThr;
        }
    }
    
    /// <summary>
    /// Signed, so callers can see negative values here, unlike the ulong properties around it.
    /// </summary>
    public long DropTr
    {
       get
        {
            return this.dropTr;
        }
    }
    
    public ulong DropTrBase
    {
       get
        {
            return this.dropTrBase;
        }
    }
    
    /// <summary>
    /// The flood getters, like the drop ones, hand back the loaded values untouched.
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
    
    /// <summary>
    /// Like DropRate, may return NaN or an infinity when the XML carried those forms.
    /// </summary>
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
    
    public string FloodThr
    {
       get
        {
            return this.floodThr;
        }
    }
    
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
    /// Returns the timestamp text as loaded, or null if absent; callers must parse it themselves.
    /// </summary>
    public string ModTs
    {
       get
        {
            return this.modTs;
        }
    }
    
    /// <summary>
    /// The multicast getters return the loaded fields with no computation.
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
    
    public string MulticastThr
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
    /// The same value that MakeRn embeds in the relative name.
    /// </summary>
    public uint NodeId
    {
       get
        {
            return this.nodeId;
        }
    }
    
    /// <summary>
    /// Raw text, null when the attribute was absent.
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
    /// The unicast getters follow the same read-only pattern as the other three groups.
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
    
    public string UnicastThr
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
    /// Appends mo to the child list after casting it to AciBase, so a ManagedObject that is not an
    /// AciBase throws InvalidCastException. Unlike the parent-taking constructor, it does not call
    /// SetParentManagedObject on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }
    
    /// <summary>
    /// Uses l2IngrPktsPart1qtr, the local name also given in Meta, as the element name.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrPktsPart1qtr", option);
    }
    
    /// <summary>
    /// Writes one element with this object's attributes, then its children, then closes it. Callers
    /// may pass another localName to wrap the same content under a different tag.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w,string localName,WriteXmlOption option = WriteXmlOption.All)
    {
        // Under WriteXmlOption.Dirty, an object that IsDirty does not flag produces no output at
        // all, not even an empty element, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        // XmlWriter accepts attributes only while the start tag is still open. Every branch below
        // must therefore come before childWriteXml writes any nested element.
        w.WriteStartElement(localName);

        // Every attribute is guarded by the same test. Under WriteXmlOption.All the full set is
        // written; under any other option, including Dirty for a dirty object, the element carries
        // no attributes and only its children are written. Attributes appear in alphabetical order
        // of name, with dn, rn and status included.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        // The inherited dn is written as stored.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", this.dn);
        // XmlConvert.ToString formats independently of the current culture, so the text matches
        // what XmlConvert.ToUInt64 reads back in LoadFromXml.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
        // String fields are written as stored, without checking them against the patterns in the
        // meta entries.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropThr", this.dropThr);
        // Signed long, so the written text may begin with a minus sign.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
        // The flood group is written in the same order and form as the drop group.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
        // Written in XmlConvert double form, like dropRate.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodThr", this.floodThr);
        // Signed like dropTr, and parsed back with XmlConvert.ToInt64.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
        // Written as a uint to match the XmlConvert.ToUInt32 parse on load.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        // The timestamp text is written back exactly as it was loaded.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
        // The multicast group follows, again alphabetically and in the same per-field form.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastThr", this.multicastThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
        // nodeId is written as an ordinary attribute as well as being embedded in the relative
        // name that MakeRn produces.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty and dn is not, a relative name is cut from dn. The pattern tracks
        // bracket depth with the balancing group d and matches from the start up to the last slash
        // outside all square brackets; that prefix is then removed. For dn
        // "sys/ctx-[a/b]/CDl2IngrPktsPart1qtr-7", the slash inside the brackets is skipped and
        // "CDl2IngrPktsPart1qtr-7" is written. A dn with no such slash is written whole, and the
        // derived value is not stored back into rn.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        // The inherited status string is written verbatim.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", this.status);
        // The unicast group closes the attribute list, written like the other three groups.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastThr", this.unicastThr);
        // Signed long, like the other Tr attributes.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));

        // Children are written after all attributes and with the same option. A Dirty write
        // therefore descends into children, which decide for themselves whether to appear.
        childWriteXml(w, option);
        // The early return for a clean Dirty object happens before the start tag, so start and end
        // tags always pair up.
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the element the reader is positioned on: first all its attributes into fields, then,
    /// unless the element is empty, each nested element as a child until its own end tag. Acihandle
    /// goes to SetHandle here and is passed unchanged to every child.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element. Reading it later would treat a
        // self-closing element as having content and consume the nodes that follow it.
        var isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Visits every attribute in document order and leaves the reader on the last one, from
        // which the later Read call moves on to the element's content.
        while (r.MoveToNextAttribute())
        {
            // The try wraps one attribute at a time, so a bad value affects only that attribute
            // and the remaining ones are still processed.
            try
            {
                // Names are matched exactly and case-sensitively. Every attribute that WriteXml
                // emits has a case here, so this object's own output reloads into the same fields.
                switch(r.Name)
                {
                   case "childAction":
                        this.childAction = r.Value;
                        break;

                    // XmlConvert conversions throw on text that is not a number or does not fit
                    // the field's type. The exception skips the assignment and sends control to
                    // the catch below.
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    // dn must be read before rn for the rn fallback below to see it. WriteXml
                    // emits dn first, so its own output meets this order.
                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "dropAvg":
                        this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropBase":
                        this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropCum":
                        this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropLast":
                        this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropMax":
                        this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropMin":
                        this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropPer":
                        this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    // Accepts ordinary decimal and exponent forms as well as "INF", "-INF" and
                    // "NaN".
                    case "dropRate":
                        this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "dropSpct":
                        this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    // Threshold strings are taken verbatim.
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;

                    // Parsed as signed, unlike the ulong fields of the group.
                    case "dropTr":
                        this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "dropTrBase":
                        this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    // The flood, multicast and unicast cases repeat the drop pattern, and a
                    // failure in one of them leaves only that field unchanged.
                    case "floodAvg":
                        this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodBase":
                        this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodLast":
                        this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodMax":
                        this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodMin":
                        this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodPer":
                        this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    // Parsed like dropRate, special forms included.
                    case "floodRate":
                        this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "floodSpct":
                        this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "floodThr":
                        this.floodThr = r.Value;
                        break;

                    case "floodTr":
                        this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "floodTrBase":
                        this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    // Timestamp strings are copied without parsing or checking.
                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    // The multicast cases mirror the drop cases one for one.
                    case "multicastAvg":
                        this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastBase":
                        this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastLast":
                        this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastMax":
                        this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastMin":
                        this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastPer":
                        this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastRate":
                        this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "multicastSpct":
                        this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;

                    case "multicastTr":
                        this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "multicastTrBase":
                        this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    // Sets the naming value that MakeRn later formats. A failed conversion leaves
                    // it at its previous value, 0 on a fresh object.
                    case "nodeId":
                        this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;

                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;

                    case "rn":
                        // An empty rn is replaced by the relative name cut from dn, using the same
                        // bracket-aware pattern as WriteXml. For dn "a/b/CDl2IngrPktsPart1qtr-5",
                        // rn becomes "CDl2IngrPktsPart1qtr-5". If dn has not been read yet or is
                        // empty, the empty value is kept as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        // The inherited status is set from the raw text; its pattern in StatusMeta
                        // is not applied here.
                        this.status = r.Value;
                        break;

                    // The unicast cases complete the same twelve-field pattern as the other
                    // groups.
                    case "unicastAvg":
                        this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastBase":
                        this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastLast":
                        this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastMax":
                        this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastMin":
                        this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastPer":
                        this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    // A double parse, so "NaN" and the infinity forms load rather than failing.
                    case "unicastRate":
                        this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "unicastSpct":
                        this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;

                    // A signed parse, so negative text is accepted for this field.
                    case "unicastTr":
                        this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "unicastTrBase":
                        this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                  default:
                        // An attribute without its own case is kept in xtraProperty under the key
                        // that Utils.FirstCharUpper returns for its name, so unknown attributes
                        // are preserved rather than dropped. If Add throws for that key, the catch
                        // below stores the same pair through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                }
            }
            catch 
            {
                // Reached when a conversion or the Add above throws. The raw text is stored under
                // the same key, overwriting any earlier entry, and the typed field keeps its
                // previous value, so cnt="abc" survives only in xtraProperty.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
        // A self-closing element has no content and no end tag to wait for. Returning here leaves
        // the reader where the parent's loop expects it.
        if (isEmptyElement) return;
        // Reads on through the element's content. Text, whitespace, comments and any other node
        // types fall through the switch and are skipped.
        while (r.Read())
        {
            switch (r.NodeType)
            {
            case System.Xml.XmlNodeType.Element:
                // ClassFactory picks the child's type from the element name. The child is added to
                // the list before it loads, then reads its own attributes and content with the
                // same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                // A child that follows this same pattern returns at its own end tag, so the next
                // node seen here belongs to this element again.
                childMo.LoadFromXml(r, Acihandle);
                break;
            // The first end tag reached at this level is this element's own, which ends the load.
            // If the reader runs out first, the loop simply ends.
            case System.Xml.XmlNodeType.EndElement:
                return;
        }
    }
    }

    public override string MakeRn()
    {
        // Builds the relative name from the fixed prefix and nodeId, matching the Rn template in
        // Meta. nodeId 101 gives "CDl2IngrPktsPart1qtr-101", and an object never loaded gives
        // "CDl2IngrPktsPart1qtr-0".
        return string.Format("CDl2IngrPktsPart1qtr-{0}",this.nodeId.ToString());
    }
    
    
    /// <summary>
    /// The format string has no placeholders, so every object returns the fixed text "None";
    /// neither the parent nor dn is consulted.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    
    /// <summary>
    /// A public static array with the same single entry as the Privi list in Meta. The two are
    /// separate arrays, so changing an element of one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", };

    /// <summary>
    /// Each AciPropertyMeta below describes one attribute: its names in code and XML, the CLR type
    /// that LoadFromXml parses into, an access kind, optional bounds, an optional pattern, a word
    /// list and a mask string. Here Min and Max are null, as for every entry except Dn and Rn, and
    /// the type matches the ushort field.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta          = new AciPropertyMeta(
           /* Name        */ "Cnt",
           /* Local Name  */ "cnt",
           /* Type        */ typeof(System.UInt16),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Dn and Rn are the only entries with bounds set, 0 and 256; nothing in LoadFromXml or
    /// WriteXml enforces them.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta          = new AciPropertyMeta(
           /* Name        */ "Dn",
           /* Local Name  */ "dn",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */ 0,
           /* Max         */ 256,
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The drop, flood, multicast and unicast entries share one shape: ReadOnly, no bounds, no
    /// pattern except on the Thr entries, and a type matching the field's XmlConvert parse.
    /// </summary>
    public static readonly AciPropertyMeta DropAvgMeta          = new AciPropertyMeta(
           /* Name        */ "DropAvg",
           /* Local Name  */ "dropAvg",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropBaseMeta          = new AciPropertyMeta(
           /* Name        */ "DropBase",
           /* Local Name  */ "dropBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropCumMeta          = new AciPropertyMeta(
           /* Name        */ "DropCum",
           /* Local Name  */ "dropCum",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropLastMeta          = new AciPropertyMeta(
           /* Name        */ "DropLast",
           /* Local Name  */ "dropLast",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropMaxMeta          = new AciPropertyMeta(
           /* Name        */ "DropMax",
           /* Local Name  */ "dropMax",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropMinMeta          = new AciPropertyMeta(
           /* Name        */ "DropMin",
           /* Local Name  */ "dropMin",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropPerMeta          = new AciPropertyMeta(
           /* Name        */ "DropPer",
           /* Local Name  */ "dropPer",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropRateMeta          = new AciPropertyMeta(
           /* Name        */ "DropRate",
           /* Local Name  */ "dropRate",
           /* Type        */ typeof(System.Double),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropSpctMeta          = new AciPropertyMeta(
           /* Name        */ "DropSpct",
           /* Local Name  */ "dropSpct",
           /* Type        */ typeof(System.UInt16),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The pattern admits up to 57 items, each followed by a comma, then at most one more item, all
    /// taken from the same fixed word list, so "maxWarn,minCrit" fits. Both parts are optional, so
    /// the empty string fits as well. The pattern is only described here; LoadFromXml does not
    /// apply it.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta          = new AciPropertyMeta(
           /* Name        */ "DropThr",
           /* Local Name  */ "dropThr",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Int64, like the Tr entry of each other group, matching the signed long field and its
    /// XmlConvert.ToInt64 parse.
    /// </summary>
    public static readonly AciPropertyMeta DropTrMeta          = new AciPropertyMeta(
           /* Name        */ "DropTr",
           /* Local Name  */ "dropTr",
           /* Type        */ typeof(System.Int64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DropTrBaseMeta          = new AciPropertyMeta(
           /* Name        */ "DropTrBase",
           /* Local Name  */ "dropTrBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The flood entries repeat the drop entries with flood names; types and access are identical.
    /// </summary>
    public static readonly AciPropertyMeta FloodAvgMeta          = new AciPropertyMeta(
           /* Name        */ "FloodAvg",
           /* Local Name  */ "floodAvg",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodBaseMeta          = new AciPropertyMeta(
           /* Name        */ "FloodBase",
           /* Local Name  */ "floodBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodCumMeta          = new AciPropertyMeta(
           /* Name        */ "FloodCum",
           /* Local Name  */ "floodCum",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodLastMeta          = new AciPropertyMeta(
           /* Name        */ "FloodLast",
           /* Local Name  */ "floodLast",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodMaxMeta          = new AciPropertyMeta(
           /* Name        */ "FloodMax",
           /* Local Name  */ "floodMax",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodMinMeta          = new AciPropertyMeta(
           /* Name        */ "FloodMin",
           /* Local Name  */ "floodMin",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodPerMeta          = new AciPropertyMeta(
           /* Name        */ "FloodPer",
           /* Local Name  */ "floodPer",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodRateMeta          = new AciPropertyMeta(
           /* Name        */ "FloodRate",
           /* Local Name  */ "floodRate",
           /* Type        */ typeof(System.Double),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodSpctMeta          = new AciPropertyMeta(
           /* Name        */ "FloodSpct",
           /* Local Name  */ "floodSpct",
           /* Type        */ typeof(System.UInt16),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Carries the same list pattern as DropThrMeta, equally unenforced by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta          = new AciPropertyMeta(
           /* Name        */ "FloodThr",
           /* Local Name  */ "floodThr",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodTrMeta          = new AciPropertyMeta(
           /* Name        */ "FloodTr",
           /* Local Name  */ "floodTr",
           /* Type        */ typeof(System.Int64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FloodTrBaseMeta          = new AciPropertyMeta(
           /* Name        */ "FloodTrBase",
           /* Local Name  */ "floodTrBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// UInt32, as for NodeId; both parse with XmlConvert.ToUInt32.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta          = new AciPropertyMeta(
           /* Name        */ "LastCollOffset",
           /* Local Name  */ "lastCollOffset",
           /* Type        */ typeof(System.UInt32),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Besides the timestamp pattern, this entry also lists the words defaultValue and never as
    /// allowed values. The pattern wants a four-digit year, month 01 to 12, a day, a T, hours 00 to
    /// 23, minutes and seconds, then an optional three-digit fraction and an optional offset
    /// written with a plus sign.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta          = new AciPropertyMeta(
           /* Name        */ "ModTs",
           /* Local Name  */ "modTs",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
           /* ValueList   */ new string[] {"defaultValue","never",},
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The multicast entries follow the drop layout with multicast names.
    /// </summary>
    public static readonly AciPropertyMeta MulticastAvgMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastAvg",
           /* Local Name  */ "multicastAvg",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastBaseMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastBase",
           /* Local Name  */ "multicastBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastCumMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastCum",
           /* Local Name  */ "multicastCum",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastLastMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastLast",
           /* Local Name  */ "multicastLast",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastMaxMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastMax",
           /* Local Name  */ "multicastMax",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastMinMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastMin",
           /* Local Name  */ "multicastMin",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastPerMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastPer",
           /* Local Name  */ "multicastPer",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastRateMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastRate",
           /* Local Name  */ "multicastRate",
           /* Type        */ typeof(System.Double),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastSpctMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastSpct",
           /* Local Name  */ "multicastSpct",
           /* Type        */ typeof(System.UInt16),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The same Thr list pattern as the other three groups.
    /// </summary>
    public static readonly AciPropertyMeta MulticastThrMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastThr",
           /* Local Name  */ "multicastThr",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastTrMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastTr",
           /* Local Name  */ "multicastTr",
           /* Type        */ typeof(System.Int64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MulticastTrBaseMeta          = new AciPropertyMeta(
           /* Name        */ "MulticastTrBase",
           /* Local Name  */ "multicastTrBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The single entry marked Naming, which fits nodeId's use in MakeRn and in the {nodeId} slot
    /// of Meta's Rn template.
    /// </summary>
    public static readonly AciPropertyMeta NodeIdMeta          = new AciPropertyMeta(
           /* Name        */ "NodeId",
           /* Local Name  */ "nodeId",
           /* Type        */ typeof(System.UInt32),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.Naming,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with an empty word list, so only the timestamp
    /// shape is described for the interval ends.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta          = new AciPropertyMeta(
           /* Name        */ "RepIntvEnd",
           /* Local Name  */ "repIntvEnd",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta RepIntvStartMeta          = new AciPropertyMeta(
           /* Name        */ "RepIntvStart",
           /* Local Name  */ "repIntvStart",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Bounded to 0 through 256 like Dn, with no pattern; the rn derived from dn is not
    /// length-checked by the code here.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta          = new AciPropertyMeta(
           /* Name        */ "Rn",
           /* Local Name  */ "rn",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */ 0,
           /* Max         */ 256,
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The only entry marked ReadWrite. Its pattern allows up to three of created, modified and
    /// deleted separated by commas, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta          = new AciPropertyMeta(
           /* Name        */ "Status",
           /* Local Name  */ "status",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadWrite,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The unicast entries close the list of group entries with the same shape as the others.
    /// </summary>
    public static readonly AciPropertyMeta UnicastAvgMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastAvg",
           /* Local Name  */ "unicastAvg",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastBaseMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastBase",
           /* Local Name  */ "unicastBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastCumMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastCum",
           /* Local Name  */ "unicastCum",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastLastMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastLast",
           /* Local Name  */ "unicastLast",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastMaxMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastMax",
           /* Local Name  */ "unicastMax",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastMinMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastMin",
           /* Local Name  */ "unicastMin",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastPerMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastPer",
           /* Local Name  */ "unicastPer",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastRateMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastRate",
           /* Local Name  */ "unicastRate",
           /* Type        */ typeof(System.Double),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastSpctMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastSpct",
           /* Local Name  */ "unicastSpct",
           /* Type        */ typeof(System.UInt16),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// The same Thr list pattern again, described but not applied on load.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastThr",
           /* Local Name  */ "unicastThr",
           /* Type        */ typeof(System.String),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Int64, matching the signed unicastTr field.
    /// </summary>
    public static readonly AciPropertyMeta UnicastTrMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastTr",
           /* Local Name  */ "unicastTr",
           /* Type        */ typeof(System.Int64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UnicastTrBaseMeta          = new AciPropertyMeta(
           /* Name        */ "UnicastTrBase",
           /* Local Name  */ "unicastTrBase",
           /* Type        */ typeof(System.UInt64),
           /* Version     */ _VersionMeta.Version102j,
           /* Access      */ AciPropertyMeta.AccessType.ReadOnly,
           /* Min         */  default(System.UInt32?),
           /* Max         */  default(System.UInt32?),
           /* RegEx       */ null,
           /* ValueList   */ new string[] { },
           /* Bit Mask    */ new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Describes the class as a whole: the default XML local name, the Rn template MakeRn follows,
    /// OutputOnly access, no creation conditions and the same privilege word as AccessPrivilege.
    /// Props holds every AciPropertyMeta above in the alphabetical order WriteXml uses. Static
    /// fields initialize in textual order, so all property metas exist before Meta collects them;
    /// moving Meta above them would put nulls into Props.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        /* Class   */ "L2IngrPktsPart1qtr",
        /* Local   */ "l2IngrPktsPart1qtr",
        /* Rn      */ "CDl2IngrPktsPart1qtr-{nodeId}",
        /* Version */ _VersionMeta.Version102j,
        /* Access  */ AciMoMeta.AccessType.OutputOnly,
        /* CreCond */ new string[] {},
        /* Privi   */ new string[] {"admin",},
        /* Props   */  new AciPropertyMeta[]{CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,NodeIdMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta}
    );
}
}
