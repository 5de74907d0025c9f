/*
 * Holds one read-only statistics record as a tree node that can be loaded from XML and written
 * back to XML. LoadFromXml copies one element's attributes into the private fields. It keeps
 * attributes it does not recognise, or cannot parse, in xtraProperty, then builds a child object
 * for each nested element through ClassFactory. WriteXml does the reverse: it writes every field
 * as an attribute, in the same alphabetical order, and then hands off to childWriteXml for the
 * children. The fields have no setters and are assigned nowhere else, so loading XML is the only
 * way their values change. The static metadata at the end gives each attribute's type, access,
 * length bounds and value pattern for code that inspects the class generically.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
/// <summary>
/// Node whose statistics are exposed only through getters. The avgCalcEff, calcEff and runs
/// families each carry the same twelve suffixes. In each, Rate is a double, Spct a ushort, Thr a
/// string and Tr a signed integer. The runs family uses 64-bit types where the other two use 32-bit
/// ones.
/// </summary>
public class IsisTreeCalcStats1qtr : ManagedObject
{
    // Local property variable for properties in this class
    private  uint avgCalcEffAvg ;

    /// <summary>
    /// Each field keeps its type's default, zero or null, until LoadFromXml reads the matching
    /// attribute. Nothing resets the fields between loads, so an attribute missing from a later
    /// element leaves the value from the earlier load in place.
    /// </summary>
    private uint avgCalcEffBase ;
    private uint avgCalcEffCum ;
    private uint avgCalcEffLast ;
    private uint avgCalcEffMax ;
    private uint avgCalcEffMin ;
    private uint avgCalcEffPer ;
    private double avgCalcEffRate ;
    private ushort avgCalcEffSpct ;
    /// <summary>
    /// Thr fields keep the raw attribute text. The load does no check against the pattern in the
    /// matching ThrMeta, so any string is accepted here.
    /// </summary>
    private string avgCalcEffThr ;
    /// <summary>
    /// Signed, unlike its sibling counters. A value such as "-5" parses here, while the same text
    /// in a uint field fails to parse and ends up in xtraProperty instead.
    /// </summary>
    private int avgCalcEffTr ;
    private uint avgCalcEffTrBase ;
    private uint calcEffAvg ;
    private uint calcEffBase ;
    private uint calcEffCum ;
    private uint calcEffLast ;
    private uint calcEffMax ;
    private uint calcEffMin ;
    private uint calcEffPer ;
    private double calcEffRate ;
    private ushort calcEffSpct ;
    private string calcEffThr ;
    private int calcEffTr ;
    private uint calcEffTrBase ;
    /// <summary>
    /// Read and written like the other attributes, but Meta's property list has no entry for it,
    /// and its getter is only protected internal.
    /// </summary>
    private string childAction ;
    /// <summary>
    /// A ushort, so a count above 65535 overflows XmlConvert.ToUInt16 during the load. That text is
    /// then stored in xtraProperty and cnt keeps its previous value.
    /// </summary>
    private ushort cnt ;
    private uint lastCollOffset ;
    /// <summary>
    /// The timestamps are kept as plain strings and never parsed into a date type. Whatever text
    /// the element carried is written back unchanged.
    /// </summary>
    private string modTs ;
    private string repIntvEnd ;
    private string repIntvStart ;
    /// <summary>
    /// The runs family uses ulong, and long for runsTr. These hold values the uint-based calcEff
    /// fields would reject with an overflow.
    /// </summary>
    private ulong runsAvg ;
    private ulong runsBase ;
    private ulong runsCum ;
    private ulong runsLast ;
    private ulong runsMax ;
    private ulong runsMin ;
    private ulong runsPer ;
    private double runsRate ;
    private ushort runsSpct ;
    private string runsThr ;
    private long runsTr ;
    private ulong runsTrBase ;
    // End of Local property variables.

    private const uint FLD_MASK0 = 0xfu;


     /// <summary>
     /// Hides any base member of the same name, because it is declared new static. Code that reads
     /// AccessPrivilege through a base-typed reference sees the base value, not this list. The list
     /// matches the privilege array given to Meta below.
     /// </summary>
     static new public string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

/// <summary>
/// Creates a detached node with every field at its default. No parent is set and the node is not
/// registered anywhere.
/// </summary>
public IsisTreeCalcStats1qtr() 
{
}

// Constructor that attaches this object to its parent managed object
public IsisTreeCalcStats1qtr( ManagedObject pMo)
    :base()
{
    // The parent link is set before the node is added to the parent's collection. pMo must not be
    // null, because its AddManagedObject is called on the next line.
    this.SetParentManagedObject(pMo);
    // Registers this node in the parent's own collection, so the parent can reach it as well as
    // the other way round.
    pMo.AddManagedObject(this);
}

/// <summary>
/// Marks the node for writing when WriteXml runs in Dirty mode, which checks IsDirty before writing
/// anything.
/// </summary>
public override void MarkDirty() 
{
    // Assigns the whole mask rather than OR-ing bits in, so any bits set in dirtyMask0 before this
    // call are replaced by FLD_MASK0.
    this.dirtyMask0 = IsisTreeCalcStats1qtr.FLD_MASK0;
}

        /// <summary>
        /// Plain read-only accessors. Each returns its backing field exactly as the last
        /// LoadFromXml left it, with no conversion or validation.
        /// </summary>
        public uint AvgCalcEffAvg          { get {
          return  avgCalcEffAvg;
        } }
        public uint AvgCalcEffBase          { get {
          return  avgCalcEffBase;
        } }
        public uint AvgCalcEffCum          { get {
          return  avgCalcEffCum;
        } }
        public uint AvgCalcEffLast          { get {
          return  avgCalcEffLast;
        } }
        public uint AvgCalcEffMax          { get {
          return  avgCalcEffMax;
        } }
        public uint AvgCalcEffMin          { get {
          return  avgCalcEffMin;
        } }
        public uint AvgCalcEffPer          { get {
          return  avgCalcEffPer;
        } }
        public double AvgCalcEffRate          { get {
          return  avgCalcEffRate;
        } }
        public ushort AvgCalcEffSpct          { get {
          return  avgCalcEffSpct;
        } }
        public string AvgCalcEffThr          { get {
          return  avgCalcEffThr;
        } }
        public int AvgCalcEffTr          { get {
          return  avgCalcEffTr;
        } }
        public uint AvgCalcEffTrBase          { get {
          return  avgCalcEffTrBase;
        } }
        /// <summary>
        /// The calcEff getters mirror the avgCalcEff ones one for one, with the same types and the
        /// same suffixes.
        /// </summary>
        public uint CalcEffAvg          { get {
          return  calcEffAvg;
        } }
        public uint CalcEffBase          { get {
          return  calcEffBase;
        } }
        public uint CalcEffCum          { get {
          return  calcEffCum;
        } }
        public uint CalcEffLast          { get {
          return  calcEffLast;
        } }
        public uint CalcEffMax          { get {
          return  calcEffMax;
        } }
        public uint CalcEffMin          { get {
          return  calcEffMin;
        } }
        public uint CalcEffPer          { get {
          return  calcEffPer;
        } }
        public double CalcEffRate          { get {
          return  calcEffRate;
        } }
        public ushort CalcEffSpct          { get {
          return  calcEffSpct;
        } }
        public string CalcEffThr          { get {
          return  calcEffThr;
        } }
        public int CalcEffTr          { get {
          return  calcEffTr;
        } }
        public uint CalcEffTrBase          { get {
          return  calcEffTrBase;
        } }
        /// <summary>
        /// Unlike its neighbours, this getter is not public, so only derived classes and code in
        /// the same assembly can read childAction.
        /// </summary>
        protected internal string ChildAction          { get {
          return  childAction;
        } }
        public ushort Cnt          { get {
          return  cnt;
        } }
        public uint LastCollOffset          { get {
          return  lastCollOffset;
        } }
        public string ModTs          { get {
          return  modTs;
        } }
        public string RepIntvEnd          { get {
          return  repIntvEnd;
        } }
        public string RepIntvStart          { get {
          return  repIntvStart;
        } }
        /// <summary>
        /// The runs getters return 64-bit values. Callers that copy them into 32-bit variables need
        /// an explicit narrowing cast.
        /// </summary>
        public ulong RunsAvg          { get {
          return  runsAvg;
        } }
        public ulong RunsBase          { get {
          return  runsBase;
        } }
        public ulong RunsCum          { get {
          return  runsCum;
        } }
        public ulong RunsLast          { get {
          return  runsLast;
        } }
        public ulong RunsMax          { get {
          return  runsMax;
        } }
        public ulong RunsMin          { get {
          return  runsMin;
        } }
        public ulong RunsPer          { get {
          return  runsPer;
        } }
        public double RunsRate          { get {
          return  runsRate;
        } }
        public ushort RunsSpct          { get {
          return  runsSpct;
        } }
        public string RunsThr          { get {
          return  runsThr;
        } }
        public long RunsTr          { get {
          return  runsTr;
        } }
        public ulong RunsTrBase          { get {
          return  runsTrBase;
        } }

/// <summary>
/// Appends to the shared child list without any check for duplicates. The cast throws
/// InvalidCastException at run time if mo is not an AciBase.
/// </summary>
public void AddChild(ManagedObject mo)
{
    this.child.Add((AciBase) mo);
}
/// <summary>
/// Uses "isisTreeCalcStats1qtr" as the element name, the same XML name given in Meta. Everything
/// else is passed on to the overload that takes a name.
/// </summary>
public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w,"isisTreeCalcStats1qtr", option);
}

/// <summary>
/// Writes one element and its subtree. With All, every field becomes an attribute. With Dirty, a
/// node that is not dirty writes nothing at all, and a dirty one writes only the bare element plus
/// its children, since every attribute line requires All. Any other option value also gives the
/// bare element.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
{
    // A clean node returns here, before the start tag, so in Dirty mode the children of a clean
    // node are never visited either.
    if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
    // The element is opened under the caller's name, so one record can be written under a
    // different tag by calling this overload directly.
    w.WriteStartElement(localName);
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(avgCalcEffAvg));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffBase", XmlConvert.ToString(avgCalcEffBase));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(avgCalcEffCum));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffLast", XmlConvert.ToString(avgCalcEffLast));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(avgCalcEffMax));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(avgCalcEffMin));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(avgCalcEffPer));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(avgCalcEffRate));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(avgCalcEffSpct));
    // String fields are passed as they are, with no XmlConvert step. The writer takes care of
    // escaping characters such as & and <.
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(avgCalcEffTr));
    if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffTrBase", XmlConvert.ToString(avgCalcEffTrBase));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(calcEffAvg));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffBase", XmlConvert.ToString(calcEffBase));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffCum", XmlConvert.ToString(calcEffCum));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffLast", XmlConvert.ToString(calcEffLast));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffMax", XmlConvert.ToString(calcEffMax));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffMin", XmlConvert.ToString(calcEffMin));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffPer", XmlConvert.ToString(calcEffPer));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffRate", XmlConvert.ToString(calcEffRate));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(calcEffSpct));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffThr", calcEffThr);
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffTr", XmlConvert.ToString(calcEffTr));
    if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffTrBase", XmlConvert.ToString(calcEffTrBase));
    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
    if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
    // dn, rn and status are not declared in this class, so they are inherited. They are written
    // alongside the class's own fields in alphabetical order.
    if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
    if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
    if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
    // When rn is empty but dn is set, the written rn is derived from dn with the same expression
    // LoadFromXml uses. The stored rn field itself is not changed.
    if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsAvg", XmlConvert.ToString(runsAvg));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsBase", XmlConvert.ToString(runsBase));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsCum", XmlConvert.ToString(runsCum));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsLast", XmlConvert.ToString(runsLast));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsMax", XmlConvert.ToString(runsMax));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsMin", XmlConvert.ToString(runsMin));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsPer", XmlConvert.ToString(runsPer));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsRate", XmlConvert.ToString(runsRate));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsSpct", XmlConvert.ToString(runsSpct));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsThr", runsThr);
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsTr", XmlConvert.ToString(runsTr));
    if (option == WriteXmlOption.All) w.WriteAttributeString("runsTrBase", XmlConvert.ToString(runsTrBase));
    // status is the last attribute written before control passes to the children.
    if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

    // The children go inside this element, after all of its attributes, and receive the same
    // option. In Dirty mode each child applies its own IsDirty check.
    childWriteXml(w, option);
    w.WriteEndElement();
}


/// <summary>
/// Reads the element the reader is on: first its attributes into fields, then any nested elements
/// into new children. The handle is stored on this node and passed to every child.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{

    // Must be read before the attribute loop. Once the reader has moved onto an attribute,
    // IsEmptyElement describes that attribute and is false, so the element's own emptiness would
    // be lost.
    bool wasEmpty = r.IsEmptyElement;
    // The handle is stored before any attribute is read, and the same handle object is passed to
    // each child's load further down.
    SetHandle(Acihandle);

    // MoveToNextAttribute moves onto the first attribute on its first call and returns false when
    // none are left. An element with no attributes skips the loop entirely.
    while (r.MoveToNextAttribute())
    {
        // The try is around each single attribute, so one bad value does not stop the remaining
        // attributes from loading.
        try
        {
            switch (r.Name)
            {
                case "avgCalcEffAvg":
                    // XmlConvert.ToUInt32 throws on text that is not a plain unsigned number. For
                    // example, "4294967296" overflows and "-1" is rejected, and in both cases the
                    // field keeps its old value.
                    this.avgCalcEffAvg = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffBase":
                    this.avgCalcEffBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffCum":
                    this.avgCalcEffCum = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffLast":
                    this.avgCalcEffLast = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffMax":
                    this.avgCalcEffMax = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffMin":
                    this.avgCalcEffMin = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffPer":
                    this.avgCalcEffPer = XmlConvert.ToUInt32(r.Value);
                    break;
                case "avgCalcEffRate":
                    // Accepts XML double forms such as "1.5E3", "INF" and "NaN", matching what
                    // WriteXml produces for the rate fields.
                    this.avgCalcEffRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "avgCalcEffSpct":
                    this.avgCalcEffSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "avgCalcEffThr":
                    // Strings are stored without a conversion step, so this case cannot throw and
                    // an empty attribute simply gives an empty string.
                    this.avgCalcEffThr = (r.Value);
                    break;
                case "avgCalcEffTr":
                    this.avgCalcEffTr = XmlConvert.ToInt32(r.Value);
                    break;
                case "avgCalcEffTrBase":
                    this.avgCalcEffTrBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffAvg":
                    this.calcEffAvg = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffBase":
                    this.calcEffBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffCum":
                    this.calcEffCum = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffLast":
                    this.calcEffLast = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffMax":
                    this.calcEffMax = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffMin":
                    this.calcEffMin = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffPer":
                    this.calcEffPer = XmlConvert.ToUInt32(r.Value);
                    break;
                case "calcEffRate":
                    this.calcEffRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "calcEffSpct":
                    this.calcEffSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "calcEffThr":
                    this.calcEffThr = (r.Value);
                    break;
                case "calcEffTr":
                    this.calcEffTr = XmlConvert.ToInt32(r.Value);
                    break;
                case "calcEffTrBase":
                    this.calcEffTrBase = XmlConvert.ToUInt32(r.Value);
                    break;
                case "childAction":
                    this.childAction = (r.Value);
                    break;
                case "cnt":
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    // dn is stored as given. The rn case below uses this value only if "dn"
                    // appears earlier in the element than "rn".
                    this.dn = (r.Value);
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
                    // This depends on dn having been read already. The reader gives attributes in
                    // document order, so if "rn" comes before "dn", dn is still unset and an empty
                    // rn stays empty. When dn is set, the pattern removes everything up to the
                    // last slash, so dn "a/b/leaf" yields rn "leaf".
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "runsAvg":
                    this.runsAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsBase":
                    this.runsBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsCum":
                    this.runsCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsLast":
                    this.runsLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsMax":
                    this.runsMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsMin":
                    this.runsMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsPer":
                    this.runsPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "runsRate":
                    this.runsRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "runsSpct":
                    this.runsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "runsThr":
                    this.runsThr = (r.Value);
                    break;
                case "runsTr":
                    // runsTr takes a signed 64-bit value, so text such as "-12" is valid here.
                    this.runsTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "runsTrBase":
                    this.runsTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "status":
                    // status is stored as raw text. Its Meta pattern allows lists of created,
                    // modified and deleted, but the load does not check that.
                    this.status = (r.Value);
                    break;
                default:
                   // Unrecognised attributes are kept under their name with the first letter made
                   // upper case, so "fooBar" is stored as "FooBar".
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        }
        catch (Exception)
        {
            // Any exception from the switch lands here, whether from a failed conversion or from
            // Add. The raw text is then stored through the indexer under the same upper-cased
            // name, so a later entry with the same name overwrites an earlier one.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }

    // A self-closing element has no children and no end tag to consume. The method returns with
    // the reader still on this element.
    if (wasEmpty) return;
    // Loop to the next tag to enter the containment hierarchy
    while (r.Read())
    {

        // And then stop if we encounter an end element
        if (r.NodeType == XmlNodeType.EndElement)
            return;

        // Text, whitespace and comment nodes between the children are skipped. Only start tags
        // create children.
        if (r.NodeType != XmlNodeType.Element)
            continue;

        // The element name alone decides which class ClassFactory builds, so nested elements can
        // be of any registered type.
        AciBase child = ClassFactory.CreateObject(r.Name);
        // The child is added to the list before it is loaded. If its load throws, the partly
        // filled child stays in the list.
        this.child.Add(child);
        // The child's load has to finish on its own end tag, as this method does, or on its start
        // tag when the child is empty. The next Read here then moves past it. If it stopped
        // earlier, its end tag would be read here and would end this parent's load too soon.
        child.LoadFromXml(r,Acihandle);
    }
}
/// <summary>
/// Returns the fixed text "None" whatever the node holds. string.Format with no arguments returns
/// its format string unchanged, because it contains no braces.
/// </summary>
public string MakePDn()
{
  return string.Format("None");
}

// Property metadata

    public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Each entry pairs a property name with its XML attribute name, and the attribute name matches
    /// what WriteXml writes. Apart from Status, every entry here is ReadOnly, and only Dn and Rn
    /// carry length bounds.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The Thr pattern accepts an optional comma-separated list of the listed names. That is up to
    /// 57 names each followed by a comma, then at most one final name, so 58 in all.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Dn and Rn are the only properties given bounds: 0 and 256 in the two uint slots.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// ModTs is the only property whose first string list is non-empty. It holds "defaultValue" and
    /// "never" next to a timestamp pattern of the form yyyy-MM-ddTHH:mm:ss, with optional
    /// milliseconds and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295" });

    /// <summary>
    /// The interval start and end share the ModTs timestamp pattern but have no extra named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is the one property marked ReadWrite. Its pattern allows up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

 /// <summary>
 /// The class metadata marks the whole class OutputOnly and lists the same five privileges as
 /// AccessPrivilege. It lists one property entry for each attribute WriteXml writes, except
 /// childAction.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats1qtr","isisTreeCalcStats1qtr","CDisisTreeCalcStats1qtr",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AvgCalcEffAvgMeta, AvgCalcEffBaseMeta, AvgCalcEffCumMeta, AvgCalcEffLastMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, AvgCalcEffTrBaseMeta, CalcEffAvgMeta, CalcEffBaseMeta, CalcEffCumMeta, CalcEffLastMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CalcEffTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsBaseMeta, RunsCumMeta, RunsLastMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, RunsTrBaseMeta, StatusMeta, });

}
}
