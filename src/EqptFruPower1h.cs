/*
 * Holds one set of power-draw readings (drawnAvg, drawnLast, drawnMax, drawnMin, drawnTtl,
 * drawnTr, drawnTrBase, drawnSpct, drawnThr, cnt) plus interval and timestamp strings, and moves
 * them to and from XML. LoadFromXml copies attributes of the current element into the private
 * fields, sends unknown or unparsable attributes to xtraProperty, then builds child objects
 * through ClassFactory and loads them recursively. WriteXml writes the same fields back as
 * attributes, then the children. The public properties have getters only, so within this class the
 * fields change only through LoadFromXml. The static AciPropertyMeta fields describe each
 * property, and Meta gathers them for the whole class.
 */
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class EqptFruPower1h : ManagedObject
{
    private string childAction;
    private ushort cnt;
    private double drawnAvg;
    private double drawnLast;
    private double drawnMax;
    private double drawnMin;
    private ushort drawnSpct;
    private string drawnThr;
    private double drawnTr;
    private double drawnTrBase;
    private double drawnTtl;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// 15 is binary 1111, so MarkDirty turns on exactly the four lowest bits of dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15;
    /// <summary>
    /// Same single privilege as the privilege array passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// Each property descriptor gives, in order, the property name, the XML attribute name, the
    /// field type, a version and an access type, then two optional values, an optional regex and
    /// two string arrays; Cnt passes null for both optional values and the regex.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
      "Cnt",
      "cnt",
      typeof(ushort),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public ushort Cnt
    {
      get {
        return cnt;
      }
    }
    /// <summary>
    /// Dn has no field or getter in this class; dn is inherited. DnMeta and RnMeta are the only
    /// descriptors here that pass 0 and 256 in the two optional slots that the others leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
      "Dn",
      "dn",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      (uint)0,
      256,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta(
      "DrawnAvg",
      "drawnAvg",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnAvg
    {
      get {
        return drawnAvg;
      }
    }
    public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta(
      "DrawnLast",
      "drawnLast",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnLast
    {
      get {
        return drawnLast;
      }
    }
    public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta(
      "DrawnMax",
      "drawnMax",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnMax
    {
      get {
        return drawnMax;
      }
    }
    public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta(
      "DrawnMin",
      "drawnMin",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnMin
    {
      get {
        return drawnMin;
      }
    }
    public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta(
      "DrawnSpct",
      "drawnSpct",
      typeof(ushort),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public ushort DrawnSpct
    {
      get {
        return drawnSpct;
      }
    }
    /// <summary>
    /// The pattern accepts a comma-separated list of flag names: up to 57 names each followed by a
    /// comma, then one optional last name. For example, "maxCrit,avgWarn" matches, and so does the
    /// empty string, since both parts are optional.
    /// </summary>
    public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta(
      "DrawnThr",
      "drawnThr",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public string DrawnThr
    {
      get {
        return drawnThr;
      }
    }
    public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta(
      "DrawnTr",
      "drawnTr",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnTr
    {
      get {
        return drawnTr;
      }
    }
    public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta(
      "DrawnTrBase",
      "drawnTrBase",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnTrBase
    {
      get {
        return drawnTrBase;
      }
    }
    public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta(
      "DrawnTtl",
      "drawnTtl",
      typeof(double),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public double DrawnTtl
    {
      get {
        return drawnTtl;
      }
    }
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
      "LastCollOffset",
      "lastCollOffset",
      typeof(uint),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public uint LastCollOffset
    {
      get {
        return lastCollOffset;
      }
    }
    /// <summary>
    /// The timestamp shape is a four-digit year, month 01–12, day 00–31, a T, a 24-hour hh:mm:ss
    /// time, an optional three-digit fraction and an optional +hh:mm offset. ModTsMeta is the only
    /// descriptor here that lists defaultValue and never in its first string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
      "ModTs",
      "modTs",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
      new string[]{
        "defaultValue",
        "never",
      },
      new string[]{
        "0-4294967295",
      }
    );
    public string ModTs
    {
      get {
        return modTs;
      }
    }
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
      "RepIntvEnd",
      "repIntvEnd",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public string RepIntvEnd
    {
      get {
        return repIntvEnd;
      }
    }
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
      "RepIntvStart",
      "repIntvStart",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    public string RepIntvStart
    {
      get {
        return repIntvStart;
      }
    }
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
      "Rn",
      "rn",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      (uint)0,
      256,
      null,
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    /// <summary>
    /// Status is the only property descriptor here marked ReadWrite. Its pattern allows up to three
    /// of created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
      "Status",
      "status",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadWrite,
      null,
      null,
      @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      new string[]{
      },
      new string[]{
        "0-4294967295",
      }
    );
    /// <summary>
    /// Leaves strings null and numbers zero until LoadFromXml fills them.
    /// </summary>
    public EqptFruPower1h()
    {
    }
    /// <summary>
    /// Links both ways: this object records pMo as its parent, and pMo lists this object among its
    /// children. A null pMo fails no later than the AddManagedObject call.
    /// </summary>
    public EqptFruPower1h(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Class-level descriptor marked OutputOnly, with the admin privilege. Its property list is in
    /// the same alphabetical order WriteXml uses for attributes; childAction is written but has no
    /// descriptor.
    /// </summary>
    public static readonly AciMoMeta Meta
    = new AciMoMeta(
        "EqptFruPower1h",
        "eqptFruPower1h",
        "CDeqptFruPower1h",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[]{},
        new string[]{"admin",  },
        new AciPropertyMeta[]{CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
    );
    /// <summary>
    /// Assigns rather than ORs, so any dirtyMask0 bits above the lowest four are cleared.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 =  FLD_MASK0;
    
    }
    /// <summary>
    /// Read-only from outside; it gets a value only when LoadFromXml sees a childAction attribute.
    /// </summary>
    protected internal string ChildAction
    {
      get {
        return childAction;
      }
    }
    /// <summary>
    /// Unlike the parent-taking constructor, this does not set the child's parent. An object that
    /// is not an AciBase causes an InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }
    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Uses eqptFruPower1h as the element name; the overload below does the work.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "eqptFruPower1h", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option, an object that is not dirty writes nothing at all, not even its
      // element or its children.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      // Every attribute is gated on All. With Dirty on a dirty object, the element is written with
      // no attributes, only its children.
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }
      if(option == WriteXmlOption.All) {
        // XmlConvert formats without culture, so 1.5 is written as "1.5" in any locale, and the
        // Load side's XmlConvert parsers read it back.
        w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(drawnAvg));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnLast", System.Xml.XmlConvert.ToString(drawnLast));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(drawnMax));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(drawnMin));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(drawnSpct));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnThr", drawnThr);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(drawnTr));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnTrBase", System.Xml.XmlConvert.ToString(drawnTrBase));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("drawnTtl", System.Xml.XmlConvert.ToString(drawnTtl));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart", repIntvStart);
      }
      if(option == WriteXmlOption.All) {
        // When rn is empty but dn is set, rn is derived from dn by deleting everything up to the
        // last '/' that is outside square brackets. The balancing groups push on '[' and pop on
        // ']', and the conditional rejects any match that ends inside brackets. For example, dn
        // "p/q/r-[x/y]" gives "r-[x/y]". A dn with no such slash is returned whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      // Children go inside this element, after all attributes, because attributes cannot follow
      // child content.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    /// <summary>
    /// The reader must be positioned on this object's start element. The reader ends on the
    /// matching end element, or on the start element itself if the element is empty.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
      // Read before MoveToNextAttribute, because IsEmptyElement is false once the reader sits on
      // an attribute node.
      var empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
    case "childAction":
    this.childAction = (r.Value);
    break;
    case "cnt":
    // A value that does not parse or fit, such as "70000" for this ushort, throws. The catch below
    // then keeps the raw text, and cnt keeps its earlier value.
    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
    break;
    case "dn":
    this.dn = (r.Value);
    break;
    case "drawnAvg":
    this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "drawnLast":
    this.drawnLast = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "drawnMax":
    this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "drawnMin":
    this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "drawnSpct":
    this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    break;
    case "drawnThr":
    this.drawnThr = (r.Value);
    break;
    case "drawnTr":
    this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "drawnTrBase":
    this.drawnTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "drawnTtl":
    this.drawnTtl = System.Xml.XmlConvert.ToDouble(r.Value);
    break;
    case "lastCollOffset":
    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
    // Derives rn from dn the same way WriteXml does, but uses whatever dn holds at this point. It
    // only works when the dn attribute comes before rn in the element.
    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
    break;
    case "status":
    this.status = (r.Value);
    break;
    default:
    // Attributes this class does not know are kept as strings under the name returned by
    // FirstCharUpper. If Add throws, for example on a key already present, the catch branch stores
    // the value with the indexer instead.
    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    break;
          }
        } catch {
          // Any parse failure or Add failure lands here, so a bad attribute is kept as raw text
          // instead of stopping the load.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no children and no end tag, so reading further would consume the
      // following sibling nodes.
      if (empty) {
        return;
      }
      while (r.Read()) {
        // Each child's LoadFromXml consumes its own subtree, so the first end element seen here
        // belongs to this object.
        if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
          return;
        }
        // Text, whitespace and comments between child elements are skipped.
        if (r.NodeType != System.Xml.XmlNodeType.Element) {
          continue;
        }
        // The element name picks the class. The child is added to the list before it loads, and it
        // gets the same handle.
        AciBase ch = ClassFactory.CreateObject(r.Name);
        child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// Returns the literal "None" every time: string.Format with no placeholders and no arguments
    /// returns the format string unchanged.
    /// </summary>
    public string MakePDn()
    {
      return string.Format(
        "None"
      );  
    }
}
}
