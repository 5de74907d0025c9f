/*
 * Holds a flat set of numeric and text statistics that only LoadFromXml can set, since every
 * public property has only a getter. LoadFromXml copies each XML attribute into the field of the
 * same name, parsing numbers with XmlConvert, and sends unknown or unparsable attributes to
 * xtraProperty. With WriteXmlOption.All, WriteXml emits every attribute LoadFromXml reads, under
 * the same names. Nested elements become child objects through ClassFactory on load and are
 * written back by childWriteXml. The relative name comes from index through MakeRn, or from the
 * last segment of dn when rn is empty, and the static AciPropertyMeta and AciMoMeta fields
 * describe each property's type, access and text pattern.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Adds no setters to ManagedObject, so the state of an instance is filled by LoadFromXml, read
/// through the getters and written by WriteXml; Meta at the end records its XML name, rn template
/// and property list.
/// </summary>
public class L2IngrBytesHist5min : ManagedObject
{
    /// <summary>
    /// Holds the single privilege name admin, the same value Meta gives as its privilege array.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin"};
        
    /// <summary>
    /// Read and written as the childAction attribute like the other fields, but it has no entry in
    /// Meta's property list and is exposed only through the protected internal ChildAction getter.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so an attribute outside 0 to 65535 throws during load; the
    /// raw text then goes to xtraProperty and this field keeps its earlier value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Each counter family (drop, flood, multicast, unicast) uses the same nine types in the same
    /// order: Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr as raw text
    /// and Tr as a signed long. LoadFromXml parses each one with the XmlConvert method for that
    /// type.
    /// </summary>
    private ulong dropAvg;
    private ulong dropCum;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Stored exactly as received; DropThrMeta describes a comma-separated pattern for it, but
    /// LoadFromXml assigns the string without matching it against that pattern.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// Signed, unlike the other counters in the family, so a text such as -12 parses through
    /// XmlConvert.ToInt64 and is written back as -12.
    /// </summary>
    private long dropTr;
    private ulong floodAvg;
    private ulong floodCum;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    /// <summary>
    /// The naming property: MakeRn builds the relative name from it, and IndexMeta is the only
    /// property meta with AccessType.Naming.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// Kept as text and never parsed into a date; ModTsMeta carries the timestamp pattern it is
    /// described by.
    /// </summary>
    private string modTs;
    private ulong multicastAvg;
    private ulong multicastCum;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    /// <summary>
    /// Like modTs, the interval bounds are stored as the strings received and written back
    /// unchanged.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastAvg;
    private ulong unicastCum;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    /// <summary>
    /// Sets the four low bits, 1|2|4|8 = 15 (0xF); MarkDirty copies this whole value into
    /// dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = ((uint)1u<<0)
        | ((uint)1u<<1)
        | ((uint)1u<<2)
        | ((uint)1u<<3);

    /// <summary>
    /// Leaves every numeric field at 0 and every string field at null until LoadFromXml assigns
    /// them.
    /// </summary>
    public L2IngrBytesHist5min() {
    }

    /// <summary>
    /// Links this object and pMo in both directions: the parent reference is set first, then
    /// pMo.AddManagedObject registers this instance. pMo is dereferenced on the second line, so a
    /// null argument throws there unless SetParentManagedObject has already thrown.
    /// </summary>
    public L2IngrBytesHist5min(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns FLD_MASK0 instead of OR-ing it in, so afterwards dirtyMask0 holds exactly those four
    /// bits and any other bits it held are cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    //PropertyMeta

    protected internal string ChildAction {
        // protected internal: reachable only from this assembly and from derived classes, while
        // every other property here is public.
        get { return childAction; }
    }

    public ushort Cnt {
        get { return cnt; }
    }

    public ulong DropAvg {
        get { return dropAvg; }
    }

    public ulong DropCum {
        get { return dropCum; }
    }

    public ulong DropMax {
        get { return dropMax; }
    }

    public ulong DropMin {
        get { return dropMin; }
    }

    public ulong DropPer {
        get { return dropPer; }
    }

    public double DropRate {
        get { return dropRate; }
    }

    public ushort DropSpct {
        get { return dropSpct; }
    }

    public string DropThr {
        get { return dropThr; }
    }

    public long DropTr {
        get { return dropTr; }
    }

    public ulong FloodAvg {
        get { return floodAvg; }
    }

    public ulong FloodCum {
        get { return floodCum; }
    }

    public ulong FloodMax {
        get { return floodMax; }
    }

    public ulong FloodMin {
        get { return floodMin; }
    }

    public ulong FloodPer {
        get { return floodPer; }
    }

    public double FloodRate {
        get { return floodRate; }
    }

    public ushort FloodSpct {
        get { return floodSpct; }
    }

    public string FloodThr {
        get { return floodThr; }
    }

    public long FloodTr {
        get { return floodTr; }
    }

    public ushort Index {
        get { return index; }
    }

    public uint LastCollOffset {
        get { return lastCollOffset; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public ulong MulticastAvg {
        get { return multicastAvg; }
    }

    public ulong MulticastCum {
        get { return multicastCum; }
    }

    public ulong MulticastMax {
        get { return multicastMax; }
    }

    public ulong MulticastMin {
        get { return multicastMin; }
    }

    public ulong MulticastPer {
        get { return multicastPer; }
    }

    public double MulticastRate {
        get { return multicastRate; }
    }

    public ushort MulticastSpct {
        get { return multicastSpct; }
    }

    public string MulticastThr {
        get { return multicastThr; }
    }

    public long MulticastTr {
        get { return multicastTr; }
    }

    public string RepIntvEnd {
        get { return repIntvEnd; }
    }

    public string RepIntvStart {
        get { return repIntvStart; }
    }

    public ulong UnicastAvg {
        get { return unicastAvg; }
    }

    public ulong UnicastCum {
        get { return unicastCum; }
    }

    public ulong UnicastMax {
        get { return unicastMax; }
    }

    public ulong UnicastMin {
        get { return unicastMin; }
    }

    public ulong UnicastPer {
        get { return unicastPer; }
    }

    public double UnicastRate {
        get { return unicastRate; }
    }

    public ushort UnicastSpct {
        get { return unicastSpct; }
    }

    public string UnicastThr {
        get { return unicastThr; }
    }

    public long UnicastTr {
        get { return unicastTr; }
    }

    # region Mo doc

    /// <summary>
    /// Casts mo to AciBase before adding it to the inherited child collection, so an object that is
    /// not an AciBase throws InvalidCastException here; unlike the pMo constructor, this sets no
    /// parent link on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses l2IngrBytesHist5min, the XML name also given to Meta, as the element name and delegates
    /// to the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l2IngrBytesHist5min",option);
    }
    /// <summary>
    /// With WriteXmlOption.Dirty the method returns at once when IsDirty() is false. Every
    /// attribute below is guarded by option == All, so on the Dirty path a dirty object writes the
    /// bare element and its children with no attributes. Attributes come out in alphabetical order
    /// of name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert.ToString formats numbers independently of the current culture, which
            // keeps the text readable by the XmlConvert.To* calls in LoadFromXml on any machine.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            // dn, rn and status are inherited members rather than fields of this class, but they
            // are written in the same alphabetical sequence as the others.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropThr", dropThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodThr", floodThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(index));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastThr", multicastThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // If rn is null or empty but dn is not, rn is derived from dn. The regex tracks
            // square-bracket depth with a balancing group and, being greedy, strips everything up
            // to and including the last '/' outside brackets. For dn a/b/x-[p/q] the slash inside
            // the brackets is skipped, so rn is written as x-[p/q]; a dn with no such slash does
            // not match and is written whole. The rn member itself is not changed.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastThr", unicastThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
        }
        // Children are written after all attributes and before WriteEndElement, so they nest
        // inside this element; the same option is passed on to them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on this object's start element. It reads the attributes first, then,
    /// unless the element is empty, reads nested elements as children up to this element's end tag
    /// and leaves the reader there. Acihandle is stored through SetHandle and handed to every
    /// child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before moving onto the attributes because XmlReader.IsEmptyElement returns
        // false while the reader sits on an attribute; read later, every element would look
        // non-empty.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A parse failure on one attribute does not stop loading: the catch stores the raw
            // text in xtraProperty under the key Utils.FirstCharUpper returns for the attribute
            // name, and the field keeps its earlier value. For example cnt="70000" overflows
            // ushort, so Cnt stays as it was and the text lands in xtraProperty.
            try {
                // Names are matched exactly and case-sensitively, in the same spelling WriteXml
                // writes.
                switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break; 
                case "cnt":
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                 
                case "dn":
                    dn = r.Value;
                    break;
                case "dropAvg":
                    dropAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropCum":
                    dropCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropMax":
                    dropMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropMin":
                    dropMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropPer":
                    dropPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropRate":
                    dropRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropSpct":
                    dropSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropThr":
                    dropThr = r.Value;
                    break;
                case "dropTr":
                    dropTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "floodAvg":
                    floodAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodCum":
                    floodCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodMax":
                    floodMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodMin":
                    floodMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodPer":
                    floodPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodRate":
                    floodRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "floodSpct":
                    floodSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "floodThr":
                    floodThr = r.Value;
                    break;
                case "floodTr":
                    floodTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "index":
                    // index parses as UInt16 as well; a failed value leaves index, and therefore
                    // the output of MakeRn, unchanged.
                    index = XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset":
                    // Parsed as a 32-bit unsigned value, the only uint field in the class.
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "multicastAvg":
                    multicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastCum":
                    multicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastMax":
                    multicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastMin":
                    multicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastPer":
                    multicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastRate":
                    multicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastSpct":
                    multicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "multicastThr":
                    multicastThr = r.Value;
                    break;
                case "multicastTr":
                    multicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "repIntvEnd":
                    repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    repIntvStart = r.Value;
                    break;
                case "rn":
                    // Applies the same dn-based fallback as WriteXml when the rn text is empty,
                    // but only with the dn known at this point of the loop. Attributes are visited
                    // in document order, so an rn that comes before dn sees dn's earlier value.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "unicastAvg":
                    unicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastCum":
                    unicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastMax":
                    unicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastMin":
                    unicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastPer":
                    unicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastRate":
                    unicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastSpct":
                    unicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "unicastThr":
                    unicastThr = r.Value;
                    break;
                case "unicastTr":
                    unicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                // Unrecognized attributes go to xtraProperty through Add; if Add throws, the catch
                // stores the value through the indexer instead.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    
                }
            } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // An empty element has no content and no end tag to consume, so the method returns
        // straight after the attributes.
        if (isEmpty)
            return;
            
        // Each Read steps to the next node. The first EndElement met is this element's own end
        // tag, because each child subtree is consumed by the recursive call before the loop reads
        // again; this relies on every child's LoadFromXml stopping on its own end tag, as this
        // method does.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace, comments and other non-element nodes are skipped, so only elements
            // become children.
            if (r.NodeType != XmlNodeType.Element)
               continue;

            // ClassFactory chooses the object from the element name. The child is added to the
            // list before it loads, so it stays in the list even if its own loading throws partway
            // through.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from index: index 3 gives HDl2IngrBytes5min-3. Because index is a
    /// ushort, the suffix is a plain number from 0 to 65535, matching the HDl2IngrBytes5min-{index}
    /// template in Meta.
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDl2IngrBytes5min-{0}", index.ToString());
    }

    /// <summary>
    /// string.Format with no arguments returns its format string, so this always yields the literal
    /// text None, whatever the fields hold.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    

    #endregion

    //Meta Information

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// DnMeta and RnMeta are the only property metas with 0u and 256u in the fifth and sixth
    /// constructor arguments; every other meta passes null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Accepts a comma-separated list: up to 57 names each followed by a comma, then an optional
    /// final name without one, all drawn from the same alternatives, so maxCrit,avgWarn fits.
    /// FloodThrMeta, MulticastThrMeta and UnicastThrMeta repeat the same pattern string.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// AccessType.Naming marks index as the value substituted into the rn template; every other
    /// property meta here is ReadOnly except StatusMeta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The timestamp pattern is a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to
    /// 23, minutes and seconds 00 to 59, an optional dot with three digits and an optional offset
    /// of a plus sign followed by two colon-separated two-digit fields. ModTsMeta alone fills the
    /// array that the interval metas leave empty, with defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property; its pattern is a comma-separated list of up to three
    /// of created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Joins the class metadata: the C# name, the XML name l2IngrBytesHist5min, the rn template,
    /// OutputOnly access, the admin privilege and every property meta declared above, listed
    /// alphabetically.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist5min", "l2IngrBytesHist5min", "HDl2IngrBytes5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});

}
}
