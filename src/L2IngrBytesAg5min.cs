/*
 * Holds one l2IngrBytesAg5min object and moves it to and from XML. It carries read-only counters,
 * rates and threshold strings, plus the inherited dn, rn and status. LoadFromXml fills the private
 * fields from an element's attributes and keeps any unknown or unparsable attribute as raw text in
 * xtraProperty. It then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes in a fixed order, or in Dirty mode only the bare element and
 * its children once IsDirty reports a change. The static AciPropertyMeta fields and the AciMoMeta
 * that groups them describe each property, but the XML methods here do not read them; they build
 * attribute names and conversions inline.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    /// <summary>
        /// Represents the managed object representation of the l2IngrBytesAg5min class in the Calranex APIC model. 
        /// </summary>
        /// <remarks>
        /// <para><b>Access Privileges:</b></para>
        /// This class can be accessed by users having the privilege(s): admin
        /// </remarks>
        public class L2IngrBytesAg5min : Calranex.Aci.ManagedObject
{
    #region Constructors
    /// <summary>
    /// Leaves every field at its default, so counters read as zero and string properties as null
    /// until LoadFromXml runs.
    /// </summary>
    public L2IngrBytesAg5min() { }

    public L2IngrBytesAg5min(Calranex.Aci.ManagedObject pMo) 
    { 
        // The parent reference is set before pMo registers the object, so the object already knows
        // its parent when AddManagedObject runs.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion

    #region Meta Information
    /// <summary>
    /// Lists the privilege names for this class, the same single value given to Meta below. It is a
    /// public static array that is not readonly, so any code can replace or edit it. Meta was built
    /// from its own separate array literal, so an edit here does not reach Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// Each AciPropertyMeta pairs a property name (first argument) with its XML attribute name
    /// (second) and CLR type, then the version constant and access type, followed by optional
    /// bounds, a pattern, a constant list and range text. Cnt is a ushort, so XmlConvert.ToUInt16
    /// in LoadFromXml accepts only 0 to 65535 and any larger input lands in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Dn and Rn are the only metas given the numeric pair 0 and 256 in place of nulls. Dn has no
    /// backing field in this class because dn is inherited and read and written directly by the XML
    /// methods.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Drop, Flood, Multicast and Unicast each have the same seven metas in the same order and
    /// types. Cum, Per and TrBase are ulong, Rate is double, Spct is ushort, Thr is string and Tr
    /// is a signed long, so Tr is the only counter that can hold a negative value.
    /// </summary>
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Spct values are parsed with ToUInt16, so 0 to 65535 is the span that loads into the field;
    /// anything outside it is kept only as text.
    /// </summary>
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern spells out one list of flag names twice: up to 57 names each followed by a
    /// comma, then at most one more name. It therefore describes a comma-joined list of up to 58
    /// names, such as cumulativeWarn,maxLow, and an empty string fits it too. It has no ^ or $
    /// anchors, so whether it must cover the whole value depends on how AciPropertyMeta applies it.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Parsed with ToInt64 in LoadFromXml, so a value above 9223372036854775807 fails and is kept
    /// as text in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// TrBase is unsigned while Tr is signed, so moving a value between the two needs a range
    /// check: a TrBase above long's maximum does not fit in Tr, and a negative Tr does not fit in
    /// TrBase.
    /// </summary>
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Same pattern text as DropThr; any change to the accepted flag names has to be made in all
    /// four Thr metas alike.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The only uint property. It is parsed with ToUInt32, whose upper limit 4294967295 is the same
    /// as the range text.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Timestamp pattern: a four-digit year, month 01 to 12, a two-digit day, a literal T, hour 00
    /// to 23, then minutes and seconds. An optional three-digit fraction and an optional offset
    /// written only with a plus sign may follow. Unlike RepIntvStart and RepIntvEnd, ModTs also
    /// carries the constants defaultValue and never in its constant list.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Same timestamp pattern as ModTs but with an empty constant list; LoadFromXml stores the text
    /// without checking it against this pattern.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// An empty rn is filled from dn by both WriteXml and LoadFromXml through the same
    /// bracket-aware pattern, so Rn rarely needs to be sent when dn is present.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The only ReadWrite property meta; every other one is ReadOnly. Its pattern describes up to
    /// three of created, modified and deleted joined by commas, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Groups the class metadata: the class name, the XML element name that WriteXml also uses, a
    /// further identifier string, the version constant, OutputOnly access, an empty list, the admin
    /// privilege and the property metas. The array holds all 36 property metas declared above in
    /// alphabetical order. childAction is read and written as XML but has no entry.
    /// </summary>
    public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta(
         "L2IngrBytesAg5min",
         "l2IngrBytesAg5min",
         "CDl2IngrBytesAg5min",
         Calranex.Aci._VersionMeta.Version102j,
         Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
         new string[] {  },
         new string[] { "admin" },
         new Calranex.Aci.AciPropertyMeta[] {  CntMeta,   DnMeta,   DropCumMeta,   DropPerMeta,   DropRateMeta,   DropSpctMeta,   DropThrMeta,   DropTrMeta,   DropTrBaseMeta,   FloodCumMeta,   FloodPerMeta,   FloodRateMeta,   FloodSpctMeta,   FloodThrMeta,   FloodTrMeta,   FloodTrBaseMeta,   LastCollOffsetMeta,   ModTsMeta,   MulticastCumMeta,   MulticastPerMeta,   MulticastRateMeta,   MulticastSpctMeta,   MulticastThrMeta,   MulticastTrMeta,   MulticastTrBaseMeta,   RepIntvEndMeta,   RepIntvStartMeta,   RnMeta,   StatusMeta,   UnicastCumMeta,   UnicastPerMeta,   UnicastRateMeta,   UnicastSpctMeta,   UnicastThrMeta,   UnicastTrMeta, UnicastTrBaseMeta});
    #endregion
            
    #region  Property Meta
    /// <summary>
    /// Holds the childAction attribute text. It has no meta entry and is exposed only through the
    /// protected internal ChildAction getter.
    /// </summary>
    private string childAction;
    
    /// <summary>
    /// Backing fields for the read-only properties below. Within this class only LoadFromXml
    /// assigns them, so each keeps its default until an element carrying its attribute is loaded.
    /// </summary>
    private ushort cnt;
    
    private ulong dropCum;
    
    private ulong dropPer;
    
    private double dropRate;
    
    private ushort dropSpct;
    
    private string dropThr;
    
    private long dropTr;
    
    private ulong dropTrBase;
    
    private ulong floodCum;
    
    private ulong floodPer;
    
    private double floodRate;
    
    private ushort floodSpct;
    
    private string floodThr;
    
    private long floodTr;
    
    private ulong floodTrBase;
    
    private uint lastCollOffset;
    
    /// <summary>
    /// The timestamp fields modTs, repIntvEnd and repIntvStart stay strings; nothing here parses
    /// them into a date type.
    /// </summary>
    private string modTs;
    
    private ulong multicastCum;
    
    private ulong multicastPer;
    
    private double multicastRate;
    
    private ushort multicastSpct;
    
    private string multicastThr;
    
    private long multicastTr;
    
    private ulong multicastTrBase;
    
    private string repIntvEnd;
    
    private string repIntvStart;
    
    private ulong unicastCum;
    
    private ulong unicastPer;
    
    private double unicastRate;
    
    private ushort unicastSpct;
    
    private string unicastThr;
    
    private long unicastTr;
    
    private ulong unicastTrBase;
    
        /// <summary>
        /// Protected internal rather than public, so only derived types or code in the same
        /// assembly can read it.
        /// </summary>
        protected internal string ChildAction { get {return this.childAction; } }
        /// <summary>
        /// Each getter returns its field unchanged and has no setter, so outside code sees the
        /// values from the last LoadFromXml call.
        /// </summary>
        public ushort Cnt { get {return this.cnt; } }
        public ulong DropCum { get {return this.dropCum; } }
        public ulong DropPer { get {return this.dropPer; } }
        public double DropRate { get {return this.dropRate; } }
        public ushort DropSpct { get {return this.dropSpct; } }
        public string DropThr { get {return this.dropThr; } }
        public long DropTr { get {return this.dropTr; } }
        public ulong DropTrBase { get {return this.dropTrBase; } }
        public ulong FloodCum { get {return this.floodCum; } }
        public ulong FloodPer { get {return this.floodPer; } }
        public double FloodRate { get {return this.floodRate; } }
        public ushort FloodSpct { get {return this.floodSpct; } }
        public string FloodThr { get {return this.floodThr; } }
        public long FloodTr { get {return this.floodTr; } }
        public ulong FloodTrBase { get {return this.floodTrBase; } }
        public uint LastCollOffset { get {return this.lastCollOffset; } }
        public string ModTs { get {return this.modTs; } }
        public ulong MulticastCum { get {return this.multicastCum; } }
        public ulong MulticastPer { get {return this.multicastPer; } }
        public double MulticastRate { get {return this.multicastRate; } }
        public ushort MulticastSpct { get {return this.multicastSpct; } }
        public string MulticastThr { get {return this.multicastThr; } }
        public long MulticastTr { get {return this.multicastTr; } }
        public ulong MulticastTrBase { get {return this.multicastTrBase; } }
        public string RepIntvEnd { get {return this.repIntvEnd; } }
        public string RepIntvStart { get {return this.repIntvStart; } }
        public ulong UnicastCum { get {return this.unicastCum; } }
        public ulong UnicastPer { get {return this.unicastPer; } }
        public double UnicastRate { get {return this.unicastRate; } }
        public ushort UnicastSpct { get {return this.unicastSpct; } }
        public string UnicastThr { get {return this.unicastThr; } }
        public long UnicastTr { get {return this.unicastTr; } }
        public ulong UnicastTrBase { get {return this.unicastTrBase; } }
        
    #endregion

    #region Child Managed Object Accessor
    /// <summary>
    /// Appends mo to the inherited child collection after a cast to AciBase, which throws
    /// InvalidCastException if mo is not one. Unlike the parent-taking constructor, it does not set
    /// mo's parent reference.
    /// </summary>
    public void AddChild(Calranex.Aci.ManagedObject mo) 
    {
        this.child.Add((Calranex.Aci.AciBase)mo);
    }
    #endregion
    
    #region Define Mark Dirty
    /// <summary>
    /// Bits 0 through 3 are set, so the constant equals 15 (1 + 2 + 4 + 8).
    /// </summary>
    private const uint FLD_MASK0 = 1U<<0 |1U<<1 |1U<<2 |1U<<3 ; 
    /// <summary>
    /// Assigns the mask rather than combining it, so any other bits held in dirtyMask0 are cleared
    /// and exactly bits 0 to 3 remain.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    #endregion
    
    #region Write Xml
    /// <summary>
    /// Writes the element with its attributes and children if the option specified is Aci.WriteXmlOption.All.
    /// With Aci.WriteXmlOption.Dirty, writes nothing unless the object is dirty, and then only the element and its children.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the element name l2IngrBytesAg5min, the same text as the second string in Meta, so
        // renaming the element means changing both.
        WriteXml(w, "l2IngrBytesAg5min", option);
    }

    /// <summary>
    /// Writes the element with its attributes and children if the option specified is Aci.WriteXmlOption.All.
    /// With Aci.WriteXmlOption.Dirty, writes nothing unless the object is dirty, and then only the element and its children.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing at all, not even an empty element, and
        // returns before childWriteXml, so its children are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        } 
        
        // From here on the start element is always written. Every attribute below is guarded by
        // the All check, so Dirty mode produces only the element, its children and the end tag,
        // without dn or any other attribute.
        w.WriteStartElement(localName);
        
        if (option == WriteXmlOption.All)
        {
            // Attributes go out in a fixed order: childAction first, then the rest alphabetically,
            // as in Meta.
            w.WriteAttributeString("childAction", this.childAction);
        }
        
        if (option == WriteXmlOption.All)
        {
            // Numeric fields go through XmlConvert.ToString, which formats with invariant culture,
            // so the XmlConvert parsers in LoadFromXml can read the text back.
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
        }
        
        if (option == WriteXmlOption.All)
        {
            // String fields are written unchanged, so a field still null from construction is
            // passed to WriteAttributeString as null.
            w.WriteAttributeString("dropThr", this.dropThr);
        }
        
        if (option == WriteXmlOption.All)
        {
            // Tr is signed, so a negative value is written with a leading minus sign, which
            // ToInt64 reads back on load.
            w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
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
            // Timestamps are written exactly as stored, with no reformatting, so the text that was
            // loaded is the text that goes back out.
            w.WriteAttributeString("modTs", this.modTs);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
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
            // When rn is empty and dn is not, rn is taken from dn by deleting the longest leading
            // part that ends in a slash outside square brackets. The pattern pushes group d on [
            // and pops it on ], and (?(d)(?!)) rejects any slash reached while a bracket is still
            // open. For dn uni/tn-a/ap-[x/y] the removed prefix is uni/tn-a/, so ap-[x/y] is
            // written. A dn with no slash at bracket depth zero is written whole, and the rn field
            // itself is not updated.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        
        if (option == WriteXmlOption.All)
        {
            // status is the one ReadWrite property, yet like every other attribute it is written
            // only in All mode.
            w.WriteAttributeString("status", this.status);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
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

        // Children are written after all attributes, because XmlWriter accepts no attribute once
        // child content has started. The same option is passed on to childWriteXml.
        childWriteXml(w, option);


        // Closes the element opened above. XmlWriter emits a self-closing tag when only attributes
        // were written.
        w.WriteEndElement();
    }
    #endregion
    
    #region Load From Xml
    /// <summary>
    /// Expects r on the start element of this object. It reads every attribute into the matching
    /// field and then, unless the element is empty, reads nested elements as children until the
    /// closing tag. A field whose attribute is absent keeps its current value, so loading into an
    /// object already loaded mixes old and new data.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read before moving to the attributes, because once the reader
        // sits on an attribute node the property reports false.
        var isEmpty = r.IsEmptyElement;
        // The handle is stored before parsing, and the same handle, possibly null, is passed to
        // each child's LoadFromXml below.
        this.SetHandle(Acihandle);
        // Attributes are visited in document order. Each case depends only on its own attribute,
        // except rn, which reads dn.
        while (r.MoveToNextAttribute())
        {
            // A failure from any XmlConvert call, or from Add in the default case, is caught per
            // attribute, so one bad value does not stop the remaining attributes from loading.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                        
                    case "cnt":
                        // Worked case: cnt="70000" exceeds the ushort maximum 65535, so ToUInt16
                        // throws. cnt keeps its previous value, and the catch stores "70000" under
                        // the key Utils.FirstCharUpper makes from cnt.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        
                    case "dn":
                        // Stored as plain text. The rn case below reads it, so its effect depends
                        // on whether the dn attribute came earlier in the element.
                        this.dn = r.Value;
                        break;
                        
                    case "dropCum":
                        this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
                    case "dropPer":
                        this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
                    case "dropRate":
                        // Uses the invariant XmlConvert parser, matching the XmlConvert.ToString
                        // used by WriteXml, so a written rate reloads to the same text form.
                        this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        
                    case "dropSpct":
                        this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                        
                    case "dropTr":
                        // Tr attributes use ToInt64 and accept a leading minus. A ulong counter
                        // such as dropCum fails to parse a negative value like -1, and that text
                        // goes to xtraProperty.
                        this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        
                    case "dropTrBase":
                        this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
                    case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
                    case "floodPer":
                        this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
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
                        
                    case "modTs":
                        // Kept verbatim; neither the ModTs pattern nor its defaultValue and never
                        // constants are checked here.
                        this.modTs = r.Value;
                        break;
                        
                    case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        
                    case "rn":
                        // Same derivation as in WriteXml, but the result is stored: an empty rn
                        // attribute becomes the part of dn after its last slash outside brackets,
                        // using whatever dn holds at this point. If the rn attribute precedes dn
                        // on a fresh object, dn is still null, so the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        
                    case "status":
                        this.status = r.Value;
                        break;
                        
                    case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
                    case "unicastPer":
                        this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        
                    case "unicastRate":
                        this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        
                    case "unicastSpct":
                        this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                        
                    case "unicastTr":
                        this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        
                    case "unicastTrBase":
                        this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    default:
                        // Unrecognised attributes are kept as text in xtraProperty, keyed by the
                        // name passed through Utils.FirstCharUpper, so round-tripping code can
                        // still see them.
                        this.xtraProperty.Add(Utils.FirstCharUpper( r.Name), r.Value);
                        break;
                    }
                }
            catch
            {
                // Stores by indexer assignment rather than Add, so this fallback also covers the
                // case where Add in the default branch failed for the same key.
                this.xtraProperty[Utils.FirstCharUpper( r.Name)] = r.Value;
            }
        }
        // An element written as a self-closing tag has no content and no end tag, so reading on
        // would consume the following nodes of the enclosing element.
        if (isEmpty)
            return;

        
        // Each Read advances one node. This loop relies on each child's LoadFromXml leaving the
        // reader at that child's own end, so the next EndElement met here is this element's
        // closing tag.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                return;
            // Text, whitespace, comments and any other non-element nodes between children are
            // skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
                continue;
            // The element name selects the child type and is captured before the child's
            // LoadFromXml moves the reader on.
            var _localname = r.Name;
            // ClassFactory maps the element name to an object, and the result is cast to AciBase,
            // which throws InvalidCastException for any other type.
            var _child = ClassFactory.CreateObject(_localname);
            var _childmo = (Calranex.Aci.AciBase)_child;
            // The child is added before it is loaded, so it stays in the collection even if its
            // own LoadFromXml throws partway.
            this.child.Add(_childmo);
            _childmo.LoadFromXml(r, Acihandle);
        }
    }
    #endregion

    #region Criteria Make
    /// <summary>
    /// string.Format with no arguments returns its format text, so this always returns the literal
    /// None whatever dn or rn hold.
    /// </summary>
    public string MakePDn()
    {
        return string.Format(
            "None");
    }
    #endregion
    
}
}
