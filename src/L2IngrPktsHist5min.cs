/*
 * Maps an l2IngrPktsHist5min XML element to typed fields and writes those fields back out as XML.
 * Four groups of statistics, named drop, flood, multicast and unicast, share the same nine-field
 * layout. Beside them sit shared fields for the index, a count, a collection offset and three
 * timestamp strings. Static AciPropertyMeta fields describe the attributes and are gathered into
 * Meta, whose naming pattern matches the string MakeRn builds from index. LoadFromXml sets the
 * fields from attributes and then recurses into child elements through ClassFactory; WriteXml
 * writes the attributes in alphabetical order and then the children. Within this class the fields
 * are assigned only in LoadFromXml, since every public property has a getter alone.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Read-only record type: callers get values through getters, and the only writer of the fields
    /// here is LoadFromXml.
    /// </summary>
    public class L2IngrPktsHist5min : ManagedObject {
        /// <summary>
        /// Raw childAction attribute text, stored and written back as is; unlike every other
        /// attribute it has no entry among the property metas or in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Count stored as ushort, so LoadFromXml accepts only 0 to 65535; larger text fails
        /// conversion and goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of the nine drop fields; the flood, multicast and unicast groups repeat the same
        /// suffixes and types: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is
        /// ushort, Thr is string and Tr is signed long. Each is parsed with the XmlConvert method
        /// for its type, so text out of that type's range leaves the field at its previous value.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Only floating-point member of the drop group; it is read and written through XmlConvert,
        /// so the text never depends on the current culture.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Threshold text. DropThrMeta gives a pattern for it, but LoadFromXml stores whatever text
        /// arrives without checking it against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the other integer counters in the group, so a negative value such as -5
        /// parses here where the ulong fields would reject it.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// Flood group, laid out exactly like the drop group above.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// Naming value: MakeRn turns it into the rn, so index 3 gives HDl2IngrPkts5min-3.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Stored as uint and parsed with XmlConvert.ToUInt32, so its full range 0 to 4294967295
        /// loads without error.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp kept as text; it is never parsed into a date, so any string arriving in the
        /// modTs attribute is stored.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast group, same nine-field layout as drop.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// End and start of the reporting interval, held as raw text; nothing here parses them or
        /// checks that start comes before end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast group, same nine-field layout as drop.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Value MarkDirty assigns to dirtyMask0, with the low four bits set. The new modifier
        /// marks it as hiding any inherited member of the same name.
        /// </summary>
        new private const UInt32 FLD_MASK0 = 0x0fU;
        /// <summary>
        /// Hides any inherited AccessPrivilege; holds the same single admin entry that Meta
        /// receives as its privilege list.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta takes, in order, the property name, the XML attribute name, the CLR
        /// type, _VersionMeta.Version102j, an access type, two slots left null for most properties,
        /// a pattern or null, a list of words, and a range list; every meta in this class passes
        /// the same range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( "Cnt", "cnt", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta( "DropAvg", "dropAvg", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta( "DropCum", "dropCum", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta( "DropMax", "dropMax", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta( "DropMin", "dropMin", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta( "DropPer", "dropPer", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta( "DropRate", "dropRate", typeof( double ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta( "DropSpct", "dropSpct", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Pattern for a comma-separated list of threshold words from one fixed set: up to 57
        /// groups of a word plus a comma, then at most one final word, so a list holds at most 58
        /// words, and the empty string also matches. The same pattern text is repeated for the
        /// flood, multicast and unicast threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta( "DropThr", "dropThr", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta( "DropTr", "dropTr", typeof( long ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta( "FloodAvg", "floodAvg", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta( "FloodCum", "floodCum", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta( "FloodMax", "floodMax", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta( "FloodMin", "floodMin", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta( "FloodPer", "floodPer", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta( "FloodRate", "floodRate", typeof( double ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta( "FloodSpct", "floodSpct", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta( "FloodThr", "floodThr", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta( "FloodTr", "floodTr", typeof( long ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Index is the only property with access type Naming, matching its use as the {index}
        /// placeholder in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta( "Index", "index", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( "LastCollOffset", "lastCollOffset", typeof( uint ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Pattern for a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional three-digit
        /// milliseconds and an optional offset written only with a plus sign. Months run 01 to 12,
        /// days 00 to 31 and hours 00 to 23. The words defaultValue and never are listed beside the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta( "MulticastAvg", "multicastAvg", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta( "MulticastCum", "multicastCum", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta( "MulticastMax", "multicastMax", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta( "MulticastMin", "multicastMin", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta( "MulticastPer", "multicastPer", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta( "MulticastRate", "multicastRate", typeof( double ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta( "MulticastSpct", "multicastSpct", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta( "MulticastThr", "multicastThr", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta( "MulticastTr", "multicastTr", typeof( long ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with an empty word list; RepIntvStartMeta uses
        /// it too.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta( "RepIntvEnd", "repIntvEnd", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta( "RepIntvStart", "repIntvStart", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows a comma list of created,
        /// modified and deleted with up to three entries, and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta( "UnicastAvg", "unicastAvg", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta( "UnicastCum", "unicastCum", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta( "UnicastMax", "unicastMax", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta( "UnicastMin", "unicastMin", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta( "UnicastPer", "unicastPer", typeof( ulong ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta( "UnicastRate", "unicastRate", typeof( double ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta( "UnicastSpct", "unicastSpct", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta( "UnicastThr", "unicastThr", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta( "UnicastTr", "unicastTr", typeof( long ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Class-level metadata. It holds the class name, the element name that WriteXml uses, the
        /// rn pattern HDl2IngrPkts5min-{index} that MakeRn fills in, access type OutputOnly and the
        /// admin privilege. It also lists the property metas in the same alphabetical order in
        /// which WriteXml writes the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsHist5min", "l2IngrPktsHist5min", "HDl2IngrPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });

        /// <summary>
        /// Leaves numbers at 0 and strings at null until LoadFromXml sets them; no parent is
        /// recorded.
        /// </summary>
        public L2IngrPktsHist5min() {
        }
        
        /// <summary>
        /// Links both ways: it first records pMo as the parent, then registers this object with
        /// pMo. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public L2IngrPktsHist5min( ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 (0x0f). WriteXml asks IsDirty before it writes with option
        /// Dirty.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only protected internal, unlike the public getters below; its value comes from, and goes
        /// back to, the childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Plain getters over the loaded fields. Numeric ones read 0 and strings read null until
        /// the matching attribute has been parsed.
        /// </summary>
        public ushort Cnt { get { return this.cnt;} }
        public ulong DropAvg { get { return this.dropAvg;} }
        public ulong DropCum { get { return this.dropCum;} }
        public ulong DropMax { get { return this.dropMax;} }
        public ulong DropMin { get { return this.dropMin;} }
        public ulong DropPer { get { return this.dropPer;} }
        public double DropRate { get { return this.dropRate;} }
        public ushort DropSpct { get { return this.dropSpct;} }
        public string DropThr { get { return this.dropThr;} }
        public long DropTr { get { return this.dropTr;} }
        public ulong FloodAvg { get { return this.floodAvg;} }
        public ulong FloodCum { get { return this.floodCum;} }
        public ulong FloodMax { get { return this.floodMax;} }
        public ulong FloodMin { get { return this.floodMin;} }
        public ulong FloodPer { get { return this.floodPer;} }
        public double FloodRate { get { return this.floodRate;} }
        public ushort FloodSpct { get { return this.floodSpct;} }
        public string FloodThr { get { return this.floodThr;} }
        public long FloodTr { get { return this.floodTr;} }
        public ushort Index { get { return this.index;} }
        public uint LastCollOffset { get { return this.lastCollOffset;} }
        public string ModTs { get { return this.modTs;} }
        public ulong MulticastAvg { get { return this.multicastAvg;} }
        public ulong MulticastCum { get { return this.multicastCum;} }
        public ulong MulticastMax { get { return this.multicastMax;} }
        public ulong MulticastMin { get { return this.multicastMin;} }
        public ulong MulticastPer { get { return this.multicastPer;} }
        public double MulticastRate { get { return this.multicastRate;} }
        public ushort MulticastSpct { get { return this.multicastSpct;} }
        public string MulticastThr { get { return this.multicastThr;} }
        public long MulticastTr { get { return this.multicastTr;} }
        public string RepIntvEnd { get { return this.repIntvEnd;} }
        public string RepIntvStart { get { return this.repIntvStart;} }
        public ulong UnicastAvg { get { return this.unicastAvg;} }
        public ulong UnicastCum { get { return this.unicastCum;} }
        public ulong UnicastMax { get { return this.unicastMax;} }
        public ulong UnicastMin { get { return this.unicastMin;} }
        public ulong UnicastPer { get { return this.unicastPer;} }
        public double UnicastRate { get { return this.unicastRate;} }
        public ushort UnicastSpct { get { return this.unicastSpct;} }
        public string UnicastThr { get { return this.unicastThr;} }
        public long UnicastTr { get { return this.unicastTr;} }
        
        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills. Unlike the parent
        /// constructor, it does not set mo's parent. The explicit cast throws InvalidCastException
        /// if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name l2IngrPktsHist5min, the same name Meta carries; the
        /// overload below does the work and lets a caller choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsHist5min", option);
        }

        /// <summary>
        /// Writes one element named localName with this object's attributes, then its children,
        /// then the end tag; each attribute goes out in the same alphabetical order as Meta's
        /// property list.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With option Dirty, an object that IsDirty reports as clean writes nothing, not even
            // its start tag, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            } 
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. A dirty object written with
            // Dirty, or any option other than All, therefore gets an element with no attributes of
            // its own, holding only the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All) {
                // index is written like any other attribute, and MakeRn also derives the rn from
                // it.
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is derived from dn. The regex matches from
                // the start up to the last slash lying outside square brackets, tracking bracket
                // depth with the balancing group d, and that match is removed. Example:
                // a/b/HDl2IngrPkts5min-3 gives HDl2IngrPkts5min-3. For x/[a/b] the result is
                // [a/b], because the slash inside the brackets is at depth one and is skipped. A
                // dn with no top-level slash gives no match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // Status is the one ReadWrite property, but like the others it is written only
                // when option is All.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Children are written inside this element, after all its attributes, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes first and then
        /// the child elements up to the matching end tag. Exceptions thrown by ClassFactory or by a
        /// child's load are not caught here.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            // Stores the handle before any parsing; the same handle is then passed to every child
            // this call creates.
            SetHandle(Acihandle);
            // Visits each attribute once; when MoveToNextAttribute returns false, the reader stays
            // on the last attribute.
            while(r.MoveToNextAttribute()) {
                // Any exception from a conversion or from the default branch is caught per
                // attribute, so one bad value does not stop the remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "cnt" :
                            // Text above 65535, such as 70000, throws an OverflowException here
                            // and is handled by the catch.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "dropAvg" :
                            // XmlConvert.ToUInt64 rejects a leading minus and non-digits alike;
                            // either failure leaves dropAvg unchanged.
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum" :
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax" :
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin" :
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer" :
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate" :
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct" :
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr" :
                            this.dropThr = r.Value;
                            break;
                        case "dropTr" :
                            // Signed parse, so negative values load here where the ulong fields
                            // above would fail.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodAvg" :
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum" :
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax" :
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin" :
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer" :
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate" :
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct" :
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr" :
                            this.floodThr = r.Value;
                            break;
                        case "floodTr" :
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index" :
                            // index becomes part of the rn through MakeRn; only 0 to 65535 loads.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset" :
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg" :
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum" :
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax" :
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin" :
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer" :
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate" :
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct" :
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr" :
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr" :
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd" :
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart" :
                            this.repIntvStart = r.Value;
                            break;
                        case "rn" :
                            // The dn used here is whatever has been set so far, so the derivation
                            // sees only a dn attribute that came earlier in the element or a dn
                            // set before this call. A non-empty rn attribute is taken as is. The
                            // regex behaves as described in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "unicastAvg" :
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum" :
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax" :
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin" :
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer" :
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate" :
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct" :
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr" :
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr" :
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                    default:
                        // Attributes that match no case are kept in xtraProperty under the key
                        // that Utils.FirstCharUpper returns for the name. If Add throws, the catch
                        // below stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Reached when a conversion fails, such as cnt set to 70000 or dropAvg set to
                    // abc, or when Add throws. The field keeps its previous value and the raw text
                    // goes into xtraProperty under the converted name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so the method returns without
            // reading any further.
            if (isEmptyElement) return;
            // Depends on each child's LoadFromXml consuming input through its own end tag, so the
            // first EndElement this loop meets belongs to this element.
            while(r.Read()) {
                // This element's end tag; returning leaves the reader on it for the caller.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Whitespace, text, comments and any other node that is not an element are skipped
                // between children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class to create. The object joins the child list
                // before it is loaded, so if its load throws, a partly filled child stays in the
                // list.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                // The child parses its own attributes and subtree with the same handle, which
                // makes loading recursive to any depth.
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from index alone. For example, index 3 gives HDl2IngrPkts5min-3. The
        /// prefix and placeholder mirror Meta's naming pattern, so the two must change together.
        /// </summary>
        public override string MakeRn() {
            return
            string.Format("HDl2IngrPkts5min-{0}",
                index.ToString());
        }

        /// <summary>
        /// Always returns the fixed text None whatever the object's state; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return 
            string.Format("None");
        }
    }
}
