/*
 * Holds one read-only set of counter readings for a node and moves it to and from XML. The
 * readings come in four families: drop, flood, multicast and unicast. Each family has the same
 * twelve suffixed values. LoadFromXml fills the private fields from an element's attributes, keeps
 * unknown or unparsable attributes in xtraProperty, and then builds any nested elements as child
 * objects through ClassFactory. WriteXml emits the same attributes in alphabetical order, followed
 * by the children. The static metadata gives each property's XML name, type and access, and names
 * the object "CDl2IngrPktsPart1mo-{nodeId}", which MakeRn rebuilds from nodeId.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.Xml;



namespace Calranex.Aci {
    /// <summary>
    /// Each public property has only a getter, so within this class LoadFromXml is the only code
    /// that assigns the reading fields. A new instance keeps numeric zeros and null strings until
    /// it is loaded. The dn, rn, status, child, xtraProperty and dirtyMask0 members it uses are not
    /// declared here; they come from the ManagedObject hierarchy.
    /// </summary>
    public class L2IngrPktsPart1mo : ManagedObject {
        /// <summary>
        /// Read and written as the "childAction" attribute but not listed in Meta, and exposed only
        /// through the protected internal ChildAction.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Declared ushort, so LoadFromXml parses it with ToUInt16; text above 65535 throws
        /// OverflowException and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// dropAvg through dropTrBase form one family of twelve values; the flood, multicast and
        /// unicast fields below repeat the same suffixes with the same types (ulong for most,
        /// double Rate, ushort Spct, string Thr, long Tr), so a change to one family usually needs
        /// the same change in the other three, in WriteXml, and in LoadFromXml.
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
        /// ushort like cnt, so the same 65535 ceiling applies when loading.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text, which may hold several comma-separated names; nothing in
        /// this class checks it against DropThrMeta's pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed integer in the family: ToInt64 accepts text such as "-5", whereas the
        /// ulong siblings would throw on a leading minus sign.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Flood family: same twelve suffixes and types as the drop fields above.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// uint, parsed with ToUInt32, so it covers the full 0-4294967295 range that its meta
        /// lists.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Raw timestamp text; it is never parsed into a date type, so comparisons on it are string
        /// comparisons.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast family: same twelve suffixes and types as the drop fields.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it alone, and NodeIdMeta is the
        /// only meta with Naming access.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Interval bounds are kept as raw timestamp strings, like modTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast family: same twelve suffixes and types as the drop fields.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// The value MarkDirty stores into dirtyMask0; in binary it sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Parameterless constructor: no parent is set and nothing is registered, so the object
        /// stands alone until a caller attaches it, for example through AddChild on another object.
        /// </summary>
        public L2IngrPktsPart1mo() {
        }
        /// <summary>
        /// pMo must be non-null, since AddManagedObject is called on it. The parent link is set
        /// first, then the parent is told about this object, so both directions of the relation
        /// exist when the constructor returns.
        /// </summary>
        public L2IngrPktsPart1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Plain assignment rather than OR, so any bits already in dirtyMask0 outside the mask are
        /// cleared and the mask ends up exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Lists the same single privilege, "admin", that Meta passes as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Every property meta follows one layout. It passes the accessor name, then the camel-case
        /// attribute name that WriteXml and LoadFromXml use, the field's CLR type, the shared
        /// version tag and the access type. Next come two slots that are null for all but Dn and
        /// Rn, an optional validation pattern, a string array and a range list that is
        /// "0-4294967295" for every property here.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave null;
        /// the dn field itself is not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Drop family metas start here, one per field, all ReadOnly and in the same alphabetical
        /// order as the fields.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed double to match dropRate, unlike the ulong siblings.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed ushort, matching the field, although its range list reads up to 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern accepts up to 57 threshold names each followed by a comma, then at most one
        /// more name. "avgMajor,rateHigh" matches as one repeated group plus a final name, and the
        /// empty string also matches because both parts may occur zero times. The flood, multicast
        /// and unicast Thr metas reuse this exact pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// typeof(long) matches the signed dropTr field, the only signed integer type in the
        /// family.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Flood family metas, mirroring the drop metas field for field.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same threshold-name pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// typeof(uint) matches lastCollOffset.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern is a four-digit year, month 01-12 and day 00-31, then "T", hour 00-23,
        /// minutes and seconds 00-59. An optional dot with three digits follows, then an optional
        /// offset written with "+" and two two-digit parts. ModTs alone lists "defaultValue" and
        /// "never" in its string array; the interval metas list nothing there.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Multicast family metas, mirroring the drop metas.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same threshold-name pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Naming access ties this property to the "{nodeId}" placeholder in Meta's name template
        /// and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same pattern and empty array as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Shares Dn's 0 and 256 slot values; rn is derived from dn when the attribute is empty, as
        /// WriteXml and LoadFromXml show.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The only ReadWrite meta in this class. Its pattern allows up to two of created, modified
        /// or deleted each followed by a comma, then an optional final one, so "created,modified"
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Unicast family metas, mirroring the drop metas.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same threshold-name pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Class-level metadata: the class name, the XML element name that WriteXml uses, the
        /// relative-name template filled from nodeId, the version tag and OutputOnly access. The
        /// "admin" privilege matches AccessPrivilege. The property list is in alphabetical order of
        /// XML name, the same order WriteXml writes attributes; childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPart1mo", "l2IngrPktsPart1mo", "CDl2IngrPktsPart1mo-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
        );

        #region Property Accessors
        /// <summary>
        /// protected internal, unlike every other accessor, so code outside the assembly and its
        /// subclasses cannot read childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Getter only; the value comes from the "cnt" attribute, and it stays 0 if that attribute
        /// was absent or failed to parse.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// The drop accessors return the fields as loaded; nothing here recomputes or cross-checks
        /// them, so for example DropAvg is not derived from DropCum.
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }

        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }

        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }

        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }

        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }

        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        /// <summary>
        /// May be NaN or infinite if the XML carried "NaN" or "INF".
        /// </summary>
        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        /// <summary>
        /// ushort, capped at 65535 by the field type.
        /// </summary>
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// Null until loaded, and not validated against DropThrMeta's pattern in this class.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike every ulong reading in the family.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }

        /// <summary>
        /// Flood accessors, same shape as the drop accessors.
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }

        public ulong FloodBase {
            get {
                return this.floodBase;
            }
        }

        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }

        public ulong FloodLast {
            get {
                return this.floodLast;
            }
        }

        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }

        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }

        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }

        /// <summary>
        /// Same double parsing rules as DropRate.
        /// </summary>
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }

        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }

        /// <summary>
        /// Raw threshold text, null when the attribute was absent.
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        /// <summary>
        /// Signed, like DropTr.
        /// </summary>
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        public ulong FloodTrBase {
            get {
                return this.floodTrBase;
            }
        }

        /// <summary>
        /// Zero when the attribute was absent or failed to parse.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Raw text; callers that need a date must parse it themselves using the format in
        /// ModTsMeta.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Multicast accessors, same shape as the drop accessors.
        /// </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }

        public ulong MulticastBase {
            get {
                return this.multicastBase;
            }
        }

        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }

        public ulong MulticastLast {
            get {
                return this.multicastLast;
            }
        }

        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }

        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }

        /// <summary>
        /// Raw threshold text, like DropThr.
        /// </summary>
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }

        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }

        public ulong MulticastTrBase {
            get {
                return this.multicastTrBase;
            }
        }

        /// <summary>
        /// The value MakeRn formats; it is 0 on an unloaded instance, giving
        /// "CDl2IngrPktsPart1mo-0".
        /// </summary>
        public uint NodeId {
            get {
                return this.nodeId;
            }
        }

        /// <summary>
        /// Raw timestamp string, null until loaded.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Raw timestamp string, null until loaded; nothing here checks that it precedes
        /// RepIntvEnd.
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Unicast accessors, same shape as the drop accessors.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }

        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }

        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        public ulong UnicastLast {
            get {
                return this.unicastLast;
            }
        }

        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        /// <summary>
        /// Signed, like DropTr.
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Last accessor; it matches the last attribute WriteXml writes and the last case
        /// LoadFromXml parses.
        /// </summary>
        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Appends to the inherited child list with a cast that throws InvalidCastException if mo
        /// is not an AciBase. Unlike the parent constructor, it sets no parent link on mo and does
        /// not check for duplicates, so adding the same object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Convenience overload: uses "l2IngrPktsPart1mo", the same element name as Meta, so
        /// written output can be read back by the ClassFactory lookup in LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsPart1mo", option);
        }

        /// <summary>
        /// Writes one element with all attributes, then the children, then the end tag. The order
        /// is fixed because XmlWriter accepts attributes only between WriteStartElement and the
        /// first child content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and a clean object nothing is written at all: no start tag, no attributes
            // and no children.
            if (option== WriteXmlOption.Dirty && !IsDirty())
                return;
            // The start tag must come before any WriteAttributeString call, which writes onto the
            // element opened here.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option value, including
            // Dirty on a dirty object, yields an element with no attributes whose children are
            // still written.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers without regard to the current culture, so for example
                // 1234 is never written with a group separator.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is inherited; it is written as is, and rn below may be derived from it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // Written as the raw loaded string with no pattern check.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                // Written with a leading minus sign when negative, which ToInt64 reads back.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // Timestamp strings are written exactly as loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                // nodeId is written like any other attribute even though it is the naming value.
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty and dn is set, rn is taken from dn. Each "[" pushes group d and
                // each "]" pops it, and the conditional fails while d is non-empty. Because of
                // greedy backtracking, the match ends at the last "/" outside brackets, and "^"
                // allows only one match, which is removed. "p/q/CDl2IngrPktsPart1mo-7" gives
                // "CDl2IngrPktsPart1mo-7", and "p/q[r/s]" gives "q[r/s]". A dn with no unbracketed
                // slash does not match and comes back whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty): this.rn));
            }
            if (option == WriteXmlOption.All) {
                // status is inherited; it is written as stored.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if (option == WriteXmlOption.All) {
                // Last attribute; the attributes are now complete, so children can follow.
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            
            // Children go after every attribute and before the end tag, and they receive the same
            // option so each one applies the Dirty rule to itself.
            childWriteXml(w, option);
            // Closes the element opened at the start, after the children so they nest inside it.
            w.WriteEndElement();
        }

        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Reads the attributes of the element the reader is on, then any nested elements until
        /// this element's end tag. The reader must be positioned on the element's start when this
        /// is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false and the self-closing case would be lost.
            var isEmptyElement = r.IsEmptyElement;
            // Set before any child is created, so every nested object receives the same handle
            // when it is loaded below.
            SetHandle(Acihandle);
            // Each attribute is handled in document order, so a later attribute can depend on one
            // already read, as rn does on dn.
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so one bad value does not stop the rest from
                // loading.
                try {
                    // Names are matched exactly and case-sensitively; "Cnt" would fall to the
                    // default branch.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // "70000" exceeds ushort, so ToUInt16 throws OverflowException; the
                            // catch stores "70000" under the Cnt key and cnt keeps its previous
                            // value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must come before rn in the element for the rn case below to
                            // derive from it.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            // ToUInt64 throws on a minus sign or non-digits, so those values go to
                            // xtraProperty instead.
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // Accepts the XML Schema forms, including "INF" and "NaN".
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Signed parse, so "-3" loads as -3 here where the ulong fields would
                            // fail.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "nodeId":
                            this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced with the last unbracketed path
                            // segment of dn, using the same expression as WriteXml. This only
                            // works when dn was already loaded, so attribute order matters. A
                            // non-empty rn is taken as given.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty): r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // Unknown attribute names are kept rather than dropped, keyed by the
                            // name passed through Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a conversion fails or the default branch's Add throws. The raw
                    // text is stored through the indexer, which replaces any earlier value under
                    // the same key, and the typed field is left unchanged.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read; returning here keeps the loop below
            // from consuming the parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            // Walks the element's content one node at a time; nested elements are read in full by
            // their own LoadFromXml before this loop continues.
            while (r.Read()) {
                // Because each nested element consumes its own end tag, the first EndElement seen
                // here is this element's own, which ends the load.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes are skipped, so only elements become
                // children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class to build, so each child element must carry a
                // name ClassFactory recognizes.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws partway.
                this.child.Add((AciBase)mo);
                // Recursive load with the same handle; on return the reader is at or past the
                // child's end, and the loop continues with its sibling.
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the same template as Meta from nodeId: nodeId 101 gives "CDl2IngrPktsPart1mo-101".
        /// uint formatting has no sign or group separator, so the result depends only on the
        /// digits.
        /// </summary>
        public override string MakeRn() {
            return string.Format("CDl2IngrPktsPart1mo-{0}", this.nodeId.ToString());            
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
    }
}
