/*
 * Holds one statistics record, named by a numeric index, that is filled from XML attributes, read
 * through getter-only properties and written back out as XML. Four families of counters (drop,
 * flood, multicast and unicast) share one nine-field shape: five unsigned 64-bit values, a double,
 * an unsigned 16-bit value, a string and a signed 64-bit value. LoadFromXml is the only code here
 * that assigns these fields, so an object built by either constructor reports zeros and nulls
 * until it has loaded. WriteXml emits every field only under WriteXmlOption.All and then writes
 * the children. MakeRn builds the relative name from the index, using the same prefix that the
 * class metadata declares.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci {
    /// <summary>
    /// Every public property of this class has a getter and no setter. Values come in through
    /// LoadFromXml and go out through WriteXml, and the static metadata below describes each one to
    /// the shared framework.
    /// </summary>
    public class L2IngrPktsHist1w : ManagedObject {
        /// <summary>
        /// This is the same single privilege name that is passed to the class metadata in Meta. If
        /// one of them changes, the other has to change with it, or the two descriptions of who may
        /// access this class will disagree.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// 0x0 | 0xf evaluates to 15, the four lowest bits. MarkDirty copies this whole value into
        /// dirtyMask0 rather than setting one bit per changed field.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)(0x0 |0xf);
        /// <summary>
        /// Loaded from the childAction attribute as raw text and written back unchanged. It is
        /// exposed only through the protected internal ChildAction property, and none of the
        /// property metas below describes it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// An unsigned 16-bit value, so an incoming cnt above 65535 or below 0 makes
        /// XmlConvert.ToUInt16 throw. The text is then kept as an extra property and this field
        /// keeps its earlier value.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// The drop family begins here. The Avg, Cum, Max, Min and Per fields are unsigned 64-bit,
        /// so a negative number in the XML fails to convert instead of wrapping around to a huge
        /// value.
        /// </summary>
        private UInt64 dropAvg;
        private UInt64 dropCum;
        private UInt64 dropMax;
        private UInt64 dropMin;
        private UInt64 dropPer;
        private double dropRate;
        /// <summary>
        /// Unsigned 16-bit, range 0 to 65535. This is the same width as cnt and index, and the same
        /// overflow handling applies when loading.
        /// </summary>
        private UInt16 dropSpct;
        /// <summary>
        /// Kept as raw text. The DropThr metadata pattern allows a comma-separated list of names,
        /// but nothing in this class checks the loaded text against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// This is the only signed integer in each family. Unlike the five unsigned counters, it
        /// can hold a negative value such as -12, and XmlConvert.ToInt64 accepts a leading minus
        /// sign when loading.
        /// </summary>
        private Int64 dropTr;
        /// <summary>
        /// The flood, multicast and unicast families repeat the drop family's nine fields, with the
        /// same types, the same attribute-name suffixes and the same conversion rules in
        /// LoadFromXml and WriteXml.
        /// </summary>
        private UInt64 floodAvg;
        private UInt64 floodCum;
        private UInt64 floodMax;
        private UInt64 floodMin;
        private UInt64 floodPer;
        private double floodRate;
        private UInt16 floodSpct;
        private string floodThr;
        private Int64 floodTr;
        /// <summary>
        /// The naming value. MakeRn formats it into the relative name, so two records under one
        /// parent with the same index produce the same rn.
        /// </summary>
        private UInt16 index;
        /// <summary>
        /// Unsigned 32-bit and parsed with XmlConvert.ToUInt32. A value outside that range goes to
        /// the extra properties instead.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// Timestamp text stored exactly as received. The ModTs metadata pattern describes a
        /// year-month-day form with a 'T', then hours, minutes and seconds, an optional three-digit
        /// fraction and an optional +hh:mm offset. The loader neither parses nor checks it.
        /// </summary>
        private string modTs;
        private UInt64 multicastAvg;
        private UInt64 multicastCum;
        private UInt64 multicastMax;
        private UInt64 multicastMin;
        private UInt64 multicastPer;
        private double multicastRate;
        private UInt16 multicastSpct;
        private string multicastThr;
        private Int64 multicastTr;
        /// <summary>
        /// Stored as text, like repIntvStart below. Both carry the same timestamp pattern in their
        /// metadata, and neither is converted to a date type here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private UInt64 unicastAvg;
        private UInt64 unicastCum;
        private UInt64 unicastMax;
        private UInt64 unicastMin;
        private UInt64 unicastPer;
        private double unicastRate;
        private UInt16 unicastSpct;
        private string unicastThr;
        private Int64 unicastTr;

        
        /// <summary>
        /// Leaves every field at its default, which is zero for numbers and null for strings, until
        /// LoadFromXml runs. No parent link is made.
        /// </summary>
        public L2IngrPktsHist1w() {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions. It first records pMo as its parent and
        /// then asks pMo to register it as a child. If pMo is null, the call on
        /// pMo.AddManagedObject throws at the latest.
        /// </summary>
        public L2IngrPktsHist1w(ManagedObject pMo) {
            // The parent is set before the object is handed to pMo, so the object already knows
            // its parent by the time pMo adds it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 (15) as a whole instead of OR-ing bits in. Any bit
        /// above the low four that was set before this call is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        #region Property
        
        /// <summary>
        /// Each property meta pairs a .NET property name with its XML attribute name and its .NET
        /// type. All of them share the same version constant and the same final range array, and
        /// every meta except Index and Status is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two positions where every other
        /// meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The threshold pattern allows up to 57 names, each followed by a comma, and then at most
        /// one more name. So an empty string, a single name such as maxCrit, and a list such as
        /// maxCrit,avgLow all match. The same pattern is repeated for the flood, multicast and
        /// unicast thresholds.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// IndexMeta is the only meta here whose access type is Naming. That matches the {index}
        /// placeholder in the class naming pattern and the use of index in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs is the only meta here with a non-empty name array, holding defaultValue and never,
        /// in the position where every other meta passes an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart carry the same timestamp pattern as ModTs, but both pass an
        /// empty name array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn is described here, but its value lives in the inherited rn field. MakeRn, LoadFromXml
        /// and WriteXml each derive or fill that field in their own way.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas. The value is loaded into and written
        /// from the inherited status field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class metadata. Its naming pattern HDl2IngrPkts1w-{index} agrees with MakeRn, its
        /// access type is OutputOnly, and its property array holds all 45 property metas defined
        /// above, in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsHist1w", "l2IngrPktsHist1w", "HDl2IngrPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});

        /// <summary>
        /// Declared protected internal, so it can be reached from derived classes and from the same
        /// assembly. The other getters in this class are all public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        /// <summary>
        /// Returns the last loaded value, or 0 if no cnt attribute has been read or every cnt read
        /// so far failed to convert.
        /// </summary>
        public UInt16 Cnt {
            get {
                return cnt;
            }
        }
        
        /// <summary>
        /// Like every counter getter below, this returns the stored field directly. Nothing is
        /// computed from the other fields of the family.
        /// </summary>
        public UInt64 DropAvg {
            get {
                return dropAvg;
            }
        }
        
        public UInt64 DropCum {
            get {
                return dropCum;
            }
        }
        
        public UInt64 DropMax {
            get {
                return dropMax;
            }
        }
        
        public UInt64 DropMin {
            get {
                return dropMin;
            }
        }
        
        public UInt64 DropPer {
            get {
                return dropPer;
            }
        }
        
        /// <summary>
        /// Returns whatever double was parsed. That can be NaN or an infinity if the XML carried
        /// those tokens, so callers comparing rates should allow for them.
        /// </summary>
        public double DropRate {
            get {
                return dropRate;
            }
        }
        
        public UInt16 DropSpct {
            get {
                return dropSpct;
            }
        }
        
        /// <summary>
        /// Returns the raw threshold text, or null if no dropThr attribute was loaded. The value
        /// may hold several comma-separated names.
        /// </summary>
        public string DropThr {
            get {
                return dropThr;
            }
        }
        
        /// <summary>
        /// Can be negative. It is the only signed integer getter in the drop family.
        /// </summary>
        public Int64 DropTr {
            get {
                return dropTr;
            }
        }
        
        public UInt64 FloodAvg {
            get {
                return floodAvg;
            }
        }
        
        public UInt64 FloodCum {
            get {
                return floodCum;
            }
        }
        
        public UInt64 FloodMax {
            get {
                return floodMax;
            }
        }
        
        public UInt64 FloodMin {
            get {
                return floodMin;
            }
        }
        
        public UInt64 FloodPer {
            get {
                return floodPer;
            }
        }
        
        public double FloodRate {
            get {
                return floodRate;
            }
        }
        
        public UInt16 FloodSpct {
            get {
                return floodSpct;
            }
        }
        
        public string FloodThr {
            get {
                return floodThr;
            }
        }
        
        public Int64 FloodTr {
            get {
                return floodTr;
            }
        }
        
        /// <summary>
        /// Returns the naming value used by MakeRn. Before loading it is 0, which would make MakeRn
        /// produce HDl2IngrPkts1w-0.
        /// </summary>
        public UInt16 Index {
            get {
                return index;
            }
        }
        
        /// <summary>
        /// Covers the full unsigned 32-bit range, and it is the only 32-bit field in this class.
        /// </summary>
        public UInt32 LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        
        /// <summary>
        /// Returns the timestamp exactly as loaded. It is text, not a parsed date, so ordering two
        /// records by this value compares strings.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        public UInt64 MulticastAvg {
            get {
                return multicastAvg;
            }
        }
        
        public UInt64 MulticastCum {
            get {
                return multicastCum;
            }
        }
        
        public UInt64 MulticastMax {
            get {
                return multicastMax;
            }
        }
        
        public UInt64 MulticastMin {
            get {
                return multicastMin;
            }
        }
        
        public UInt64 MulticastPer {
            get {
                return multicastPer;
            }
        }
        
        public double MulticastRate {
            get {
                return multicastRate;
            }
        }
        
        public UInt16 MulticastSpct {
            get {
                return multicastSpct;
            }
        }
        
        public string MulticastThr {
            get {
                return multicastThr;
            }
        }
        
        public Int64 MulticastTr {
            get {
                return multicastTr;
            }
        }
        
        /// <summary>
        /// Returns the text as loaded, with no conversion. RepIntvStart below behaves the same way.
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        
        public UInt64 UnicastAvg {
            get {
                return unicastAvg;
            }
        }
        
        public UInt64 UnicastCum {
            get {
                return unicastCum;
            }
        }
        
        public UInt64 UnicastMax {
            get {
                return unicastMax;
            }
        }
        
        public UInt64 UnicastMin {
            get {
                return unicastMin;
            }
        }
        
        public UInt64 UnicastPer {
            get {
                return unicastPer;
            }
        }
        
        public double UnicastRate {
            get {
                return unicastRate;
            }
        }
        
        public UInt16 UnicastSpct {
            get {
                return unicastSpct;
            }
        }
        
        public string UnicastThr {
            get {
                return unicastThr;
            }
        }
        
        public Int64 UnicastTr {
            get {
                return unicastTr;
            }
        }

        #endregion
        
        #region Child Containment

        /// <summary>
        /// Casts mo to AciBase and adds it to the inherited child collection. A non-null object
        /// that is a ManagedObject but not an AciBase makes the cast throw InvalidCastException,
        /// and then nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        #endregion
        
        #region Xml Creation
        
        /// <summary>
        /// Uses the element name l2IngrPktsHist1w, which is the XML name given in the class
        /// metadata, so output from here can be read back by the loader and by ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "l2IngrPktsHist1w", option);
        }
        
        /// <summary>
        /// With WriteXmlOption.All, every attribute is written. With Dirty, the element is skipped
        /// entirely unless IsDirty() reports true, and if it does, the element is written without
        /// any of this class's attributes because each one is guarded by option == All. Any other
        /// option also writes an element with no attributes. Every path that gets past the first
        /// check writes the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // This early return writes nothing at all, not even an empty element, so a caller
            // writing a list sees no trace of a clean object.
            if ((option == WriteXmlOption.Dirty && !this.IsDirty())) {
                return ;
            }
            // Every attribute has to be written after WriteStartElement and before any child
            // content. XmlWriter throws InvalidOperationException if an attribute is written after
            // child elements, which is why childWriteXml comes last.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                // String fields are written as stored. Numeric fields go through
                // XmlConvert.ToString, which formats without regard to culture, so the XmlConvert
                // parsers in LoadFromXml can read the output back.
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn is the inherited field, written as is with no trimming or checking.
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                // The index is written as a plain decimal number. This is the same text that
                // appears after the dash in the relative name produced by MakeRn.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is set, the rn attribute is derived from dn. The pattern
                // tracks square-bracket depth with a balancing group and removes everything up to
                // the last slash that lies outside brackets. For
                // topology/pod-1/node-101/HDl2IngrPkts1w-3 this writes HDl2IngrPkts1w-3. For
                // uni/tn-a/ap-[x/y] it writes ap-[x/y], because the slash inside the brackets is
                // skipped. A dn with no such slash is written whole, and the rn field itself is
                // left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if ((option == WriteXmlOption.All)) {
                // status is inherited and written as stored. It is the one ReadWrite property
                // according to the metadata.
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            // Children are written inside this element, after all attributes, and with the same
            // option, so the Dirty filter also applies to them.
            childWriteXml(w, option);
            // Closes the element opened above, after any child elements.
            w.WriteEndElement();
        }


        #endregion
        
        #region Xml Loading

        /// <summary>
        /// Reads attributes first and child elements second. For an element with content, it
        /// returns positioned on this element's end tag. For a self-closing element, it returns
        /// still on the last attribute, or on the element itself if it had no attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the reader moves to the attributes, because XmlReader.IsEmptyElement
            // reports false while the reader sits on an attribute. Read later, it would treat a
            // self-closing element as one with content.
            bool IsEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same Acihandle is passed down
            // to every child's LoadFromXml.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. A later field can therefore only see
            // earlier fields as they stand at that moment.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively. An attribute spelled differently from
                    // the cases below, for example Cnt, falls to the default branch.
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws on values above 65535, on negatives and on
                        // non-numeric text. The catch block then stores the text under the name
                        // Cnt.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Stored without checking. It is used later only by the rn case and by
                        // WriteXml when rn is empty.
                        this.dn = r.Value;
                        break;
                    case "dropAvg":
                        // XmlConvert parses without regard to culture, so text such as 1,000 with
                        // a group separator fails to convert and is kept as an extra property
                        // instead.
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMax":
                        this.dropMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMin":
                        this.dropMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer":
                        this.dropPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate":
                        // Accepts INF, -INF and NaN as well as decimal and exponent forms such as
                        // 1.5E3, which becomes 1500.
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        // Signed conversion, so -12 loads as -12, while the unsigned counters of
                        // the same family would reject it.
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodAvg":
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        this.floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // Index is the naming value. A failed conversion leaves it at 0 on a fresh
                        // object, and MakeRn would then give HDl2IngrPkts1w-0.
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Applies the same bracket-aware trimming as WriteXml, but only when the
                        // incoming rn is empty. It reads dn as it has been loaded so far, so a
                        // name is derived only if the dn attribute came earlier in the element;
                        // otherwise the empty value is stored.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept as extra properties, keyed by the name with
                        // its first character upper-cased, so fooBar becomes FooBar. If this Add
                        // throws, the catch block stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any attribute whose value fails to convert, for example a "cnt" above 65535
                    // or a non-numeric "dropAvg", is kept as an extra property under its
                    // capitalised name rather than aborting the load. The typed field keeps its
                    // previous value, zero for a fresh object.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content. Without this return, the Read loop below
            // would move on into the parent's following nodes and load them as children of this
            // object.
            if (IsEmpty) {
                return ;
            }
            // Each Read moves forward one node. The loop also ends if the input runs out before an
            // end tag is found.
            while (r.Read()) {
                // The first end tag seen at this level belongs to this element. Each child's
                // LoadFromXml stops on its own end tag, and the next Read here moves past it.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                // Text, whitespace, comments and similar nodes between children are skipped
                // without being stored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The switch has only a default branch, so every child element, whatever its name,
                // is handed to ClassFactory.
                switch (r.Name) {
                default:
                    // The object is built from the element name alone. Its attributes and content
                    // are read afterwards by the new object's own LoadFromXml.
                    AciBase _Child = (AciBase)ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so a child whose LoadFromXml throws is
                    // already in the collection. Exceptions here are not caught, unlike attribute
                    // conversion errors.
                    child.Add(_Child);
                    // Passes the same handle down. The recursive call consumes this child's entire
                    // subtree, including any grandchildren, before control comes back to the loop.
                    _Child.LoadFromXml(r, Acihandle);
                    break;
                }
            }
        }
        
        #endregion

        #region Name Normalization
        
        /// <summary>
        /// Builds the relative name from index, using the prefix of the metadata naming pattern.
        /// Index 3 gives HDl2IngrPkts1w-3, 65535 gives HDl2IngrPkts1w-65535, and an object that has
        /// not been loaded gives HDl2IngrPkts1w-0.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"HDl2IngrPkts1w-{0}", index.ToString());
        }
        
        
        /// <summary>
        /// Returns the fixed text None. string.Format with no placeholders returns the format
        /// string unchanged, and neither index nor dn has any effect on the result.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
        #endregion

        #region Source Dn
        #endregion
    }
    
}
