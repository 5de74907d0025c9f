/*
 * Holds an output-only managed object with three parallel groups of statistics fields (rxpackets,
 * rxdrops, rxerrors), plus a count, an index, a collection offset and three timestamp strings, and
 * moves it to and from XML. LoadFromXml fills the private fields from one element's attributes,
 * keeps unmatched or unparsable attributes in the inherited extra-property map, and then builds
 * each child element through ClassFactory and loads it recursively with the same handle. WriteXml
 * emits the same attributes in a fixed order, but only under the All option, and then writes the
 * children. The static AciPropertyMeta fields and the Meta record describe every attribute and the
 * naming template that MakeRn fills from index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using System.Runtime.Versioning;

namespace Calranex.Aci {
    /// <summary>
    /// Every statistic has only a getter, so values enter only through LoadFromXml; a fresh
    /// instance holds zeros and null strings until it is loaded.
    /// </summary>
    public class VnsRxPktsHist1mo : ManagedObject {
    	
        /// <summary>
        /// Holds the single privilege "admin", the same list passed to Meta; as a public static
        /// array it is one shared instance for all objects of this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { @"admin"};  

        /// <summary>
        /// Read from and written to XML like the statistics, but exposed only through the protected
        /// internal ChildAction property and absent from the property metas in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text such as "70000" or "-1" throws inside
        /// LoadFromXml; cnt then keeps its previous value and the raw text lands in the extra
        /// properties.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value for this object: MakeRn turns index 7 into "HDvnsRxPkts1mo-7". As a ushort
        /// it spans 0 to 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295, the same span as the
        /// range string that every meta here carries.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the timestamp
        /// pattern in ModTsMeta.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Each of the three groups has the same nine fields: six long values (Avg, Cum, Max, Min,
        /// Per, Tr) read with XmlConvert.ToInt64, a double Rate, a ushort Spct and a string Thr.
        /// </summary>
        private long rxdropsAvg;
        private long rxdropsCum;
        private long rxdropsMax;
        private long rxdropsMin;
        private long rxdropsPer;
        private double rxdropsRate;
        /// <summary>
        /// A ushort like cnt, so values outside 0 to 65535 take the exception path into the extra
        /// properties.
        /// </summary>
        private ushort rxdropsSpct;
        /// <summary>
        /// Stored as the raw comma-separated text; RxdropsThrMeta holds the pattern for its allowed
        /// names, but no code here applies it.
        /// </summary>
        private string rxdropsThr;
        private long rxdropsTr;
        /// <summary>
        /// Same nine-field layout as the rxdrops group, parsed and written the same way.
        /// </summary>
        private long rxerrorsAvg;
        private long rxerrorsCum;
        private long rxerrorsMax;
        private long rxerrorsMin;
        private long rxerrorsPer;
        private double rxerrorsRate;
        private ushort rxerrorsSpct;
        private string rxerrorsThr;
        private long rxerrorsTr;
        /// <summary>
        /// Same nine-field layout again; the packet group follows the error group in both XML
        /// methods and in Meta.
        /// </summary>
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
        /// Equals binary 1111, the four lowest bits; MarkDirty copies it into the inherited
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates an unattached object with default field values; it gets data only from
        /// LoadFromXml and a place in a tree only from the other constructor or from a caller.
        /// </summary>
        public VnsRxPktsHist1mo() {
        }
        
        /// <summary>
        /// Links this object to pMo in both directions: it first records pMo as its parent, then
        /// registers itself with pMo. A null pMo throws NullReferenceException at
        /// pMo.AddManagedObject unless SetParentManagedObject has already thrown.
        /// </summary>
        public VnsRxPktsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Each meta pairs a property name with its XML attribute name, its CLR type, a version
        /// constant and an access type; Cnt, like most metas here, is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta= new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas given the numeric pair 0 and 256 where the others pass
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only meta with AccessType.Naming, matching the {index} placeholder in Meta's
        /// template and the value that MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta= new AciPropertyMeta("Index", "index", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta= new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minute
        /// and second 00 to 59, an optional three-digit fraction and an optional offset written
        /// only with "+". ModTs alone also carries the strings "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra strings; RepIntvStartMeta below
        /// repeats it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta= new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta= new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsAvgMeta= new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsCumMeta= new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsMaxMeta= new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsMinMeta= new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsPerMeta= new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsRateMeta= new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsSpctMeta= new AciPropertyMeta("RxdropsSpct", "rxdropsSpct",   typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern is a list of names from one fixed set, each followed by a comma, repeated 0
        /// to 57 times, then at most one final name without a comma. For "maxCrit,avgWarn",
        /// "maxCrit," fills one repeat and "avgWarn" the final slot; the empty string also matches,
        /// with zero repeats and no final name.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta= new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxdropsTrMeta= new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsAvgMeta= new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsCumMeta= new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsMaxMeta= new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsMinMeta= new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsPerMeta= new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsRateMeta= new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsSpctMeta= new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct",   typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as RxdropsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsThrMeta= new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxerrorsTrMeta= new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsAvgMeta= new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsCumMeta= new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsMaxMeta= new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsMinMeta= new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsPerMeta= new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsRateMeta= new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsSpctMeta= new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct",   typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as RxdropsThrMeta, for the packet group.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsThrMeta= new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxpacketsTrMeta= new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite meta; its pattern admits up to three of created, modified and deleted
        /// joined by commas, for example "created,modified". The status field it describes is
        /// inherited.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}, new string[] {"0-4294967295"});



        /// <summary>
        /// Ties the class to the element name literal that WriteXml uses by default, to the
        /// relative-name template HDvnsRxPkts1mo-{index}, to OutputOnly access and the "admin"
        /// privilege. It lists all 36 property metas in the order WriteXml emits their attributes
        /// after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta= new AciMoMeta("VnsRxPktsHist1mo", "vnhAxBomyYmfw0gd", "HDvnsRxPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {@"admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta });

        /// <summary>
        /// Assigns rather than ORs, so afterwards dirtyMask0 holds exactly the four low bits and
        /// any other bits it had are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, so only derived classes and code in the same assembly can read it.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// This and the getters below only return the private fields; callers can read the
        /// statistics but cannot set them.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }

        public ushort Index {
            get { return index; }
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

        public long RxdropsAvg {
            get { return rxdropsAvg; }
        }

        public long RxdropsCum {
            get { return rxdropsCum; }
        }

        public long RxdropsMax {
            get { return rxdropsMax; }
        }

        public long RxdropsMin {
            get { return rxdropsMin; }
        }

        public long RxdropsPer {
            get { return rxdropsPer; }
        }

        public double RxdropsRate {
            get { return rxdropsRate; }
        }

        public ushort RxdropsSpct {
            get { return rxdropsSpct; }
        }

        public string RxdropsThr {
            get { return rxdropsThr; }
        }

        public long RxdropsTr {
            get { return rxdropsTr; }
        }

        public long RxerrorsAvg {
            get { return rxerrorsAvg; }
        }

        public long RxerrorsCum {
            get { return rxerrorsCum; }
        }

        public long RxerrorsMax {
            get { return rxerrorsMax; }
        }

        public long RxerrorsMin {
            get { return rxerrorsMin; }
        }

        public long RxerrorsPer {
            get { return rxerrorsPer; }
        }

        public double RxerrorsRate {
            get { return rxerrorsRate; }
        }

        public ushort RxerrorsSpct {
            get { return rxerrorsSpct; }
        }

        public string RxerrorsThr {
            get { return rxerrorsThr; }
        }

        public long RxerrorsTr {
            get { return rxerrorsTr; }
        }

        public long RxpacketsAvg {
            get { return rxpacketsAvg; }
        }

        public long RxpacketsCum {
            get { return rxpacketsCum; }
        }

        public long RxpacketsMax {
            get { return rxpacketsMax; }
        }

        public long RxpacketsMin {
            get { return rxpacketsMin; }
        }

        public long RxpacketsPer {
            get { return rxpacketsPer; }
        }

        public double RxpacketsRate {
            get { return rxpacketsRate; }
        }

        public ushort RxpacketsSpct {
            get { return rxpacketsSpct; }
        }

        public string RxpacketsThr {
            get { return rxpacketsThr; }
        }

        public long RxpacketsTr {
            get { return rxpacketsTr; }
        }

        /// <summary>
        /// Casts mo to AciBase before adding it to the inherited child collection, so a
        /// ManagedObject that is not an AciBase throws InvalidCastException. This method itself
        /// records no parent link, unlike the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
    
        /// <summary>
        /// Delegates with the fixed element name literal, the same name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, @"vnhAxBomyYmfw0gd", option);
        }
        /// <summary>
        /// Returns without writing anything when the option is Dirty and IsDirty() is false.
        /// Otherwise it writes the start element, the attributes, then the children with the same
        /// option, then the end element. A dirty object written with Dirty therefore produces an
        /// element with children but no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && (!IsDirty())) return;
            	w.WriteStartElement(localName);

			// Every attribute below is guarded by the same All check, so any other option writes
			// none of them; numbers go through XmlConvert so LoadFromXml can parse them back with
			// the matching XmlConvert calls.
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty and dn is not, the relative name is derived from dn. The
			// balancing-group regex counts opening and closing square brackets, matches greedily
			// from the start up to the last "/" at bracket depth zero, and removes that prefix.
			// For dn "a/b/x[c/d]", the "/" inside the brackets is skipped and "x[c/d]" is written.
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(rxdropsAvg));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(rxdropsCum));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(rxdropsMax));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(rxdropsMin));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(rxdropsPer));
			// XmlConvert writes doubles in XML form, so infinities and not-a-number come out as
			// INF, -INF and NaN rather than culture-dependent text.
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(rxdropsRate));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(rxdropsSpct));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsThr", rxdropsThr);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(rxdropsTr));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(rxerrorsAvg));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(rxerrorsCum));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(rxerrorsMax));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(rxerrorsMin));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(rxerrorsPer));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(rxerrorsRate));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(rxerrorsSpct));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(rxerrorsTr));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(rxpacketsAvg));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(rxpacketsCum));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(rxpacketsMax));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(rxpacketsMin));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(rxpacketsPer));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(rxpacketsRate));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(rxpacketsSpct));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(rxpacketsTr));
			if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children follow every attribute because attributes must come before child content
            // inside an element; passing the option down lets each child apply its own Dirty
            // check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
		
		/// <summary>
		/// Expects the reader on this object's start element. It copies each attribute into its
		/// field, then, unless the element is empty, reads child elements until it reaches an end
		/// tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool skipChildWrite = r.IsEmptyElement;
			// The same Acihandle is passed to every child in the loop below, so the whole loaded
			// subtree receives one handle.
			SetHandle(Acihandle);

			// Visits the attributes in document order, which matters because the rn case reads the
			// dn already stored.
			while (r.MoveToNextAttribute()){
                	// Any exception from a conversion or from the default branch's Add is caught
                	// for that attribute alone, so one bad value does not stop the remaining
                	// attributes from loading.
                	try{
						switch(r.Name) {
								
							case "childAction":
							this.childAction = r.Value;
							break;
							case "cnt":
							// Non-numeric text or a value outside 0 to 65535 throws before the
							// assignment, so cnt keeps its previous value.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
							case "dn":
							this.dn = r.Value;
							break;
							case "index":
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
							// The derivation from dn only applies if the dn attribute was read
							// before rn. WriteXml writes dn first, so its output qualifies;
							// otherwise the empty value is stored as it is.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							this.status = r.Value;
							break;

                		// Attributes with no matching field are kept under their name as returned
                		// by Utils.FirstCharUpper, so the values stay available even though no
                		// property exposes them and WriteXml does not write them.
                		default:	// Xtra Properties
                    	    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    	    break;
						}
			        }catch(Exception){
			            // Stores the raw text through the indexer instead of Add, so a value whose
			            // parse failed is still kept under its attribute name.
			            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    		}
				}//Attr

				// An empty element such as <x .../> has no content or end tag, so reading on would
				// step into the nodes that follow this element.
				if (skipChildWrite) return;

				// Stops at the first EndElement seen, which is this element's end tag as long as
				// each child's LoadFromXml consumes everything up to its own end tag.
				while (r.Read()) {
					if (r.NodeType == XmlNodeType.EndElement) break;
					// Text, whitespace and comment nodes between children are skipped.
					if (r.NodeType != XmlNodeType.Element) continue;
					// The element name picks the class through ClassFactory, and the result is
					// cast to AciBase, so a created object of another type throws
					// InvalidCastException.
					AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it stays in the list even if its own
					// LoadFromXml throws partway.
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
			}
			
			
			
			
			/// <summary>
			/// Fills the same pattern as Meta's template; a ushort formats as plain digits, so
			/// index 0 gives "HDvnsRxPkts1mo-0" and index 65535 gives "HDvnsRxPkts1mo-65535".
			/// </summary>
			public override string MakeRn() {      
			    return string.Format(@"HDvnsRxPkts1mo-{0}", index.ToString());     
			}
			
			/// <summary>
			/// Returns the literal text "None" whatever the fields or parent hold; the format
			/// string has no placeholders, so string.Format returns it unchanged.
			/// </summary>
			public string MakePDn() {
			    return string.Format(@"None");
			}		
	}
	
	
}
