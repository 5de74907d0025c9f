/*
 * Holds one read-only snapshot of ingress byte statistics for unicast and unclassified traffic.
 * The snapshot is filled from an XML element and can be written back out as XML. LoadFromXml is
 * the only code here that assigns the private fields: it maps each attribute onto a typed field,
 * puts unknown or unparseable attributes into the inherited xtraProperty store, and builds child
 * objects through ClassFactory for nested elements. WriteXml emits the same attribute names
 * followed by the children, so its output can be loaded again. The static AciPropertyMeta and
 * AciMoMeta fields describe each property's type, access and value pattern for code that inspects
 * the class rather than an instance.
 */
namespace Calranex.Aci {
using System.Collections.Generic;
using System.Xml;


/// <summary>
/// Besides the private fields below, instances use dn, rn, status, child, xtraProperty and
/// dirtyMask0, which this class does not declare and so come from the base class.
/// </summary>
public class EqptIngrUnkBytes1mo : ManagedObject {

    /// <summary>
    /// Builds a detached object whose fields stay at their type defaults (zero for numbers, null
    /// for strings) until LoadFromXml fills them.
    /// </summary>
    public EqptIngrUnkBytes1mo() {

    }

    /// <summary>
    /// Links the new object in both directions: it records pMo as its parent, then registers itself
    /// with pMo. pMo must not be null, because pMo.AddManagedObject dereferences it.
    /// </summary>
    public EqptIngrUnkBytes1mo(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets dirtyMask0 to FLD_MASK0 (0x0f, the low four bits) by plain assignment rather than OR,
    /// so any other bits previously held in that word are cleared.
    /// </summary>
    public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// childAction and the other string fields keep the raw attribute text; nothing in this class
    /// checks them against the patterns in the matching Meta entries.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Numeric fields are parsed with XmlConvert. A value outside the field's type, for example
    /// 70000 for this ushort whose maximum is 65535, makes the parse throw; LoadFromXml then leaves
    /// the old field value in place and stores the text in xtraProperty instead.
    /// </summary>
    private ushort cnt;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unclassifiedAvg;
    private ulong unclassifiedBase;
    private ulong unclassifiedCum;
    private ulong unclassifiedLast;
    private ulong unclassifiedMax;
    private ulong unclassifiedMin;
    private ulong unclassifiedPer;
    /// <summary>
    /// Rate fields are doubles, which XmlConvert reads and writes in culture-invariant form, so
    /// "1.5" parses the same under every locale.
    /// </summary>
    private double unclassifiedRate;
    private ushort unclassifiedSpct;
    private string unclassifiedThr;
    /// <summary>
    /// unclassifiedTr and unicastTr are the only signed counters (long), so unlike the ulong fields
    /// they can load a value with a leading minus sign such as "-12".
    /// </summary>
    private long unclassifiedTr;
    private ulong unclassifiedTrBase;
    /// <summary>
    /// The unicast fields mirror the unclassified ones name for name and type for type, twelve in
    /// each family. WriteXml, LoadFromXml and Meta all list them in the same order: Avg, Base, Cum,
    /// Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase.
    /// </summary>
    private ulong unicastAvg;
    private ulong unicastBase;
    private ulong unicastCum;
    private ulong unicastLast;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    private ulong unicastTrBase;
    /// <summary>
    /// Mask with the low four bits set, copied into dirtyMask0 by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 0x0fu;
    private static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Getters only: outside LoadFromXml no code in this class changes these values, so callers see
    /// exactly what the last load supplied.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }
    public ushort Cnt {
        get { return cnt; }
    }
    public uint LastCollOffset {
        get { return lastCollOffset; }
    }
    public string ModTs {
        get { return modTs; }
    }
    public string RepIntvEnd {
        get { return repIntvEnd; }
    }
    public string RepIntvStart {
        get { return repIntvStart; }
    }
    public ulong UnclassifiedAvg {
        get { return unclassifiedAvg; }
    }
    public ulong UnclassifiedBase {
        get { return unclassifiedBase; }
    }
    public ulong UnclassifiedCum {
        get { return unclassifiedCum; }
    }
    public ulong UnclassifiedLast {
        get { return unclassifiedLast; }
    }
    public ulong UnclassifiedMax {
        get { return unclassifiedMax; }
    }
    public ulong UnclassifiedMin {
        get { return unclassifiedMin; }
    }
    public ulong UnclassifiedPer {
        get { return unclassifiedPer; }
    }
    public double UnclassifiedRate {
        get { return unclassifiedRate; }
    }
    public ushort UnclassifiedSpct {
        get { return unclassifiedSpct; }
    }
    public string UnclassifiedThr {
        get { return unclassifiedThr; }
    }
    public long UnclassifiedTr {
        get { return unclassifiedTr; }
    }
    public ulong UnclassifiedTrBase {
        get { return unclassifiedTrBase; }
    }
    public ulong UnicastAvg {
        get { return unicastAvg; }
    }
    public ulong UnicastBase {
        get { return unicastBase; }
    }
    public ulong UnicastCum {
        get { return unicastCum; }
    }
    public ulong UnicastLast {
        get { return unicastLast; }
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
    public ulong UnicastTrBase {
        get { return unicastTrBase; }
    }

    /// <summary>
    /// Appends mo to the inherited child collection without recording a parent, unlike the pMo
    /// constructor, which links both ways. The explicit cast throws InvalidCastException if mo is
    /// not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }


    /// <summary>
    /// Uses "eqptIngrUnkBytes1mo" as the element name, the same XML name that Meta records for this
    /// class.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptIngrUnkBytes1mo", option);
    }

    /// <summary>
    /// The option leads to three outcomes. Dirty on a clean object writes nothing at all. All
    /// writes the start tag, every attribute, the children and the end tag. Any other option,
    /// including Dirty on a dirty object, writes the element with none of its own attributes and
    /// still passes the option on to childWriteXml.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter  w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) { return; }

        // Attributes must come after WriteStartElement and before childWriteXml, because XmlWriter
        // accepts attributes only before the element receives content.
        w.WriteStartElement(localName);

        // Each attribute is guarded by its own All check, so each block can be removed or
        // reordered on its own; a Dirty pass writes none of them.
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("childAction", this.childAction);
        }

