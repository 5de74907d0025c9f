/*
 * Holds one read-only record of paired ingress and egress values (cumulative, periodic, rate,
 * threshold, trend), plus a count and interval timestamps, and moves it between XML and objects.
 * LoadFromXml fills the private fields from an element's attributes and sends unknown or
 * unparsable attributes to xtraProperty. It then builds any nested elements as children through
 * ClassFactory. WriteXml writes the same attributes back in a fixed order, followed by the
 * children. The static metadata gives each property's XML name, CLR type and value pattern, and
 * Meta gathers them for the class. No property has a setter, so the fields change only through
 * LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
  public class ActrlRuleHitAg1mo : ManagedObject {
    /// <summary>
    /// Written and read as the childAction attribute, but it has no entry in Meta's property list,
    /// unlike every other serialized field.
    /// </summary>
    private string childAction;
    /// <summary>
    /// The numeric fields keep their default of zero until LoadFromXml finds a parsable attribute
    /// for them, and a value that fails to parse leaves the earlier value in place.
    /// </summary>
    private ushort cnt;
    private ulong egrPktsCum;
    private ulong egrPktsPer;
    private double egrPktsRate;
    private ushort egrPktsSpct;
    /// <summary>
    /// Kept as the raw attribute text; it is not checked against EgrPktsThrMeta's pattern when it
    /// is loaded.
    /// </summary>
    private string egrPktsThr;
    private long egrPktsTr;
    private ulong egrPktsTrBase;
    private ulong ingrPktsCum;
    private ulong ingrPktsPer;
    private double ingrPktsRate;
    private ushort ingrPktsSpct;
    private string ingrPktsThr;
    private long ingrPktsTr;
    private ulong ingrPktsTrBase;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute lands in
    /// xtraProperty instead.
    /// </summary>
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// MarkDirty assigns this value to dirtyMask0 outright.
    /// </summary>
    private const uint FLD_MASK0 = 15;
    /// <summary>
    /// Holds the same three names as the privilege array passed to Meta, but the two are separate
    /// literals, so editing one leaves the other unchanged.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only properties given the extra 0 and 256 arguments.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts a comma-separated list of the listed names, up to 57 names each followed
    /// by a comma and then at most one more, so "avgCrit,rateHigh" matches. The same pattern is
    /// repeated for IngrPktsThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Timestamps match a four-digit year, two-digit month and day, a T, hh:mm:ss, optional
    /// three-digit milliseconds after a dot, and an optional offset. Only a + offset matches. ModTs
    /// alone also lists the names defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite property, and its pattern allows up to three of created,
    /// modified and deleted joined by commas, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the class to its XML element name, the fixed rn string that MakeRn also returns,
    /// OutputOnly access and all 22 property metas above. The element name must match the literal
    /// in WriteXml, and the rn string must match MakeRn, because each is repeated by hand.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAg1mo", "actrlRuleHitAg1mo", "CDactrlRuleHitAg1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
		{
		}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

    /// <summary>
    /// Only this class and its derived or same-assembly types can read it, yet it is still written
    /// to and read from XML like the public values.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
    }
    public ushort Cnt
    {
      get
      {
        return this.cnt;
      }
    }
    public ulong EgrPktsCum
    {
      get
      {
        return this.egrPktsCum;
      }
    }
    public ulong EgrPktsPer
    {
      get
      {
        return this.egrPktsPer;
      }
    }
    public double EgrPktsRate
    {
      get
      {
        return this.egrPktsRate;
      }
    }
    public ushort EgrPktsSpct
    {
      get
      {
        return this.egrPktsSpct;
      }
    }
    public string EgrPktsThr
    {
      get
      {
        return this.egrPktsThr;
      }
    }
    public long EgrPktsTr
    {
      get
      {
        return this.egrPktsTr;
      }
    }
    public ulong EgrPktsTrBase
    {
      get
      {
        return this.egrPktsTrBase;
      }
    }
    public ulong IngrPktsCum
    {
      get
      {
        return this.ingrPktsCum;
      }
    }
    public ulong IngrPktsPer
    {
      get
      {
        return this.ingrPktsPer;
      }
    }
    public double IngrPktsRate
    {
      get
      {
        return this.ingrPktsRate;
      }
    }
    public ushort IngrPktsSpct
    {
      get
      {
        return this.ingrPktsSpct;
      }
    }
    public string IngrPktsThr
    {
      get
      {
        return this.ingrPktsThr;
      }
    }
    public long IngrPktsTr
    {
      get
      {
        return this.ingrPktsTr;
      }
    }
    public ulong IngrPktsTrBase
    {
      get
      {
        return this.ingrPktsTrBase;
      }
    }
    /// <summary>
    /// The fields behind these getters hold only what the last LoadFromXml read; nothing here
    /// recomputes or checks them.
    /// </summary>
    public uint LastCollOffset
    {
      get
      {
        return this.lastCollOffset;
      }
    }
    public string ModTs
    {
      get
      {
        return this.modTs;
      }
    }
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
    /// Builds a detached instance with no parent; LoadFromXml fills it in later.
    /// </summary>
    public ActrlRuleHitAg1mo() {
    }

    /// <summary>
    /// Sets this object's parent before registering it in the parent's children, so the parent link
    /// is already in place when the parent stores it.
    /// </summary>
    public ActrlRuleHitAg1mo(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the whole mask with FLD_MASK0 instead of OR-ing bits in, so any other bits set
    /// earlier are cleared.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Unlike the parent constructor, this neither sets a parent link nor checks for duplicates.
    /// The cast throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the element name "actrlRuleHitAg1mo", which matches the XML name in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "actrlRuleHitAg1mo", option);
    }

    /// <summary>
    /// Every attribute below is written only when option is All. Under Dirty, a dirty object writes
    /// an element with no attributes, and only its children follow.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // A clean object under Dirty writes nothing at all, not even an empty element or its
      // children.
      if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All) {
        // XmlConvert formats numbers independently of the current culture, so the text parses back
        // through the matching XmlConvert calls in LoadFromXml.
        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(this.egrPktsTrBase));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(this.ingrPktsTrBase));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart", this.repIntvStart);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
      }
      // Children are written after all attributes and receive the same option, so Dirty filtering
      // also applies to each child.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before moving onto attributes, because IsEmptyElement is false while the reader sits
      // on an attribute node.
      bool empty = r.IsEmptyElement;
      // Stored before any child is built; the same handle is also passed to each child's
      // LoadFromXml.
      SetHandle(Acihandle);
      while(r.MoveToNextAttribute()){
        try {
          // Attribute order matters for rn: the rn case can derive from dn only if dn appeared
          // earlier in the element.
          switch(r.Name) {
          case "childAction":
            this.childAction = r.Value;
            break;
          case "cnt":
            // A value outside 0 to 65535 or one that is not numeric throws here. The catch then
            // stores it in xtraProperty under "Cnt" and cnt keeps its previous value.
            this.cnt = XmlConvert.ToUInt16(r.Value);
            break;
          case "dn":
            this.dn = r.Value;
            break;
          case "egrPktsCum":
            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
            break;
          case "egrPktsPer":
            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
            break;
          case "egrPktsRate":
            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
            break;
          case "egrPktsSpct":
            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
            break;
          case "egrPktsThr":
            this.egrPktsThr = r.Value;
            break;
          case "egrPktsTr":
            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
            break;
          case "egrPktsTrBase":
            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
            break;
          case "ingrPktsCum":
            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
            break;
          case "ingrPktsPer":
            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
            break;
          case "ingrPktsRate":
            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
            break;
          case "ingrPktsSpct":
            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
            break;
          case "ingrPktsThr":
            this.ingrPktsThr = r.Value;
            break;
          case "ingrPktsTr":
            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
            break;
          case "ingrPktsTrBase":
            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
            break;
          case "lastCollOffset":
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
            // Uses the same dn-to-rn derivation as WriteXml, but only when the rn attribute is
            // present and empty.
            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
            break;
          case "status":
            this.status = r.Value;
            break;
          default :
            // Attributes with no matching field are kept under a key formed by
            // Utils.FirstCharUpper, so they can be read back without being lost.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        } catch {
          // Catches anything thrown in the try, including a failed parse or a failed Add on the
          // default path. The indexer then stores or overwrites the raw text under the same key.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no content or end tag to read, so the child loop would read
      // past it.
      if (empty) {
        return;
      }
      // Relies on each child's LoadFromXml leaving the reader on that child's own end tag, so the
      // first EndElement seen here closes this element.
      while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        else if (r.NodeType != XmlNodeType.Element) {
          continue;
        }
        // The child type comes from the element name alone. The child is added to the list before
        // it loads, so it stays there even if loading it throws.
        AciBase _child = ClassFactory.CreateObject(r.Name);
        child.Add(_child);
        _child.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Returns the same fixed string given as the rn name in Meta, whatever the object's dn or
    /// fields hold.
    /// </summary>
    public override string MakeRn() {
      return "CDactrlRuleHitAg1mo";
    }

    /// <summary>
    /// Always returns the literal "None"; with no arguments, String.Format only copies the format
    /// string.
    /// </summary>
    public string MakePDn() {
      return String.Format("None");
    }
  }
}
