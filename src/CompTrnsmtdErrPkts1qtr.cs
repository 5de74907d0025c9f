/*
 * Holds one read-only record of dropped and errored packet counters and moves it to and from XML.
 * Each drop and error statistic is kept as average, base, cumulative, last, max, min, periodic,
 * rate, trend and related values, alongside report-interval timestamps. Static AciPropertyMeta
 * fields describe each attribute and are gathered into the Meta descriptor. The private fields
 * hold the values; within this class only LoadFromXml assigns them, and the getters expose them.
 * LoadFromXml maps attributes onto fields, keeps unknown or unparseable ones in xtraProperty, then
 * builds child objects through ClassFactory; WriteXml emits the same attribute names and then the
 * children.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
  public class CompTrnsmtdErrPkts1qtr : ManagedObject {
    /// <summary>
    /// Privilege list for this object; it holds the same single entry that Meta is given as its
    /// privilege list.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Loaded from and written to the "childAction" attribute like the other fields, but it has no
    /// AciPropertyMeta entry and so is absent from Meta's property list.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ulong dropAvg;
    private ulong dropBase;
    private ulong dropCum;
    private ulong dropLast;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    private string dropThr;
    private long dropTr;
    private ulong dropTrBase;
    private ulong errorAvg;
    private ulong errorBase;
    private ulong errorCum;
    private ulong errorLast;
    private ulong errorMax;
    private ulong errorMin;
    private ulong errorPer;
    private double errorRate;
    private ushort errorSpct;
    private string errorThr;
    private long errorTr;
    private ulong errorTrBase;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// Binary 1111, the low four bits; MarkDirty copies it into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Each property meta passes, in order, a display name, the XML attribute name used by WriteXml
    /// and LoadFromXml, the CLR type of the backing field, a version marker and an access type;
    /// every entry here except StatusMeta is ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two slots that every other meta
    /// leaves null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts a comma-separated list of threshold names: up to 57 names each followed
    /// by a comma, then at most one final name, so the empty string and a list such as
    /// "maxCrit,avgWarn" both fit; the pattern itself carries no ^ or $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Uses exactly the same threshold-name list pattern as DropThrMeta, so the two threshold
    /// attributes accept identical value sets.
    /// </summary>
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a "T", hours 00 to
    /// 23, minutes and seconds 00 to 59, optional three-digit milliseconds and an optional "+hh:mm"
    /// offset; only ModTs also passes the extra values "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite property; its pattern allows up to three of created, modified
    /// and deleted joined by commas, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the type together: the class name, the XML element name that WriteXml uses, the
    /// relative name that MakeRn also returns, OutputOnly access, an empty parent list, the "admin"
    /// privilege and all 32 property metas in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts1qtr", "compTrnsmtdErrPkts1qtr", "CDcompTrnsmtdErrPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { /*parents*/ }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) {};

    /// <summary>
    /// Read-only access to the loaded childAction text; null until LoadFromXml sees that attribute.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// Every public getter returns what LoadFromXml last stored, or the type default (0, 0.0 or
    /// null) if that attribute was never read or failed to parse.
    /// </summary>
    public ushort Cnt { get { return cnt; } }
    public ulong DropAvg { get { return dropAvg; } }
    public ulong DropBase { get { return dropBase; } }
    public ulong DropCum { get { return dropCum; } }
    public ulong DropLast { get { return dropLast; } }
    public ulong DropMax { get { return dropMax; } }
    public ulong DropMin { get { return dropMin; } }
    public ulong DropPer { get { return dropPer; } }
    public double DropRate { get { return dropRate; } }
    public ushort DropSpct { get { return dropSpct; } }
    public string DropThr { get { return dropThr; } }
    public long DropTr { get { return dropTr; } }
    public ulong DropTrBase { get { return dropTrBase; } }
    public ulong ErrorAvg { get { return errorAvg; } }
    public ulong ErrorBase { get { return errorBase; } }
    public ulong ErrorCum { get { return errorCum; } }
    public ulong ErrorLast { get { return errorLast; } }
    public ulong ErrorMax { get { return errorMax; } }
    public ulong ErrorMin { get { return errorMin; } }
    public ulong ErrorPer { get { return errorPer; } }
    public double ErrorRate { get { return errorRate; } }
    public ushort ErrorSpct { get { return errorSpct; } }
    public string ErrorThr { get { return errorThr; } }
    public long ErrorTr { get { return errorTr; } }
    public ulong ErrorTrBase { get { return errorTrBase; } }
    public uint LastCollOffset { get { return lastCollOffset; } }
    public string ModTs { get { return modTs; } }
    public string RepIntvEnd { get { return repIntvEnd; } }
    public string RepIntvStart { get { return repIntvStart; } }
  
    /// <summary>
    /// Leaves every field at its type default; values arrive only through LoadFromXml.
    /// </summary>
    public CompTrnsmtdErrPkts1qtr() : base() {
    }

    /// <summary>
    /// Chains to the default constructor first, then records pMo as parent before registering this
    /// object with it, so pMo already sees a linked child when AddManagedObject runs.
    /// </summary>
    public CompTrnsmtdErrPkts1qtr(ManagedObject pMo) : this() {
     SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Appends to the same inherited child list that LoadFromXml fills while reading nested
    /// elements.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
   }
    /// <summary>
    /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 rather than OR-ing in single bits, so
    /// any earlier partial mask is replaced.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
   }
    /// <summary>
    /// Uses "compTrnsmtdErrPkts1qtr", the XML name given in Meta, as the element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "compTrnsmtdErrPkts1qtr", option);
    }
    /// <summary>
    /// Writes one element named localName; its attributes appear only for the All option, while the
    /// nested children are passed the same option to decide for themselves.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
     // With the Dirty option and no dirty state, nothing is written at all, not even an empty
     // element, so a parent's output simply omits this object.
     if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) return;
      w.WriteStartElement(localName);
      // Every attribute block below tests option == All separately; with any other option the
      // element is written with no attributes at all, only its children.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }
      if (option == WriteXmlOption.All) {
        // XmlConvert formats numbers culture-invariantly, so the text matches what
        // XmlConvert.ToUInt16 and the other parsers in LoadFromXml expect on reload.
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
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
        w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorThr", errorThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
        // When rn is empty but dn is set, rn is derived from dn: the pattern consumes the longest
        // leading run that ends in "/" while every "[" opened before it has been closed, and that
        // run is removed. For dn "uni/tn-a/ap-[x/y]" the "/" inside the brackets is skipped, so
        // "uni/tn-a/" is stripped and "ap-[x/y]" is written. If no such "/" exists, the regex does
        // not match and dn is written unchanged.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      // Children are written after all attributes and before the end tag, since attributes must
      // precede any nested content in XmlWriter output.
      childWriteXml(w, option);
      w.WriteEndElement();
   }
    /// <summary>
    /// Reads attributes first, then nested child elements until this element's end tag; the handle
    /// is set before reading and is passed on to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
      // Captured before moving to the attributes, because once the reader sits on an attribute
      // node IsEmptyElement no longer describes the element.
      bool isEmptyElement = r.IsEmptyElement;
      this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction": childAction = r.Value; break;
            // A value outside ushort range, such as "70000", makes XmlConvert throw; the catch
            // below then stores the raw text and cnt keeps its prior value.
            case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
            case "dn": dn = r.Value; break;
            case "dropAvg": dropAvg = XmlConvert.ToUInt64(r.Value); break;
            case "dropBase": dropBase = XmlConvert.ToUInt64(r.Value); break;
            case "dropCum": dropCum = XmlConvert.ToUInt64(r.Value); break;
            case "dropLast": dropLast = XmlConvert.ToUInt64(r.Value); break;
            case "dropMax": dropMax = XmlConvert.ToUInt64(r.Value); break;
            case "dropMin": dropMin = XmlConvert.ToUInt64(r.Value); break;
            case "dropPer": dropPer = XmlConvert.ToUInt64(r.Value); break;
            case "dropRate": dropRate = XmlConvert.ToDouble(r.Value); break;
            case "dropSpct": dropSpct = XmlConvert.ToUInt16(r.Value); break;
            case "dropThr": dropThr = r.Value; break;
            case "dropTr": dropTr = XmlConvert.ToInt64(r.Value); break;
            case "dropTrBase": dropTrBase = XmlConvert.ToUInt64(r.Value); break;
            case "errorAvg": errorAvg = XmlConvert.ToUInt64(r.Value); break;
            case "errorBase": errorBase = XmlConvert.ToUInt64(r.Value); break;
            case "errorCum": errorCum = XmlConvert.ToUInt64(r.Value); break;
            case "errorLast": errorLast = XmlConvert.ToUInt64(r.Value); break;
            case "errorMax": errorMax = XmlConvert.ToUInt64(r.Value); break;
            case "errorMin": errorMin = XmlConvert.ToUInt64(r.Value); break;
            case "errorPer": errorPer = XmlConvert.ToUInt64(r.Value); break;
            case "errorRate": errorRate = XmlConvert.ToDouble(r.Value); break;
            case "errorSpct": errorSpct = XmlConvert.ToUInt16(r.Value); break;
            case "errorThr": errorThr = r.Value; break;
            case "errorTr": errorTr = XmlConvert.ToInt64(r.Value); break;
            case "errorTrBase": errorTrBase = XmlConvert.ToUInt64(r.Value); break;
            case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "modTs": modTs = r.Value; break;
            case "repIntvEnd": repIntvEnd = r.Value; break;
            case "repIntvStart": repIntvStart = r.Value; break;
            // Deriving rn from dn works only if the dn attribute was read earlier in this same
            // loop, so it depends on dn appearing before rn in the element. The same bracket-aware
            // stripping as in WriteXml applies.
            case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status": status = r.Value; break;
            // Attributes with no matching case are kept under a name whose first character is
            // upper-cased, so "fooBar" is stored as "FooBar".
            default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
          }
        } catch {
          // Reached on any parse failure in the switch, and also when the Add above throws; the
          // indexer assignment stores the raw text and replaces any earlier value under that key.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
      }
      // A self-closing element has no content, so calling Read here would move past it into the
      // parent's following nodes.
      if (isEmptyElement) return;
      // Each iteration advances past whatever the previous child's LoadFromXml consumed; the first
      // EndElement met is this element's own closing tag, which ends the loop.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) break;
        // Text, whitespace, comments and other non-element nodes inside the element are skipped.
        if (r.NodeType != XmlNodeType.Element) continue;
        // The element name alone selects the child's type through ClassFactory. The child is added
        // to the list before it loads, and it recursively consumes its own subtree with the same
        // handle.
        AciBase cm = ClassFactory.CreateObject(r.Name);
        this.child.Add(cm);
        cm.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Returns the same fixed relative name that Meta carries, so every instance gets the same rn
    /// regardless of its field values.
    /// </summary>
    public override string MakeRn() { return "CDcompTrnsmtdErrPkts1qtr";}
    /// <summary>
    /// Always returns the literal text "None"; Meta's parent list is likewise empty.
    /// </summary>
    public string MakePDn() { return string.Format("None"); }

  }
}