        if ((option == WriteXmlOption.All)) {
            // XmlConvert.ToString produces invariant digits, so numbers round-trip through the
            // XmlConvert parsers used in LoadFromXml.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }

        if ((option == WriteXmlOption.All)) {
            // Writing dn ahead of rn matters on reload: LoadFromXml can derive an empty rn only
            // from a dn it has already read from the same element.
            w.WriteAttributeString("dn", this.dn);
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("modTs", this.modTs);
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }

        if ((option == WriteXmlOption.All)) {
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // outside square brackets, counting brackets with a balancing group. For dn
            // "a/b[x/y]/c", the slash inside "[x/y]" is skipped and the result is "c". A dn with
            // no such slash is written unchanged, and the derived value is written only, never
            // stored in rn.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }

        if ((option == WriteXmlOption.All)) {
            // status comes from the base class and is written as held; StatusMeta is the only
            // descriptor marked ReadWrite.
            w.WriteAttributeString("status", this.status);
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(this.unclassifiedBase));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(this.unclassifiedLast));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(this.unclassifiedTrBase));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastThr", this.unicastThr);
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
        }

        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
        }
        // Children are written after every attribute and before the end tag. They receive the same
        // option, so each child applies its own Dirty check.
        this.childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. It reads the attributes and, for a
    /// non-empty element, consumes content up to the matching end tag, leaving the reader on that
    /// end tag.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop because, once the reader moves onto an attribute,
        // IsEmptyElement reports false.
        bool _isEmptyElement = r.IsEmptyElement;
        // The handle is set first and is also passed to every child load below, so the whole
        // loaded subtree receives the same handle.
        SetHandle(Acihandle);

        // Attributes are handled in document order, and each case overwrites its field, so a field
        // the element does not mention keeps whatever it held before.
        while (r.MoveToNextAttribute()) {
            // Each attribute has its own try, so one bad value never stops the remaining
            // attributes from loading.
            try {
                switch (r.Name) {
                    case "childAction":
                    this.childAction = r.Value;
                    break;
                    case "cnt":
                    // ToUInt16 accepts 0 to 65535; inputs such as "-1", "abc" or an empty string
                    // throw and fall through to the catch below.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "dn":
                    this.dn = r.Value;
                    break;
                    case "lastCollOffset":
                    // ToUInt32 accepts 0 to 4294967295, the full range of the uint field.
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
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
                    // For example, dn "a/b/c" gives rn "c". This only works if the dn attribute
                    // came earlier in the same element. If rn comes first, dn is still unset and
                    // the empty value is kept.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    case "unclassifiedAvg":
                    this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedBase":
                    this.unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedCum":
                    this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedLast":
                    this.unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedMax":
                    this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedMin":
                    this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedPer":
                    this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unclassifiedRate":
                    this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case "unclassifiedSpct":
                    this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "unclassifiedThr":
                    this.unclassifiedThr = r.Value;
                    break;
                    case "unclassifiedTr":
                    // ToInt64 accepts a leading sign, matching the signed long field.
                    this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                    break;
                    case "unclassifiedTrBase":
                    this.unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastAvg":
                    this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastBase":
                    this.unicastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastCum":
                    this.unicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastLast":
                    this.unicastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastMax":
                    this.unicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastMin":
                    this.unicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastPer":
                    this.unicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "unicastRate":
                    this.unicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case "unicastSpct":
                    this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "unicastThr":
                    this.unicastThr = r.Value;
                    break;
                    case "unicastTr":
                    this.unicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                    case "unicastTrBase":
                    this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;

                    // Names not matched above are kept in xtraProperty under the key that
                    // Utils.FirstCharUpper returns for the attribute name. If this Add throws, the
                    // catch below stores the value through the indexer instead.
                    default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (System.Exception) {
                // Reached after a failed typed parse or a failed Add; the raw text goes into
                // xtraProperty through the indexer, and the typed field keeps its previous value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children and no end tag, so reading further would consume
        // nodes that belong to the parent.
        if (_isEmptyElement) { return; }
        // The first EndElement reached here belongs to this element, provided each child load,
        // like this method, consumes through its own end tag before the loop continues.
        while (r.Read())
        {
            if ((r.NodeType == XmlNodeType.EndElement))
            {
                // Returning here leaves the reader on this element's end tag; the caller's next
                // Read moves past it.
                return;
            }
            // Text, whitespace, comments and other non-element nodes are skipped.
            if ((r.NodeType != XmlNodeType.Element))
            {
                continue;
            }
            // The element name selects the class to create, and the cast throws
            // InvalidCastException if the created object is not an AciBase. The child is added
            // before it is loaded, so a child whose load throws stays in the list partly filled.
            AciBase _value= (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(_value);
            // The child reads from the current reader position, so its attribute and content loop
            // runs nested inside this one.
            _value.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Lists the single role "admin", the same role that Meta records below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin"};

    /// <summary>
    /// Always returns the literal "None": string.Format with no arguments returns its format string
    /// unchanged.
    /// </summary>
    public string MakePDn() {
        var retPDn = string.Format("None");
        return retPDn;
    }

    /// <summary>
    /// Each descriptor pairs the C# property name with its XML attribute name and records the type,
    /// the _VersionMeta.Version102j value and the access type. No instance method in this class
    /// reads these descriptors.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Dn and Rn are the only entries with 0 and 256 in the two slots after the access type; every
    /// other entry leaves those slots null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, a
    /// 24-hour time with seconds, an optional three-digit fraction and an optional offset written
    /// only with a plus sign. ModTs is the only entry with "defaultValue" and "never" in the array
    /// after the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Same timestamp pattern as ModTs, with an empty array where ModTs lists its extra values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified and
    /// deleted joined by commas, such as "created,modified", and also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta ("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta ("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta ("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta ("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta ("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta ("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta ("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta ("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta ("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern allows a comma-separated list of threshold names from the set it spells out,
    /// such as "avgMajor,rateHigh": up to 57 names each followed by a comma, then at most one more.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta ("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta ("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta ("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta ("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta ("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta ("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta ("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta ("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta ("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta ("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta ("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta ("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Same threshold-name pattern as UnclassifiedThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta ("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta ("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta ("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Meta ties the class name, the XML name "eqptIngrUnkBytes1mo" and the "admin" role to the 32
    /// property descriptors above, in declaration order, and marks the class OutputOnly.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes1mo", "eqptIngrUnkBytes1mo", "CDeqptIngrUnkBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
}
}
