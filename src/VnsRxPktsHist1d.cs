/*
 * Holds one read-only record of receive statistics for packets, drops and errors, and moves it to
 * and from XML. LoadFromXml reads the attributes of one element and parses each into a private
 * field by its declared type. Unknown or unparsable attributes go to the inherited extra-property
 * store, and then the nested child elements are built through the class factory. WriteXml writes
 * the same attribute names back, but only for the full-output option, and then recurses into the
 * children. The static metadata gives each attribute's name, type, access and pattern, and MakeRn
 * rebuilds the relative name from the index to fit the pattern in Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// The dn, rn, status, child list, extra-property store, handle and dirty mask all come from
    /// ManagedObject. This class adds the statistics fields and the code that carries them between
    /// the object and XML.
    /// </summary>
    public class VnsRxPktsHist1d : ManagedObject
    {
        /// <summary>
        /// The same privilege appears again as a separate array literal inside Meta, so editing one
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Every public property here is get-only. Within this class the backing fields are written
        /// only by LoadFromXml, so a fresh instance reports zero for numbers and null for strings
        /// until it is loaded.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// Index is the only property whose metadata has Naming access. MakeRn formats it into the
        /// relative name, so records under one parent get distinct relative names only if their
        /// indexes differ.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// This is an unsigned 32-bit value read with XmlConvert.ToUInt32. A negative attribute, or
        /// one above 4294967295, fails to parse and is kept only in the extra properties.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// This is the raw string from the XML. Nothing in this class parses it or checks it
        /// against the timestamp pattern in ModTsMeta.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The interval bounds are raw strings, like ModTs, so any comparison of start with end has
        /// to parse them first.
        /// </summary>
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
        /// The drop, error and packet groups each have the same nine members. Avg, Cum, Max, Min,
        /// Per and Tr are long, Rate is double, Spct is ushort and Thr is a string.
        /// </summary>
        public long RxdropsAvg
        {
            get
            {
                return this.rxdropsAvg;
            }
        }

        public long RxdropsCum
        {
            get
            {
                return this.rxdropsCum;
            }
        }

        public long RxdropsMax
        {
            get
            {
                return this.rxdropsMax;
            }
        }

        public long RxdropsMin
        {
            get
            {
                return this.rxdropsMin;
            }
        }

        public long RxdropsPer
        {
            get
            {
                return this.rxdropsPer;
            }
        }

        /// <summary>
        /// Rate is the only floating-point value in each group. It goes through XmlConvert in both
        /// directions, which formats without regard to culture, so a comma decimal separator in the
        /// current culture does not change the XML text.
        /// </summary>
        public double RxdropsRate
        {
            get
            {
                return this.rxdropsRate;
            }
        }

        /// <summary>
        /// Spct is a 16-bit unsigned value. On load, a value above 65535 or below zero makes
        /// XmlConvert.ToUInt16 throw, and the text survives only in the extra properties.
        /// </summary>
        public ushort RxdropsSpct
        {
            get
            {
                return this.rxdropsSpct;
            }
        }

        /// <summary>
        /// Thr holds the comma-separated list text unchanged, and nothing in this class splits it
        /// into separate names.
        /// </summary>
        public string RxdropsThr
        {
            get
            {
                return this.rxdropsThr;
            }
        }

        public long RxdropsTr
        {
            get
            {
                return this.rxdropsTr;
            }
        }

        /// <summary>
        /// The error group mirrors the drop group member for member, and LoadFromXml and WriteXml
        /// handle each member the same way as its drop counterpart.
        /// </summary>
        public long RxerrorsAvg
        {
            get
            {
                return this.rxerrorsAvg;
            }
        }

        public long RxerrorsCum
        {
            get
            {
                return this.rxerrorsCum;
            }
        }

        public long RxerrorsMax
        {
            get
            {
                return this.rxerrorsMax;
            }
        }

        public long RxerrorsMin
        {
            get
            {
                return this.rxerrorsMin;
            }
        }

        public long RxerrorsPer
        {
            get
            {
                return this.rxerrorsPer;
            }
        }

        public double RxerrorsRate
        {
            get
            {
                return this.rxerrorsRate;
            }
        }

        public ushort RxerrorsSpct
        {
            get
            {
                return this.rxerrorsSpct;
            }
        }

        public string RxerrorsThr
        {
            get
            {
                return this.rxerrorsThr;
            }
        }

        public long RxerrorsTr
        {
            get
            {
                return this.rxerrorsTr;
            }
        }

        /// <summary>
        /// The packet group follows the same nine-member layout and the same parse and write rules
        /// as the other two groups.
        /// </summary>
        public long RxpacketsAvg
        {
            get
            {
                return this.rxpacketsAvg;
            }
        }

        public long RxpacketsCum
        {
            get
            {
                return this.rxpacketsCum;
            }
        }

        public long RxpacketsMax
        {
            get
            {
                return this.rxpacketsMax;
            }
        }

        public long RxpacketsMin
        {
            get
            {
                return this.rxpacketsMin;
            }
        }

        public long RxpacketsPer
        {
            get
            {
                return this.rxpacketsPer;
            }
        }

        public double RxpacketsRate
        {
            get
            {
                return this.rxpacketsRate;
            }
        }

        public ushort RxpacketsSpct
        {
            get
            {
                return this.rxpacketsSpct;
            }
        }

        public string RxpacketsThr
        {
            get
            {
                return this.rxpacketsThr;
            }
        }

        public long RxpacketsTr
        {
            get
            {
                return this.rxpacketsTr;
            }
        }

        /// <summary>
        /// Being protected internal, this can be read only from derived types or the same assembly.
        /// It is loaded and written like the other attributes but has no entry in Meta's property
        /// list.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each entry pairs the public property name with the XML attribute name and the .NET type
        /// used when parsing. Cnt, like every statistic here, is marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where the others pass null. Both
        /// describe inherited fields rather than fields declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Index is the only entry with Naming access, which matches the {index} placeholder in the
        /// relative-name pattern given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, month and day, a literal T, then hours, minutes and
        /// seconds. An optional three-digit fraction and an optional offset starting with a plus
        /// sign may follow. ModTs also carries the pair defaultValue and never, which the two
        /// interval entries leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The statistic entries from here on share one shape: ReadOnly access, a type that matches
        /// the field they describe, and no pattern, except the Thr entries, which carry the list
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names followed by at most one more, so an
        /// empty string also fits. The error and packet thresholds repeat this pattern word for
        /// word, so any change to the allowed names has to be made in all three entries.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This ties the class to its XML element name and to the relative-name pattern
        /// HDvnsRxPkts1d-{index}, marks it OutputOnly and lists its property metadata. The list
        /// follows the order WriteXml uses for attributes, apart from childAction, which has no
        /// entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPktsHist1d", "vnsRxPktsHist1d", "HDvnsRxPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta});
        /// <summary>
        /// The backing fields keep their language defaults until LoadFromXml assigns them. An
        /// attribute absent from the XML leaves its field untouched, so reloading an instance keeps
        /// old values for any attribute the new XML omits.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private long rxdropsAvg;
        private long rxdropsCum;
        private long rxdropsMax;
        private long rxdropsMin;
        private long rxdropsPer;
        private double rxdropsRate;
        private ushort rxdropsSpct;
        private string rxdropsThr;
        private long rxdropsTr;
        private long rxerrorsAvg;
        private long rxerrorsCum;
        private long rxerrorsMax;
        private long rxerrorsMin;
        private long rxerrorsPer;
        private double rxerrorsRate;
        private ushort rxerrorsSpct;
        private string rxerrorsThr;
        private long rxerrorsTr;
        private long rxpacketsAvg;
        private long rxpacketsCum;
        private long rxpacketsMax;
        private long rxpacketsMin;
        private long rxpacketsPer;
        private double rxpacketsRate;
        private ushort rxpacketsSpct;
        private string rxpacketsThr;
        private long rxpacketsTr;
        /// <summary>
        /// The value is 0xF, the four low bits. The new modifier hides a base-class constant of the
        /// same name, and this class's MarkDirty uses this value rather than the base one.
        /// </summary>
        private new const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// This leaves the record unattached. Nothing links it to a parent unless the caller does
        /// so, as the other constructor does.
        /// </summary>
        public VnsRxPktsHist1d()
        {
        }

        /// <summary>
        /// The mask is overwritten rather than OR-ed, so after this call dirtyMask0 is exactly 0xF
        /// whatever it held before. WriteXml with the Dirty option checks IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The link runs both ways: the child records its parent first, then the parent adds the
        /// child to its own collection. A null pMo throws at the latest on the AddManagedObject
        /// call.
        /// </summary>
        public VnsRxPktsHist1d(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This appends mo to the inherited child list without touching mo's parent link, unlike
        /// the pMo constructor, which sets the parent as well.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// It uses the element name vnsRxPktsHist1d, the same XML name given in Meta. Callers that
        /// need a different element name call the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsRxPktsHist1d", option);
        }

        /// <summary>
        /// With Dirty and a clean object nothing is written, not even the element. Every attribute
        /// is guarded by option == All, so any other option yields an element with no attributes,
        /// followed only by whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // IsDirty is consulted only for the Dirty option, so with All even a clean object is
            // written in full.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // The start element has to come before every WriteAttributeString call, and the
            // children only after the last attribute, because an XmlWriter cannot add attributes
            // once element content has begun.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert and come out in invariant form, while string
                // fields such as childAction are written as they stand.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn is written exactly as stored, with no fallback, while rn below falls back to
                // a value derived from dn.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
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
                // When rn is empty but dn is set, the relative name is cut from dn. A balancing
                // group tracks the depth of [ and ], and the regex removes everything up to the
                // last slash at depth zero. For dn "a/node-[x/y]", the slash inside the brackets
                // is skipped, and rn is written as "node-[x/y]". A dn with no such slash, like
                // "abc", does not match and is written whole. The rn field itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(this.rxdropsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(this.rxdropsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(this.rxdropsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(this.rxdropsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(this.rxdropsPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(this.rxdropsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(this.rxdropsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                // Threshold lists are written as the raw text that was loaded, with no check
                // against the pattern in the metadata.
                w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(this.rxdropsTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(this.rxerrorsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(this.rxerrorsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(this.rxerrorsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(this.rxerrorsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(this.rxerrorsPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(this.rxerrorsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(this.rxerrorsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(this.rxerrorsTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(this.rxpacketsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(this.rxpacketsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(this.rxpacketsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(this.rxpacketsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(this.rxpacketsPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(this.rxpacketsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(this.rxpacketsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(this.rxpacketsTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // The same option is passed on to the children. This call sits before WriteEndElement
            // so that the children nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. The attribute loop runs
        /// first, and then, unless the element is self-closing, the child elements up to the
        /// matching end tag are read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
            // sits on an attribute node the property no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is built, and the same handle goes to every
            // child's LoadFromXml below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion is caught per attribute, so one bad value does
                // not stop the loop. For example, cnt="70000" is above the ushort maximum of 65535
                // and throws OverflowException, and rxdropsRate="abc" throws FormatException. The
                // field then keeps its previous value, and the raw text is stored in the extra
                // properties under the key Utils.FirstCharUpper makes from the attribute name.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt is parsed as ushort, so only 0 to 65535 loads into the field.
                            // Anything else takes the catch path below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            // If this parse fails, index keeps its previous value, and MakeRn then
                            // builds the relative name from that old value.
                            this.index = XmlConvert.ToUInt16(r.Value);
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
                            // The fallback here depends on dn having been read already. If an
                            // empty rn attribute comes before dn in the element, dn is still unset
                            // or left from an earlier load, so rn stays empty or is cut from the
                            // stale dn. The cutting regex behaves as in WriteXml: for dn "x/y/z"
                            // it leaves "z".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxdropsAvg":
                            this.rxdropsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxdropsCum":
                            this.rxdropsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxdropsMax":
                            this.rxdropsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxdropsMin":
                            this.rxdropsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxdropsPer":
                            this.rxdropsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxdropsRate":
                            this.rxdropsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxdropsSpct":
                            this.rxdropsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxdropsThr":
                            this.rxdropsThr = r.Value;
                            break;
                        case "rxdropsTr":
                            this.rxdropsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxerrorsAvg":
                            this.rxerrorsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxerrorsCum":
                            this.rxerrorsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxerrorsMax":
                            this.rxerrorsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxerrorsMin":
                            this.rxerrorsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxerrorsPer":
                            this.rxerrorsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxerrorsRate":
                            this.rxerrorsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxerrorsSpct":
                            this.rxerrorsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxerrorsThr":
                            this.rxerrorsThr = r.Value;
                            break;
                        case "rxerrorsTr":
                            this.rxerrorsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxpacketsAvg":
                            this.rxpacketsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxpacketsCum":
                            this.rxpacketsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxpacketsMax":
                            this.rxpacketsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxpacketsMin":
                            this.rxpacketsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxpacketsPer":
                            this.rxpacketsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxpacketsRate":
                            this.rxpacketsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxpacketsSpct":
                            this.rxpacketsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxpacketsThr":
                            this.rxpacketsThr = r.Value;
                            break;
                        case "rxpacketsTr":
                            this.rxpacketsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "status":
                            // status is taken as sent. Neither the pattern in StatusMeta nor its
                            // ReadWrite access is applied here.
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes go to the extra-property store. If Add throws,
                            // the catch block below writes the same key through the indexer, so
                            // the value is still kept.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // This uses the indexer rather than Add, so the recovery path does not repeat
                    // a call that may just have failed on this key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag. Reading on would consume nodes
            // that belong to the parent.
            if (isEmpty)
            {
                return;
            }

            // The loop reads until the first EndElement it meets. It relies on each child's
            // LoadFromXml consuming that child's own end tag, as this method does, or a child's
            // end tag would end this loop early. Text, whitespace and comment nodes are skipped by
            // the NodeType checks.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The factory chooses the type from the element name. The child is added to the
                // list before it loads, so it stays listed even if its own loading throws partway.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For index 3 this returns "HDvnsRxPkts1d-3", filling the {index} slot of the pattern in
        /// Meta. It uses the index field and ignores any rn attribute read from XML.
        /// </summary>
        public override string MakeRn()
        {
            string rn = string.Format("HDvnsRxPkts1d-{0}", this.index.ToString());
            return rn;
        }

        /// <summary>
        /// string.Format given a format string with no placeholders returns that string unchanged,
        /// so this always yields the literal "None", whatever the object's dn.
        /// </summary>
        public string MakePDn()
        {
            string pdn = string.Format("None");
            return pdn;
        }
    }
}
