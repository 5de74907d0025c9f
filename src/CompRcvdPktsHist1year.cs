/*
 * Holds one fixed record of packet statistics that is read from XML. Three groups of nine values
 * share the prefixes bcast, mcast and total, and sit beside a counter, an index, an offset, three
 * timestamp strings and the inherited dn, rn and status. Every public property is get-only, so the
 * fields change only when LoadFromXml copies attributes into them, and WriteXml sends them back
 * out under the same attribute names. Each value also has a static AciPropertyMeta, and the static
 * Meta gathers those into a class description whose naming pattern matches what MakeRn builds from
 * index. Children nest through the inherited child list: LoadFromXml or AddChild fills it,
 * childWriteXml writes it, and MarkDirty sets the inherited mask that the Dirty write option
 * checks.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, whose base chain supplies the dn, rn, status, child,
    /// xtraProperty and dirtyMask0 members used below, since none of them is declared in this
    /// class.
    /// </summary>
    public class CompRcvdPktsHist1year : ManagedObject 
    {
            #region bcastAvg~CompRcvdPktsHist1year.BcastAvg
                /// <summary>
                /// Stays 0 until LoadFromXml meets a bcastAvg attribute. The property has no
                /// setter, so that parse is the only path in this class that changes it, and every
                /// other value field follows the same rule.
                /// </summary>
                private ulong bcastAvg;
                public ulong BcastAvg {
                    get {
                        return bcastAvg;
                    }
                }
                /// <summary>
                /// The arguments give the property name, the attribute name that WriteXml and
                /// LoadFromXml use, the field type and ReadOnly access, and every property meta
                /// here passes the same range string last. Meta lists this object in its array, and
                /// static initializers run in textual order, so Meta must stay declared after all
                /// the property metas or its array would hold nulls.
                /// </summary>
                public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastCum~CompRcvdPktsHist1year.BcastCum
                private ulong bcastCum;
                public ulong BcastCum {
                    get {
                        return bcastCum;
                    }
                }
                public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastMax~CompRcvdPktsHist1year.BcastMax
                private ulong bcastMax;
                public ulong BcastMax {
                    get {
                        return bcastMax;
                    }
                }
                public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastMin~CompRcvdPktsHist1year.BcastMin
                private ulong bcastMin;
                public ulong BcastMin {
                    get {
                        return bcastMin;
                    }
                }
                public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastPer~CompRcvdPktsHist1year.BcastPer
                private ulong bcastPer;
                public ulong BcastPer {
                    get {
                        return bcastPer;
                    }
                }
                public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastRate~CompRcvdPktsHist1year.BcastRate
                /// <summary>
                /// A double, so it is parsed and written through XmlConvert with the invariant
                /// culture. The decimal separator is always a point, and XmlConvert spells
                /// infinities and NaN as INF, -INF and NaN.
                /// </summary>
                private double bcastRate;
                public double BcastRate {
                    get {
                        return bcastRate;
                    }
                }
                /// <summary>
                /// Its type argument is typeof(double), matching the field, while it carries the
                /// same range string as the integer counters.
                /// </summary>
                public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastSpct~CompRcvdPktsHist1year.BcastSpct
                /// <summary>
                /// A ushort parsed with XmlConvert.ToUInt16, so the field holds 0 to 65535. A
                /// larger attribute value throws OverflowException in LoadFromXml, which lands in
                /// the catch block and leaves this field unchanged.
                /// </summary>
                private ushort bcastSpct;
                public ushort BcastSpct {
                    get {
                        return bcastSpct;
                    }
                }
                public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastThr~CompRcvdPktsHist1year.BcastThr
                /// <summary>
                /// Kept as the raw attribute text, because LoadFromXml does not match it against
                /// the pattern in BcastThrMeta.
                /// </summary>
                private string bcastThr;
                public string BcastThr {
                    get {
                        return bcastThr;
                    }
                }
                /// <summary>
                /// The pattern allows up to 57 names from the list, each followed by a comma, then
                /// one optional last name, so it spells out at most 58 names. For example,
                /// "maxCrit,avgWarn" matches as one comma-terminated repetition plus a final name.
                /// Both parts are optional, so the empty string matches too.
                /// </summary>
                public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region bcastTr~CompRcvdPktsHist1year.BcastTr
                /// <summary>
                /// A signed long, unlike the unsigned counters beside it, so XmlConvert.ToInt64
                /// accepts a leading minus sign here.
                /// </summary>
                private long bcastTr;
                public long BcastTr {
                    get {
                        return bcastTr;
                    }
                }
                public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region childAction~CompRcvdPktsHist1year.ChildAction
                /// <summary>
                /// No AciPropertyMeta exists for this value and Meta's array leaves it out. Even
                /// so, LoadFromXml reads a childAction attribute into it and WriteXml writes it
                /// back under the All option.
                /// </summary>
                private string childAction;
                protected internal string ChildAction {
                    get {
                        return childAction;
                    }
                }
            #endregion

            #region cnt~CompRcvdPktsHist1year.Cnt
                /// <summary>
                /// A ushort like the Spct fields, so values above 65535 fail to parse and end up in
                /// xtraProperty instead of here.
                /// </summary>
                private ushort cnt;
                public ushort Cnt {
                    get {
                        return cnt;
                    }
                }
                /// <summary>
                /// Describes a ushort field but reuses the same range string as every other meta in
                /// this class.
                /// </summary>
                public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region dn~CompRcvdPktsHist1year.Dn
                /// <summary>
                /// The dn value itself is an inherited field, so only its meta is declared here.
                /// Unlike most metas, it passes 0 and 256 in the two slots the others leave null.
                /// </summary>
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region index~CompRcvdPktsHist1year.Index
                /// <summary>
                /// This is the only value MakeRn uses, and Meta's naming pattern
                /// "HDcompRcvdPkts1year-{index}" refers to it, so it decides this object's relative
                /// name.
                /// </summary>
                private ushort index;
                public ushort Index {
                    get {
                        return index;
                    }
                }
                /// <summary>
                /// The only property meta in this class with AccessType.Naming instead of ReadOnly
                /// or ReadWrite.
                /// </summary>
                public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region lastCollOffset~CompRcvdPktsHist1year.LastCollOffset
                /// <summary>
                /// A uint, so XmlConvert.ToUInt32 accepts 0 to 4294967295, the same span its meta's
                /// range string names.
                /// </summary>
                private uint lastCollOffset;
                public uint LastCollOffset {
                    get {
                        return lastCollOffset;
                    }
                }
                public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastAvg~CompRcvdPktsHist1year.McastAvg
                /// <summary>
                /// The first of the nine mcast values, which repeat the bcast group's names, types
                /// and parsing rules one for one.
                /// </summary>
                private ulong mcastAvg;
                public ulong McastAvg {
                    get {
                        return mcastAvg;
                    }
                }
                public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastCum~CompRcvdPktsHist1year.McastCum
                private ulong mcastCum;
                public ulong McastCum {
                    get {
                        return mcastCum;
                    }
                }
                public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastMax~CompRcvdPktsHist1year.McastMax
                private ulong mcastMax;
                public ulong McastMax {
                    get {
                        return mcastMax;
                    }
                }
                public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastMin~CompRcvdPktsHist1year.McastMin
                private ulong mcastMin;
                public ulong McastMin {
                    get {
                        return mcastMin;
                    }
                }
                public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastPer~CompRcvdPktsHist1year.McastPer
                private ulong mcastPer;
                public ulong McastPer {
                    get {
                        return mcastPer;
                    }
                }
                public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastRate~CompRcvdPktsHist1year.McastRate
                /// <summary>
                /// Handled like bcastRate: an invariant-culture double through XmlConvert in both
                /// directions.
                /// </summary>
                private double mcastRate;
                public double McastRate {
                    get {
                        return mcastRate;
                    }
                }
                public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastSpct~CompRcvdPktsHist1year.McastSpct
                private ushort mcastSpct;
                public ushort McastSpct {
                    get {
                        return mcastSpct;
                    }
                }
                public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastThr~CompRcvdPktsHist1year.McastThr
                /// <summary>
                /// Raw text like bcastThr, with no check against the McastThrMeta pattern on load.
                /// </summary>
                private string mcastThr;
                public string McastThr {
                    get {
                        return mcastThr;
                    }
                }
                /// <summary>
                /// Uses the same name list and shape as BcastThrMeta: up to 57 comma-terminated
                /// names and one optional last name.
                /// </summary>
                public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region mcastTr~CompRcvdPktsHist1year.McastTr
                /// <summary>
                /// Signed like bcastTr, so negative values parse here.
                /// </summary>
                private long mcastTr;
                public long McastTr {
                    get {
                        return mcastTr;
                    }
                }
                public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region modTs~CompRcvdPktsHist1year.ModTs
                /// <summary>
                /// Stored as received with no parsing into a date type, so whatever text the
                /// attribute carries is written back unchanged.
                /// </summary>
                private string modTs;
                public string ModTs {
                    get {
                        return modTs;
                    }
                }
                /// <summary>
                /// The pattern reads a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00
                /// to 23, and minutes and seconds 00 to 59. It then allows an optional three-digit
                /// fraction after a point and an optional offset written only with a plus sign.
                /// This meta alone also passes the two names "defaultValue" and "never" in the
                /// array the other metas leave empty.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
            #endregion

            #region repIntvEnd~CompRcvdPktsHist1year.RepIntvEnd
                private string repIntvEnd;
                public string RepIntvEnd {
                    get {
                        return repIntvEnd;
                    }
                }
                /// <summary>
                /// Uses the same timestamp pattern as ModTsMeta but with an empty name array.
                /// </summary>
                public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region repIntvStart~CompRcvdPktsHist1year.RepIntvStart
                private string repIntvStart;
                public string RepIntvStart {
                    get {
                        return repIntvStart;
                    }
                }
                public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region rn~CompRcvdPktsHist1year.Rn
                /// <summary>
                /// Like DnMeta, it describes an inherited field and passes 0 and 256. When the
                /// stored rn is empty, WriteXml and LoadFromXml derive it from dn.
                /// </summary>
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region status~CompRcvdPktsHist1year.Status
                /// <summary>
                /// The only property meta here with ReadWrite access. Its pattern allows up to two
                /// of created, modified or deleted, each followed by a comma, then one optional
                /// last one, so "created,modified" matches and so does the empty string.
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalAvg~CompRcvdPktsHist1year.TotalAvg
                /// <summary>
                /// The first of the nine total values, with the same layout and parsing as the
                /// bcast and mcast groups.
                /// </summary>
                private ulong totalAvg;
                public ulong TotalAvg {
                    get {
                        return totalAvg;
                    }
                }
                public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalCum~CompRcvdPktsHist1year.TotalCum
                private ulong totalCum;
                public ulong TotalCum {
                    get {
                        return totalCum;
                    }
                }
                public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalMax~CompRcvdPktsHist1year.TotalMax
                private ulong totalMax;
                public ulong TotalMax {
                    get {
                        return totalMax;
                    }
                }
                public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalMin~CompRcvdPktsHist1year.TotalMin
                private ulong totalMin;
                public ulong TotalMin {
                    get {
                        return totalMin;
                    }
                }
                public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalPer~CompRcvdPktsHist1year.TotalPer
                private ulong totalPer;
                public ulong TotalPer {
                    get {
                        return totalPer;
                    }
                }
                public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalRate~CompRcvdPktsHist1year.TotalRate
                private double totalRate;
                public double TotalRate {
                    get {
                        return totalRate;
                    }
                }
                public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalSpct~CompRcvdPktsHist1year.TotalSpct
                private ushort totalSpct;
                public ushort TotalSpct {
                    get {
                        return totalSpct;
                    }
                }
                public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalThr~CompRcvdPktsHist1year.TotalThr
                private string totalThr;
                public string TotalThr {
                    get {
                        return totalThr;
                    }
                }
                /// <summary>
                /// Uses the same name list and repetition limits as BcastThrMeta.
                /// </summary>
                public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
            #endregion

            #region totalTr~CompRcvdPktsHist1year.TotalTr
                /// <summary>
                /// Signed like the other Tr fields.
                /// </summary>
                private long totalTr;
                public long TotalTr {
                    get {
                        return totalTr;
                    }
                }
                public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            #endregion

        /// <summary>
        /// MarkDirty assigns this whole mask, 15 or binary 1111, so the four lowest bits of
        /// dirtyMask0 are set at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The whitelist of privileges required for accessing this object.
        /// </summary>
        /// <remarks>
        /// It lists a set of privileges. An action on this object requires all of these privileges.
        /// </remarks>
        public static string[] AccessPrivilege = { AciClearance.Privilege.admin.ToString() };

        /// <summary>
        /// The privilege names that AccessPrivilege and Meta use.
        /// </summary>
        private static class AciClearance
        {
            /// <summary>
            /// Privilege.admin.ToString() yields "admin", the one string that both AccessPrivilege
            /// and Meta list.
            /// </summary>
            internal enum Privilege { admin }
        }

        /// <summary>
        /// Leaves every field at its default, with numbers at 0 and strings null, until LoadFromXml
        /// fills them.
        /// </summary>
        public CompRcvdPktsHist1year() : base()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object before this object is added to
        /// the parent's collection. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public CompRcvdPktsHist1year(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns dirtyMask0 instead of OR-ing into it, so any bits outside the four in FLD_MASK0
        /// are cleared and those four are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends without setting the child's parent, unlike the pMo constructor. The explicit
        /// cast throws InvalidCastException for any object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Serializes this instance back to XML. 
        /// </summary>
        /// <param name="w">XML writer.</param>
        /// <param name="option">Option on how much data to return.</param>
        /// <remarks>
        /// This method writes this instance to the specified XML.
        /// Normally this method is called by ManagedObject.ConvertToXml().
        /// </remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "compRcvdPktsHist1year" as the element name, the same XML name that Meta gives
            // for this class.
            WriteXml(w, "compRcvdPktsHist1year", option);
        }

        /// <summary>
        /// Serializes this instance back to XML. 
        /// </summary>
        /// <param name="w">XML writer.</param>
        /// <param name="localName">Tag used to serialize this object.</param>
        /// <param name="option">Option on how much data to return.</param>
        /// <remarks>
        /// This method writes this instance to the specified XML.
        /// Normally this method is called by ManagedObject.ConvertToXml().
        /// </remarks>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes nothing at all, not even its
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by option == All, so any other option, Dirty
            // included, yields this element with no attributes and only its children inside.
            w.WriteStartElement(localName);
            // Each cast converts a field to the type it already has, so the value is unchanged and
            // the matching XmlConvert.ToString overload is chosen.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastAvg", XmlConvert.ToString((ulong)bcastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastCum", XmlConvert.ToString((ulong)bcastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastMax", XmlConvert.ToString((ulong)bcastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastMin", XmlConvert.ToString((ulong)bcastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastPer", XmlConvert.ToString((ulong)bcastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastRate", XmlConvert.ToString((double)bcastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastSpct", XmlConvert.ToString((ushort)bcastSpct));
            // A null string field is written as an attribute with an empty value, since writing a
            // null string through XmlWriter adds no text.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastThr", (string)bcastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastTr", XmlConvert.ToString((long)bcastTr));
            if (option == WriteXmlOption.All)
            {
                // Written even though childAction has no property meta, so it round-trips with
                // LoadFromXml.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            if (option == WriteXmlOption.All)
            {
                // The inherited dn is written as stored and is not rebuilt from MakeRn or MakePDn
                // here.
                w.WriteAttributeString("dn", dn);
            }
            // This is the naming value from which MakeRn builds an rn of the form
            // HDcompRcvdPkts1year-{index}.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString((ulong)mcastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastCum", XmlConvert.ToString((ulong)mcastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastMax", XmlConvert.ToString((ulong)mcastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastMin", XmlConvert.ToString((ulong)mcastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastPer", XmlConvert.ToString((ulong)mcastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastRate", XmlConvert.ToString((double)mcastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString((ushort)mcastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastThr", (string)mcastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastTr", XmlConvert.ToString((long)mcastTr));
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // Stored timestamp strings are written unchanged, and their patterns are not
                // applied on output.
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // The pattern counts square brackets, so only a slash outside brackets ends the
            // removed prefix. For example, dn "uni/x/[p/q]" gives rn "[p/q]", because the slash
            // inside the brackets cannot end the match.
            if (option == WriteXmlOption.All)
            {
                // When no rn was set but a dn is known, rn is taken from the dn by removing
                // everything up to and including the last slash. A dn with no slash is written
                // back unchanged.
                if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
                    w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                else
                    w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Status is written as stored, with no check against StatusMeta's pattern.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalAvg", XmlConvert.ToString((ulong)totalAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalCum", XmlConvert.ToString((ulong)totalCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalMax", XmlConvert.ToString((ulong)totalMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalMin", XmlConvert.ToString((ulong)totalMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalPer", XmlConvert.ToString((ulong)totalPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalRate", XmlConvert.ToString((double)totalRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalSpct", XmlConvert.ToString((ushort)totalSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalThr", (string)totalThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalTr", XmlConvert.ToString((long)totalTr));
            // Passes the same option down, so children follow the same All or Dirty rule as this
            // element and are nested inside it before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserializes XML into this instance.
        /// </summary>
        /// <param name="r">XML reader.</param>
        /// <param name="Acihandle">The handle to this APIC.</param>
        /// <remarks>
        /// This method reads XML and updates the instance accordingly.
        /// Normally this method is called by ManagedObject.ParseXml().
        /// If the XML contains containment tree, this instance will add the managed object
        /// found in the XML as its child to the parent object.
        /// </remarks>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer reports on the element. This flag decides whether child
            // content is read below.
            bool IsEmpty = r.IsEmptyElement;
            // Stored before any parsing, and the same handle is later handed to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            // Visits each attribute once in document order, and an element with no attributes
            // skips the loop at once.
            while (r.MoveToNextAttribute())
            {
                // A conversion that throws, such as FormatException for "abc" or OverflowException
                // for "70000" in a ushort field, leaves the field unchanged and moves the raw text
                // into xtraProperty instead.
                try
                {
                    // Matching is by exact, case-sensitive attribute name, so "BcastAvg" with a
                    // capital B goes to the default branch.
                    switch (r.Name)
                    {
                            case "bcastAvg":
                                // XmlConvert.ToUInt64 throws on negative numbers and on values
                                // above 18446744073709551615, and the catch block handles both.
                                bcastAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bcastCum":
                                bcastCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bcastMax":
                                bcastMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bcastMin":
                                bcastMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bcastPer":
                                bcastPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bcastRate":
                                // An invariant-culture parse, so "1.5" reads as one and a half
                                // whatever the thread culture is, while "1,5" throws and ends up
                                // in xtraProperty.
                                bcastRate = XmlConvert.ToDouble(r.Value);
                                break;
                            case "bcastSpct":
                                // Only 0 to 65535 parse, so "70000" throws OverflowException here.
                                bcastSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "bcastThr":
                                // Taken as raw text, with no match against BcastThrMeta's pattern.
                                bcastThr = r.Value;
                                break;
                            case "bcastTr":
                                // A signed parse, so negative values are accepted here, unlike in
                                // the ulong cases.
                                bcastTr = XmlConvert.ToInt64(r.Value);
                                break;
                            case "childAction":
                                // Read like any other attribute even though Meta does not list
                                // childAction.
                                childAction = r.Value;
                                break;
                            case "cnt":
                                cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "dn":
                                // dn must already be set when an empty rn attribute is met for rn
                                // to be derived from it, so attribute order in the XML decides the
                                // outcome.
                                dn = r.Value;
                                break;
                            case "index":
                                index = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "lastCollOffset":
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "mcastAvg":
                                mcastAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "mcastCum":
                                mcastCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "mcastMax":
                                mcastMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "mcastMin":
                                mcastMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "mcastPer":
                                mcastPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "mcastRate":
                                mcastRate = XmlConvert.ToDouble(r.Value);
                                break;
                            case "mcastSpct":
                                mcastSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "mcastThr":
                                mcastThr = r.Value;
                                break;
                            case "mcastTr":
                                mcastTr = XmlConvert.ToInt64(r.Value);
                                break;
                            case "modTs":
                                // Kept as raw text, because the timestamp pattern in ModTsMeta is
                                // not applied on load.
                                modTs = r.Value;
                                break;
                            case "repIntvEnd":
                                repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                repIntvStart = r.Value;
                                break;
                            case "rn":
                                // Depends on dn having come earlier among the attributes. With
                                // rn="" before dn, dn is still empty here and rn keeps the empty
                                // string. With dn already "a/b/HDcompRcvdPkts1year-3", the replace
                                // strips "a/b/" and leaves "HDcompRcvdPkts1year-3". If no rn
                                // attribute appears, this branch never runs and rn keeps its prior
                                // value.
                                if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
                                    rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                else
                                    rn = r.Value;
                                break;
                            case "status":
                                // Raw text, because StatusMeta's pattern is not checked here.
                                status = r.Value;
                                break;
                            case "totalAvg":
                                totalAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "totalCum":
                                totalCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "totalMax":
                                totalMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "totalMin":
                                totalMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "totalPer":
                                totalPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "totalRate":
                                totalRate = XmlConvert.ToDouble(r.Value);
                                break;
                            case "totalSpct":
                                totalSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "totalThr":
                                totalThr = r.Value;
                                break;
                            case "totalTr":
                                totalTr = XmlConvert.ToInt64(r.Value);
                                break;

                        default:
                            // Attributes without a case here are kept under a key built by
                            // Utils.FirstCharUpper from the name. If Add rejects a key already
                            // present, the catch block's indexer assignment stores the value
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                 // in case of xml attribute outside meta definition, make sure parsing can continue, and capture the value for diagnostic purpose
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end element to read, so returning here
            // keeps the reader from consuming the parent's following nodes.
            if (IsEmpty) return;
            // From the last attribute, Read moves on into the element's content, and each pass
            // handles one node at this level.
            while (r.Read())
            {
                // The first end element met here is this element's own, provided each child's
                // LoadFromXml reads through its own end element, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the type to create through ClassFactory.CreateObject.
                AciBase childBase = ClassFactory.CreateObject(r.Name);
                // Added to child before it is loaded, so a child whose loading throws is already
                // in the list.
                child.Add(childBase);
                // Recurses with the same reader and handle, so the child reads its own attributes
                // and subtree before control returns here.
                childBase.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Creates relative name(rn) for this class.
        /// </summary>
        /// <returns>Relative name(rn)</returns>
        public override string MakeRn() {
            // Builds the rn from index alone, matching the pattern in Meta. For example, index 3
            // gives "HDcompRcvdPkts1year-3", and index 0 gives "HDcompRcvdPkts1year-0".
            return string.Format("HDcompRcvdPkts1year-{0}", index.ToString());
        }

        /// <summary>
        ///  Makes a parent's distinguished name(DN).
        /// </summary>
        /// <returns>Parent's class instance.</returns>
        public string MakePDn()
        {
            // Returns the literal text "None" with no parent value filled in, because the format
            // string has no placeholders and string.Format passes it through unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// The meta of this managed object class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist1year",
                              "compRcvdPktsHist1year",
                              "HDcompRcvdPkts1year-{index}",
                              _VersionMeta.Version102j,
                              AciMoMeta.AccessType.OutputOnly, 
                              new string[] {},
                              new string[] { AciClearance.Privilege.admin.ToString() }, 
                              new AciPropertyMeta[] {BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta} 
                             );

    }
}
