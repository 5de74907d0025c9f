/*
 * Holds a fixed set of packet statistics in four groups, drop, mcast, pkts and ucast, together
 * with count, timing and status fields, and moves them to and from XML. LoadFromXml copies the
 * element's attributes into the private fields and puts unknown or unparsable attributes into
 * xtraProperty. It then creates a child object through ClassFactory for each nested element until
 * its own end tag. WriteXml emits the same attributes under the element name, followed by the
 * children, so values that loaded cleanly are written back in the same text form. The static
 * AciPropertyMeta fields describe each attribute and are gathered into Meta, and the instance
 * properties only read the fields.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci 
{
/// <summary>
/// Uses the inherited fields dn, rn, status, child, xtraProperty and dirtyMask0 and the inherited
/// helpers SetHandle, SetParentManagedObject, IsDirty and childWriteXml. The fields declared here
/// are private and have no setters, so only LoadFromXml in this class writes them.
/// </summary>
public class OpflexIDEpTxPkts1d : ManagedObject 
  {
   /// <summary>
   /// Stored as raw attribute text and written back unchanged. Unlike every other attribute that
   /// WriteXml emits, it has no AciPropertyMeta entry in Meta.
   /// </summary>
   private string childAction; 
   /// <summary>
   /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 is accepted. For example, cnt="70000"
   /// throws OverflowException inside LoadFromXml, the raw text goes to xtraProperty and this field
   /// keeps its earlier value.
   /// </summary>
   private ushort cnt; 
   /// <summary>
   /// First of twelve drop fields; the mcast, pkts and ucast groups repeat the same suffixes with
   /// the same types. Avg, Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is double,
   /// Spct is ushort, Thr is string and Tr is long.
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
   /// Same ushort range rule as cnt: any value above 65535 makes the parse throw, and the text goes
   /// to xtraProperty.
   /// </summary>
   private ushort dropSpct; 
   /// <summary>
   /// Whatever string the attribute held; LoadFromXml does not test it against the pattern carried
   /// in DropThrMeta.
   /// </summary>
   private string dropThr; 
   /// <summary>
   /// The one signed field in each group, read with XmlConvert.ToInt64. A value such as "-3" loads
   /// here, while the same text for a ulong field such as dropBase throws and goes to xtraProperty.
   /// </summary>
   private long dropTr; 
   private ulong dropTrBase; 
   /// <summary>
   /// Read with ToUInt32, so the accepted range is 0 to 4294967295; anything outside it follows the
   /// catch path in LoadFromXml.
   /// </summary>
   private uint lastCollOffset; 
   /// <summary>
   /// The mcast group mirrors the drop group field for field, including types, parse calls and the
   /// range rules noted on dropAvg onward.
   /// </summary>
   private ulong mcastAvg; 
   private ulong mcastBase; 
   private ulong mcastCum; 
   private ulong mcastLast; 
   private ulong mcastMax; 
   private ulong mcastMin; 
   private ulong mcastPer; 
   private double mcastRate; 
   private ushort mcastSpct; 
   private string mcastThr; 
   private long mcastTr; 
   private ulong mcastTrBase; 
   /// <summary>
   /// Kept as text, not as a DateTime; ModTsMeta lists a timestamp pattern together with the named
   /// values defaultValue and never.
   /// </summary>
   private string modTs; 
   /// <summary>
   /// The pkts group uses the same twelve-suffix layout and types as the drop group.
   /// </summary>
   private ulong pktsAvg; 
   private ulong pktsBase; 
   private ulong pktsCum; 
   private ulong pktsLast; 
   private ulong pktsMax; 
   private ulong pktsMin; 
   private ulong pktsPer; 
   private double pktsRate; 
   private ushort pktsSpct; 
   private string pktsThr; 
   private long pktsTr; 
   private ulong pktsTrBase; 
   /// <summary>
   /// Stored as received text; nothing here parses it or compares it with repIntvStart.
   /// </summary>
   private string repIntvEnd; 
   private string repIntvStart; 
   /// <summary>
   /// The ucast group follows the drop layout again, with the same parse calls and overflow
   /// behavior per type.
   /// </summary>
   private ulong ucastAvg; 
   private ulong ucastBase; 
   private ulong ucastCum; 
   private ulong ucastLast; 
   private ulong ucastMax; 
   private ulong ucastMin; 
   private ulong ucastPer; 
   private double ucastRate; 
   private ushort ucastSpct; 
   private string ucastThr; 
   private long ucastTr; 
   private ulong ucastTrBase; 
   /// <summary>
   /// The value MarkDirty assigns to dirtyMask0; 0xF is binary 1111, so the low four bits are set.
   /// </summary>
   private const uint FLD_MASK0 = 0xF;


   /// <summary>
   /// Meta builds its own one-element array with the same privilege name instead of reading this
   /// field, so changing this array leaves Meta as it was.
   /// </summary>
   public static string[]  AccessPrivilege = {
     "admin" 
   }; 
   /// <summary>
   /// Every property meta takes, in order, the PascalCase property name, the camelCase XML
   /// attribute name, the CLR type that LoadFromXml parses into, the same version constant and an
   /// access type. The last array holds the range text 0-4294967295 for every property in this
   /// class.
   /// </summary>
   public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots that every other
   /// property leaves null.
   /// </summary>
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, 0, 256,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// The pattern allows up to 57 names from one fixed list, each followed by a comma, and then at
   /// most one more name, so "cumulativeWarn,periodicCrit" matches. All four Thr metas carry this
   /// identical pattern.
   /// </summary>
   public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Declared as long, unlike the ulong siblings, in step with the signed dropTr field and its
   /// ToInt64 parse.
   /// </summary>
   public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Typed uint, matching the ToUInt32 parse of lastCollOffset.
   /// </summary>
   public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// The mcast metas repeat the drop metas one for one, differing only in the names passed.
   /// </summary>
   public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Same threshold-name pattern as DropThrMeta; a change to one usually has to be copied to the
   /// other three Thr metas.
   /// </summary>
   public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// The pattern reads a four-digit year, a month from 01 to 12, a two-digit day up to 31, an hour
   /// up to 23, and minutes and seconds up to 59. It is followed by an optional dot with three
   /// digits and an optional offset written with a plus sign. The named values defaultValue and
   /// never are listed next to it.
   /// </summary>
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
               new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
   /// <summary>
   /// The pkts metas follow the same order and types as the drop metas.
   /// </summary>
   public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Third copy of the threshold-name pattern, matching DropThrMeta and McastThrMeta.
   /// </summary>
   public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Same timestamp pattern as ModTsMeta but with an empty list of named values.
   /// </summary>
   public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Like DnMeta, it passes 0 and 256 where the other metas pass null.
   /// </summary>
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, 0, 256,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// The only meta here marked ReadWrite. Its pattern accepts up to three of created, modified and
   /// deleted joined by commas, for example "created,modified".
   /// </summary>
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadWrite, null, null,
               "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
 new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// The ucast metas close the list and mirror the drop metas one for one.
   /// </summary>
   public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   /// <summary>
   /// Fourth copy of the threshold-name pattern; all four Thr metas must stay in step.
   /// </summary>
   public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );
   public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), 
               _VersionMeta.Version102j, 
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               null,
               new string[] {}, new string[] {"0-4294967295"} );

   /// <summary>
   /// The second name, opflexIDEpTxPkts1d, is the same text that the short WriteXml overload uses
   /// as the element name. The property array is sorted by XML attribute name, from cnt to
   /// ucastTrBase. Adding a property needs a field, a meta listed here, a getter, a WriteXml line
   /// and a LoadFromXml case.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts1d", "opflexIDEpTxPkts1d", "CDopflexIDEpTxPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
     new string[] { } , new string[] {"admin"}  , new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta}  );

   /// <summary>
   /// protected internal rather than public, so outside this assembly only derived classes can read
   /// childAction.
   /// </summary>
   protected internal string ChildAction 
   {
      get
      {
        return childAction;
      }
   }



   /// <summary>
   /// Like every getter below, it returns the field as LoadFromXml last set it. If no attribute
   /// supplied a value, it returns the type default: 0 for numbers, 0.0 for doubles, null for
   /// strings.
   /// </summary>
   public ushort Cnt 
   {
     get
     {
        return cnt;
     }
   } 
   /// <summary>
   /// Nothing recomputes the drop statistics locally; DropAvg and its siblings echo the attribute
   /// values exactly as parsed.
   /// </summary>
   public ulong DropAvg 
   {
     get
     {
        return dropAvg;
     }
   } 
   public ulong DropBase 
   {
     get
     {
        return dropBase;
     }
   } 
   public ulong DropCum 
   {
     get
     {
        return dropCum;
     }
   } 
   public ulong DropLast 
   {
     get
     {
        return dropLast;
     }
   } 
   public ulong DropMax 
   {
     get
     {
        return dropMax;
     }
   } 
   public ulong DropMin 
   {
     get
     {
        return dropMin;
     }
   } 
   public ulong DropPer 
   {
     get
     {
        return dropPer;
     }
   } 
   public double DropRate 
   {
     get
     {
        return dropRate;
     }
   } 
   public ushort DropSpct 
   {
     get
     {
        return dropSpct;
     }
   } 
   /// <summary>
   /// Returns null when the element had no dropThr attribute, and WriteXml passes that same value
   /// straight to WriteAttributeString.
   /// </summary>
   public string DropThr 
   {
     get
     {
        return dropThr;
     }
   } 
   /// <summary>
   /// The only drop getter with a signed result, so callers may see negative values here.
   /// </summary>
   public long DropTr 
   {
     get
     {
        return dropTr;
     }
   } 
   public ulong DropTrBase 
   {
     get
     {
        return dropTrBase;
     }
   } 
   /// <summary>
   /// Unsigned 32-bit, the only uint among the getters.
   /// </summary>
   public uint LastCollOffset 
   {
     get
     {
        return lastCollOffset;
     }
   } 
   public ulong McastAvg 
   {
     get
     {
        return mcastAvg;
     }
   } 
   public ulong McastBase 
   {
     get
     {
        return mcastBase;
     }
   } 
   public ulong McastCum 
   {
     get
     {
        return mcastCum;
     }
   } 
   public ulong McastLast 
   {
     get
     {
        return mcastLast;
     }
   } 
   public ulong McastMax 
   {
     get
     {
        return mcastMax;
     }
   } 
   public ulong McastMin 
   {
     get
     {
        return mcastMin;
     }
   } 
   public ulong McastPer 
   {
     get
     {
        return mcastPer;
     }
   } 
   public double McastRate 
   {
     get
     {
        return mcastRate;
     }
   } 
   public ushort McastSpct 
   {
     get
     {
        return mcastSpct;
     }
   } 
   public string McastThr 
   {
     get
     {
        return mcastThr;
     }
   } 
   public long McastTr 
   {
     get
     {
        return mcastTr;
     }
   } 
   public ulong McastTrBase 
   {
     get
     {
        return mcastTrBase;
     }
   } 
   /// <summary>
   /// Returned as text; callers needing a time value must parse it themselves, and it may hold a
   /// named value instead of a timestamp.
   /// </summary>
   public string ModTs 
   {
     get
     {
        return modTs;
     }
   } 
   public ulong PktsAvg 
   {
     get
     {
        return pktsAvg;
     }
   } 
   public ulong PktsBase 
   {
     get
     {
        return pktsBase;
     }
   } 
   public ulong PktsCum 
   {
     get
     {
        return pktsCum;
     }
   } 
   public ulong PktsLast 
   {
     get
     {
        return pktsLast;
     }
   } 
   public ulong PktsMax 
   {
     get
     {
        return pktsMax;
     }
   } 
   public ulong PktsMin 
   {
     get
     {
        return pktsMin;
     }
   } 
   public ulong PktsPer 
   {
     get
     {
        return pktsPer;
     }
   } 
   /// <summary>
   /// Follows the same double rules as DropRate, including the NaN and infinity spellings.
   /// </summary>
   public double PktsRate 
   {
     get
     {
        return pktsRate;
     }
   } 
   public ushort PktsSpct 
   {
     get
     {
        return pktsSpct;
     }
   } 
   public string PktsThr 
   {
     get
     {
        return pktsThr;
     }
   } 
   public long PktsTr 
   {
     get
     {
        return pktsTr;
     }
   } 
   public ulong PktsTrBase 
   {
     get
     {
        return pktsTrBase;
     }
   } 
   /// <summary>
   /// Text in the timestamp form described by RepIntvEndMeta, or null if absent.
   /// </summary>
   public string RepIntvEnd 
   {
     get
     {
        return repIntvEnd;
     }
   } 
   /// <summary>
   /// Paired with RepIntvEnd; both are strings, and this class never checks that start comes before
   /// end.
   /// </summary>
   public string RepIntvStart 
   {
     get
     {
        return repIntvStart;
     }
   } 
   public ulong UcastAvg 
   {
     get
     {
        return ucastAvg;
     }
   } 
   public ulong UcastBase 
   {
     get
     {
        return ucastBase;
     }
   } 
   public ulong UcastCum 
   {
     get
     {
        return ucastCum;
     }
   } 
   public ulong UcastLast 
   {
     get
     {
        return ucastLast;
     }
   } 
   public ulong UcastMax 
   {
     get
     {
        return ucastMax;
     }
   } 
   public ulong UcastMin 
   {
     get
     {
        return ucastMin;
     }
   } 
   public ulong UcastPer 
   {
     get
     {
        return ucastPer;
     }
   } 
   /// <summary>
   /// Same double handling as DropRate and PktsRate.
   /// </summary>
   public double UcastRate 
   {
     get
     {
        return ucastRate;
     }
   } 
   public ushort UcastSpct 
   {
     get
     {
        return ucastSpct;
     }
   } 
   public string UcastThr 
   {
     get
     {
        return ucastThr;
     }
   } 
   /// <summary>
   /// Signed like DropTr, PktsTr and McastTr.
   /// </summary>
   public long UcastTr 
   {
     get
     {
        return ucastTr;
     }
   } 
   public ulong UcastTrBase 
   {
     get
     {
        return ucastTrBase;
     }
   } 

    /// <summary>
    /// Creates a detached object with every field at its type default; no parent link is set.
    /// </summary>
    public OpflexIDEpTxPkts1d() 
    {
    }

    /// <summary>
    /// Sets this object's parent first and then registers it with pMo, so both sides know each
    /// other. pMo must not be null, because the second call dereferences it.
    /// </summary>
    public OpflexIDEpTxPkts1d(ManagedObject pMo) 
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared and the low
    /// four are set.
    /// </summary>
    public override void MarkDirty()
    {
     dirtyMask0 = FLD_MASK0 ;
    }
    /// <summary>
    /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException
    /// before anything is added; a null passes the cast and is added as null.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
    child.Add((AciBase)mo);
    }
    /// <summary>
    /// Supplies the element name that matches the second name in Meta, so output can be read back
    /// by an element-name lookup.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "opflexIDEpTxPkts1d", option);
    }

      /// <summary>
      /// Writes one element with the given name. Every attribute is guarded by option ==
      /// WriteXmlOption.All, so with any other option the element is written with no attributes and
      /// only its children carry data.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Returning here also skips childWriteXml, so dirty children of a clean object are not
      // written under the Dirty option.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
       return;
      }
      // The start tag must come before any WriteAttributeString call, because attributes attach to
      // the most recently opened element.
      w.WriteStartElement(localName);
      // String fields go out exactly as stored. Numeric fields go through XmlConvert.ToString, the
      // inverse of the XmlConvert.ToXxx calls in LoadFromXml, so any value that parsed writes back
      // in a form that parses again.
      if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
      // dn comes before rn, which lets LoadFromXml derive rn from dn when this output is read
      // back.
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(dropBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(dropLast));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropThr", dropThr);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(mcastAvg));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastBase", System.Xml.XmlConvert.ToString(mcastBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(mcastCum));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastLast", System.Xml.XmlConvert.ToString(mcastLast));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(mcastMax));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(mcastMin));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(mcastPer));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(mcastRate));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(mcastSpct));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastThr", mcastThr);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(mcastTr));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastTrBase", System.Xml.XmlConvert.ToString(mcastTrBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(pktsBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(pktsLast));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsThr", pktsThr);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(pktsTrBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvEnd", repIntvEnd);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvStart", repIntvStart);
      // When rn is empty and dn is not, the regex removes everything up to the last slash that
      // lies outside square brackets. A balancing group tracks bracket depth so that slashes
      // inside [...] do not count. For example, dn uni/tn-a/ap-[x/y] gives ap-[x/y]; a dn with no
      // such slash does not match and is written whole.
      if (option == WriteXmlOption.All)  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      // Written under WriteXmlOption.All like every other attribute, even though StatusMeta is the
      // only ReadWrite meta.
      if (option == WriteXmlOption.All)  w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString(ucastAvg));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastBase", System.Xml.XmlConvert.ToString(ucastBase));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString(ucastCum));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastLast", System.Xml.XmlConvert.ToString(ucastLast));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString(ucastMax));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString(ucastMin));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString(ucastPer));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString(ucastRate));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString(ucastSpct));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastThr", ucastThr);
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString(ucastTr));
      if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastTrBase", System.Xml.XmlConvert.ToString(ucastTrBase));

      // Passes the same option on, and runs before WriteEndElement so the children are nested
      // inside this element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    /// <summary>
    /// Expects r on this object's start element and leaves it on the matching end tag, or on the
    /// start element itself if the element is empty. The Acihandle is passed unchanged to every
    /// child created below.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
    {
        // Read before the attribute loop, because MoveToNextAttribute leaves the reader on
        // attribute nodes, where IsEmptyElement reports false.
        bool mThirdPrty = r.IsEmptyElement;
        // The handle is set before any attribute is read.
        SetHandle(Acihandle);
        // Each attribute is handled inside its own try, so one bad value does not stop the rest;
        // attributes are seen in document order.
        while (r.MoveToNextAttribute()) { 
        try {
        switch (r.Name) { 
        case "childAction":
            childAction = (r.Value); 
            break; 
        case "cnt":
            // Example of the failure path: "70000" exceeds 65535, ToUInt16 throws, the catch
            // stores the raw text, and cnt keeps whatever value it had before.
            cnt = (System.Xml.XmlConvert.ToUInt16(r.Value)); 
            break; 
        case "dn":
            // The rn case reads dn, so deriving rn from dn only works when dn appears earlier
            // among the attributes, which is the order WriteXml produces.
            dn = (r.Value); 
            break; 
        case "dropAvg":
            dropAvg = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropBase":
            dropBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropCum":
            dropCum = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropLast":
            dropLast = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropMax":
            dropMax = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropMin":
            dropMin = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropPer":
            dropPer = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "dropRate":
            // Accepts the XML Schema double forms, including INF, -INF and NaN, read without any
            // culture settings.
            dropRate = (System.Xml.XmlConvert.ToDouble(r.Value)); 
            break; 
        case "dropSpct":
            dropSpct = (System.Xml.XmlConvert.ToUInt16(r.Value)); 
            break; 
        case "dropThr":
            // Stored without checking against DropThrMeta's pattern; any text is kept.
            dropThr = (r.Value); 
            break; 
        case "dropTr":
            // Signed parse: "-5" loads as -5 here, while ulong fields reject a leading minus sign.
            dropTr = (System.Xml.XmlConvert.ToInt64(r.Value)); 
            break; 
        case "dropTrBase":
            dropTrBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "lastCollOffset":
            // Values above 4294967295 or below zero throw and go through the catch.
            lastCollOffset = (System.Xml.XmlConvert.ToUInt32(r.Value)); 
            break; 
        case "mcastAvg":
            mcastAvg = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastBase":
            mcastBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastCum":
            mcastCum = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastLast":
            mcastLast = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastMax":
            mcastMax = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastMin":
            mcastMin = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastPer":
            mcastPer = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "mcastRate":
            mcastRate = (System.Xml.XmlConvert.ToDouble(r.Value)); 
            break; 
        case "mcastSpct":
            mcastSpct = (System.Xml.XmlConvert.ToUInt16(r.Value)); 
            break; 
        case "mcastThr":
            mcastThr = (r.Value); 
            break; 
        case "mcastTr":
            mcastTr = (System.Xml.XmlConvert.ToInt64(r.Value)); 
            break; 
        case "mcastTrBase":
            mcastTrBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "modTs":
            // Stored verbatim, so "never" and real timestamps are both kept as given.
            modTs = (r.Value); 
            break; 
        case "pktsAvg":
            pktsAvg = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsBase":
            pktsBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsCum":
            pktsCum = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsLast":
            pktsLast = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsMax":
            pktsMax = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsMin":
            pktsMin = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsPer":
            pktsPer = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "pktsRate":
            pktsRate = (System.Xml.XmlConvert.ToDouble(r.Value)); 
            break; 
        case "pktsSpct":
            pktsSpct = (System.Xml.XmlConvert.ToUInt16(r.Value)); 
            break; 
        case "pktsThr":
            pktsThr = (r.Value); 
            break; 
        case "pktsTr":
            pktsTr = (System.Xml.XmlConvert.ToInt64(r.Value)); 
            break; 
        case "pktsTrBase":
            pktsTrBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "repIntvEnd":
            repIntvEnd = (r.Value); 
            break; 
        case "repIntvStart":
            repIntvStart = (r.Value); 
            break; 
        case "rn":
            // Same derivation as in WriteXml. An empty rn attribute with dn uni/tn-a/ap-b already
            // read yields ap-b. A non-empty rn is kept as given, and an empty rn before any dn
            // stays empty.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break; 
        case "status":
            // Raw text; the created/modified/deleted pattern in StatusMeta is not applied here.
            status = (r.Value); 
            break; 
        case "ucastAvg":
            ucastAvg = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastBase":
            ucastBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastCum":
            ucastCum = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastLast":
            ucastLast = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastMax":
            ucastMax = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastMin":
            ucastMin = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastPer":
            ucastPer = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 
        case "ucastRate":
            ucastRate = (System.Xml.XmlConvert.ToDouble(r.Value)); 
            break; 
        case "ucastSpct":
            ucastSpct = (System.Xml.XmlConvert.ToUInt16(r.Value)); 
            break; 
        case "ucastThr":
            ucastThr = (r.Value); 
            break; 
        case "ucastTr":
            ucastTr = (System.Xml.XmlConvert.ToInt64(r.Value)); 
            break; 
        case "ucastTrBase":
            ucastTrBase = (System.Xml.XmlConvert.ToUInt64(r.Value)); 
            break; 

       default:
                // Attributes with no case of their own are kept in xtraProperty under a key built
                // by Utils.FirstCharUpper from the name. If this Add call throws, the catch below
                // stores the value through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break; 
        }
       }
        catch(Exception) {
        // Reached when an XmlConvert parse throws on bad format or out-of-range text. The raw
        // value is stored under the Utils.FirstCharUpper key, and the typed field keeps its
        // previous value.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // An empty element has no end tag to consume; reading on would move into the parent's
      // content.
      if (mThirdPrty) return;
       // Each Read moves past the attributes into the element's content, one node at a time.
       while(r.Read()) {
                 // This end tag belongs to this element, because each child's LoadFromXml is
                 // called while positioned on the child's start tag and consumes that subtree
                 // first.
                 if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

        // The switch has only a default branch, so every nested element name, whatever it is, goes
        // through ClassFactory.
        switch (r.Name)
        {
        default:
        {
          // The cast requires the created object to be an AciBase; a null result would make the
          // LoadFromXml call below throw NullReferenceException.
          AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
          // The child is added before it loads, so if its load throws, it stays in the list partly
          // filled.
          this.child.Add(child);
          // Recurses with the same handle, so a nested tree of any depth is built in document
          // order.
          child.LoadFromXml(r, Acihandle);
          break;
        }
        }
      }
    }
    /// <summary>
    /// Returns the fixed text "None"; string.Format with a format string that has no placeholders
    /// returns that string unchanged.
    /// </summary>
    public string MakePDn()
    {
        string path = string.Format("None");
        return path;
    }
  }
}
