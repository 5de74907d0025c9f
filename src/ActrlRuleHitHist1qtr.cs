/*
 * Holds one ActrlRuleHitHist1qtr record: paired EgrPkts and IngrPkts counters (Avg, Cum, Max, Min,
 * Per, Rate, Spct, Thr, Tr), a count, interval start and end text and a modification timestamp,
 * keyed by index. Values enter only through LoadFromXml, which copies XML attributes into private
 * fields and then builds nested objects through ClassFactory, recursing into each one. WriteXml
 * reverses this, emitting the fields as attributes and then handing off to childWriteXml for
 * nested elements. The static AciPropertyMeta and AciMoMeta objects describe each property's XML
 * name, CLR type, access kind and pattern. MakeRn derives the relative name from index in the same
 * "HDactrlRuleHit1qtr-{index}" form that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Calranex.Aci {
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class ActrlRuleHitHist1qtr : ManagedObject {
      /// <summary>
      /// childAction is read and written as an XML attribute like the other fields, but it has no
      /// AciPropertyMeta entry in the Meta property list, and its getter is protected internal
      /// rather than public.
      /// </summary>
      protected internal string ChildAction { get { return childAction; } }
      /// <summary>
      /// Each property returns its backing field unchanged; nothing is computed or validated on
      /// read, so an attribute that failed to parse shows up here as the field's previous value,
      /// which is zero for a new object.
      /// </summary>
      public ushort Cnt { get { return cnt; } }
      public ulong EgrPktsAvg { get { return egrPktsAvg; } }
      public ulong EgrPktsCum { get { return egrPktsCum; } }
      public ulong EgrPktsMax { get { return egrPktsMax; } }
      public ulong EgrPktsMin { get { return egrPktsMin; } }
      public ulong EgrPktsPer { get { return egrPktsPer; } }
      public double EgrPktsRate { get { return egrPktsRate; } }
      public ushort EgrPktsSpct { get { return egrPktsSpct; } }
      public string EgrPktsThr { get { return egrPktsThr; } }
      public long EgrPktsTr { get { return egrPktsTr; } }
      /// <summary>
      /// Index is the naming property: IndexMeta marks it AccessType.Naming and MakeRn builds the
      /// relative name from it, so two records under one parent differ by this value.
      /// </summary>
      public ushort Index { get { return index; } }
      public ulong IngrPktsAvg { get { return ingrPktsAvg; } }
      public ulong IngrPktsCum { get { return ingrPktsCum; } }
      public ulong IngrPktsMax { get { return ingrPktsMax; } }
      public ulong IngrPktsMin { get { return ingrPktsMin; } }
      public ulong IngrPktsPer { get { return ingrPktsPer; } }
      public double IngrPktsRate { get { return ingrPktsRate; } }
      public ushort IngrPktsSpct { get { return ingrPktsSpct; } }
      public string IngrPktsThr { get { return ingrPktsThr; } }
      public long IngrPktsTr { get { return ingrPktsTr; } }
      public uint LastCollOffset { get { return lastCollOffset; } }
      /// <summary>
      /// ModTs, RepIntvEnd and RepIntvStart are kept as raw strings; LoadFromXml does not check
      /// them against the timestamp pattern in their metadata, so whatever text the attribute held
      /// is returned.
      /// </summary>
      public string ModTs { get { return modTs; } }
      public string RepIntvEnd { get { return repIntvEnd; } }
      public string RepIntvStart { get { return repIntvStart; } }

      /// <summary>
      /// Leaves the object without a parent or children; LoadFromXml on this instance is what fills
      /// it.
      /// </summary>
      public ActrlRuleHitHist1qtr() {
      }

      /// <summary>
      /// Sets the parent link first and then registers this object in the parent's collection, so
      /// by the time the parent holds the child, the child already points back to it.
      /// </summary>
      public ActrlRuleHitHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Sets dirtyMask0 to the whole FLD_MASK0 value in one assignment, replacing any earlier mask
      /// rather than OR-ing into it; IsDirty is what WriteXml consults when asked for Dirty output.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      /// <summary>
      /// Holds the same two privilege names that Meta is built with. It is a public static array,
      /// so the names are kept in two separate places.
      /// </summary>
      public static string[] AccessPrivilege = new string[]{"admin", "tenant-security"};

      /// <summary>
      /// Arguments in order: property name, XML attribute name, CLR type, version, access type, two
      /// optional uint bounds (null here), a pattern (none here), an empty string array and the
      /// range string array.
      /// </summary>
      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// DnMeta and RnMeta are the entries that pass 0 and 256 for the two optional bounds; the
      /// other entries pass default(uint?), which is null.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// The pattern accepts up to 57 comma-terminated names from the listed set, followed by at
      /// most one more name without a trailing comma. That allows up to 58 names in total, and the
      /// empty string also matches because both parts are optional. IngrPktsThrMeta repeats the
      /// same pattern.
      /// </summary>
      public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// The only entry with AccessType.Naming, matching the {index} placeholder in the rn format
      /// passed to Meta.
      /// </summary>
      public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// Pattern shape: four-digit year, two-digit month 01–12, day, "T", hour 00–23, minutes and
      /// seconds, an optional dot with three digits, and an optional "+hh:mm" suffix. ModTsMeta is
      /// the only timestamp entry that also lists "defaultValue" and "never" in its string array.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// StatusMeta is the only entry with AccessType.ReadWrite. Its pattern allows one to three of
      /// created, modified and deleted separated by commas, or an empty string.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Class-level metadata: the class name, the XML element name used by WriteXml, the rn
      /// format, OutputOnly access, an empty string array, the privilege list and every property
      /// entry except childAction.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist1qtr", "actrlRuleHitHist1qtr", "HDactrlRuleHit1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

      private static Dictionary<string, int> nameMap;

      /// <summary>
      /// Backing fields for the properties above; dn, rn, status, child and xtraProperty are used
      /// below but are not declared in this class.
      /// </summary>
      private string childAction;
      private ushort cnt;
      private ulong egrPktsAvg;
      private ulong egrPktsCum;
      private ulong egrPktsMax;
      private ulong egrPktsMin;
      private ulong egrPktsPer;
      private double egrPktsRate;
      private ushort egrPktsSpct;
      private string egrPktsThr;
      private long egrPktsTr;
      private ushort index;
      private ulong ingrPktsAvg;
      private ulong ingrPktsCum;
      private ulong ingrPktsMax;
      private ulong ingrPktsMin;
      private ulong ingrPktsPer;
      private double ingrPktsRate;
      private ushort ingrPktsSpct;
      private string ingrPktsThr;
      private long ingrPktsTr;
      private uint lastCollOffset;
      private string modTs;
      private string repIntvEnd;
      private string repIntvStart;
      /// <summary>
      /// WriteXml reads the mask indirectly through IsDirty, and MarkDirty assigns it in full to
      /// dirtyMask0.
      /// </summary>
      private const UInt32 FLD_MASK0 = 0xfu;

      /// <summary>
      /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
      /// AciBase, so nothing is added in that case.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add((AciBase)mo);
      }

      /// <summary>
      /// Uses the element name "actrlRuleHitHist1qtr", the same XML name given to Meta, so output
      /// written here can be read back by LoadFromXml under that name.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
          WriteXml(w, "actrlRuleHitHist1qtr", option);
      }
      /// <summary>
      /// Writes one element with attributes and then nested children. With Dirty and a clean
      /// object, nothing is written at all, not even an empty element.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Only Dirty skips output. Any option other than All still opens the element, but
            // every attribute block below is guarded by option == All, so such output holds no
            // attributes and only whatever childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
               return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                  // Each attribute has its own All check rather than one shared block, so the
                  // attribute order here fixes the attribute order in the output.
                  w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                  // XmlConvert formats numbers culture-independently, which matches the
                  // XmlConvert.ToUInt16 and related calls LoadFromXml uses to read them back.
                  w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(egrPktsAvg));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(egrPktsCum));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(egrPktsMax));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(egrPktsMin));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(egrPktsPer));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(egrPktsRate));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(egrPktsSpct));
            }
            if (option == WriteXmlOption.All) {
                  // Threshold strings are written as stored, with no check against the pattern in
                  // EgrPktsThrMeta.
                  w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(egrPktsTr));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(ingrPktsAvg));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(ingrPktsCum));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(ingrPktsMax));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(ingrPktsMin));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(ingrPktsPer));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(ingrPktsRate));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(ingrPktsSpct));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(ingrPktsTr));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
               // Writes rn as stored when it is non-empty or when dn is empty. Otherwise the regex
               // removes everything up to the last "/" that sits outside square brackets, tracking
               // bracket depth with a balancing group. Example: dn "a/b-[x/y]" gives "b-[x/y]",
               // because the "/" inside the brackets is at depth 1 and cannot end the match.
               w.WriteAttributeString("rn", (!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn)) ? rn : System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            if (option == WriteXmlOption.All) {
                  w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, because XmlWriter cannot take attributes
            // once element content has started, and before WriteEndElement so that they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
      }

      /// <summary>
      /// Reads attributes of the element the reader is on, then, unless the element is empty, reads
      /// nested elements until this element's end tag, so the reader is left just past this
      /// element's content.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         // Must be captured before MoveToNextAttribute: once the reader sits on an attribute node,
         // IsEmptyElement reports false, and an empty element would then wrongly enter the child
         // loop.
         bool isEmpty = r.IsEmptyElement;

         // The handle is stored before any parsing and is passed unchanged to every child created
         // below.
         this.SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
            try {
            // Each known attribute sets its own field. The conversion runs before the assignment,
            // so a value that fails to convert leaves the field at its previous value.
            switch (r.Name) {
               case "childAction":
                  this.childAction = r.Value;
                  break;
               case "cnt":
            {
               {
                  // XmlConvert.ToUInt16 throws on text that is not an integer or is out of range,
                  // for example "70000"; the catch below then files the raw text under "Cnt" in
                  // xtraProperty.
                  this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
               }
               break;
            }
               case "dn":
                  this.dn = r.Value;
                  break;
               case "egrPktsAvg":
            {
               {
                  this.egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "egrPktsCum":
            {
               {
                  this.egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "egrPktsMax":
            {
               {
                  this.egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "egrPktsMin":
            {
               {
                  this.egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "egrPktsPer":
            {
               {
                  this.egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "egrPktsRate":
            {
               {
                  this.egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
               }
               break;
            }
               case "egrPktsSpct":
            {
               {
                  this.egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
               }
               break;
            }
               case "egrPktsThr":
                  this.egrPktsThr = r.Value;
                  break;
               case "egrPktsTr":
            {
               {
                  this.egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
               }
               break;
            }
               case "index":
            {
               {
                  this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
               }
               break;
            }
               case "ingrPktsAvg":
            {
               {
                  this.ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "ingrPktsCum":
            {
               {
                  this.ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "ingrPktsMax":
            {
               {
                  this.ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "ingrPktsMin":
            {
               {
                  this.ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "ingrPktsPer":
            {
               {
                  this.ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
               }
               break;
            }
               case "ingrPktsRate":
            {
               {
                  this.ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
               }
               break;
            }
               case "ingrPktsSpct":
            {
               {
                  this.ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
               }
               break;
            }
               case "ingrPktsThr":
                  this.ingrPktsThr = r.Value;
                  break;
               case "ingrPktsTr":
            {
               {
                  this.ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
               }
               break;
            }
               case "lastCollOffset":
            {
               {
                  this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
               }
               break;
            }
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
                  // Same rule as in WriteXml: a non-empty rn attribute is kept, and an empty one
                  // is replaced by the last bracket-balanced segment of the dn. This depends on dn
                  // having been read earlier in attribute order; if rn comes first, dn may still
                  // be empty and rn stays empty.
                  this.rn = (!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value: System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                  break;
               case "status":
                  this.status = r.Value;
                  break;
               default:
                  // Unknown attributes are kept under their name with the first letter
                  // upper-cased, so "fooBar" is stored as "FooBar".
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
            }
            } catch (Exception) {
                   // Also catches a failure from the Add above: if Add throws, the indexer
                   // assignment stores the value, so a later attribute mapping to the same key
                   // replaces the earlier one instead of failing.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }

          // For an empty element there is no content or end tag to consume, so the reader is left
          // on its last attribute for the caller to move past.
          if (isEmpty) {
             return;
          }

         // Recursive XML Loader 
         while (r.Read()) {
             // Ends at the first end tag at this depth, which is this element's own close, because
             // each nested element consumes its own end tag inside its recursive LoadFromXml call.
             if (r.NodeType == XmlNodeType.EndElement) {
                 break;
             } 

             // Text, whitespace, comments and other non-element nodes between children are
             // skipped.
             if (r.NodeType != XmlNodeType.Element) {
                 continue;
             }
             // ClassFactory chooses the concrete type from the element's local name, so the
             // child's type depends on the XML and not on this class.
             AciBase childMo = ClassFactory.CreateObject(r.Name);
             // The child is added before it is loaded, so it stays in the child list even if its
             // own LoadFromXml throws partway through.
             child.Add(childMo);
             // Recursion with the same handle: the child reads its own attributes and descendants,
             // and its reader position on return is where this loop resumes.
             childMo.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// Example: index 7 gives "HDactrlRuleHit1qtr-7", which matches the rn format passed to Meta.
      /// </summary>
      public override string MakeRn() {
         return string.Format("HDactrlRuleHit1qtr-{0}", index.ToString());
      }

      /// <summary>
      /// Returns the constant "None" and reads no field or parent link.
      /// </summary>
      public string MakePDn() {
           string pdn = "None";
           return pdn;
      }
   }
}
