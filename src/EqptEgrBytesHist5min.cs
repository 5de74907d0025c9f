/*
 * Holds one read-only record of egress byte counters, split into flood, multicast and unicast
 * groups, and moves it to and from XML attributes. LoadFromXml fills the private fields from an
 * element's attributes and keeps unknown or unparsable ones in xtraProperty. It then builds and
 * loads one child object per nested element through ClassFactory. WriteXml emits the same
 * attribute names in alphabetical order, then the children, but writes attributes only when asked
 * for all fields. MarkDirty and the inherited IsDirty decide whether a dirty-only write emits
 * anything. The static meta objects describe each property's type, access and value pattern, and
 * MakeRn rebuilds the relative name from index with the prefix used in Meta's name template.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization; 


namespace Calranex.Aci
{
    /// <summary>
    /// Every counter field is private and exposed through getters only, so within this class
    /// LoadFromXml is the only code that assigns them. dn, rn, status, child, xtraProperty and
    /// dirtyMask0 are inherited members and are not declared here.
    /// </summary>
    public class EqptEgrBytesHist5min : ManagedObject
    { 
        /// <summary>
        /// Raw attribute text is kept as is. Unlike the other fields, it is written to XML but has
        /// no entry in Meta, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Integer fields are parsed with XmlConvert into their exact C# type. A text value outside
        /// the type's range, such as anything above 65535 for a ushort, fails to parse and goes to
        /// xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood group, like the multicast and unicast groups below, has five ulong values
        /// (Avg, Cum, Max, Min, Per), a double Rate, a ushort Spct, a string Thr and a long Tr.
        /// Only the multicast and unicast groups add the RateAvg, RateMax, RateMin, RateSpct,
        /// RateThr and RateTr fields.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// Doubles round-trip through XmlConvert, which uses the invariant XML Schema number
        /// format. Text such as INF or NaN can therefore be read and written.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Threshold strings are stored verbatim. FloodThrMeta's pattern describes a
        /// comma-separated list of threshold names, but LoadFromXml assigns the text without
        /// applying that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The three Tr fields of the counter groups are the only signed integer fields, so a
        /// leading minus sign parses for them. The RateTr fields are doubles instead.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// index is the naming value: MakeRn formats it into the relative name, so two records with
        /// the same index produce the same name from MakeRn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are timestamps held as strings. No date parsing
        /// happens here, so their text is exactly what the source attribute carried.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group mirrors the flood group and adds the Rate-prefixed statistics. Each
        /// field maps to an XML attribute of the same spelling.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// The report interval bounds carry the same timestamp pattern as modTs in their metas.
        /// However, RepIntvEndMeta and RepIntvStartMeta list no extra literal values, while
        /// ModTsMeta also lists defaultValue and never.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group has the same layout and types as the multicast group, field for field.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) and attaches no parent;
        /// LoadFromXml or the inherited members must supply everything else.
        /// </summary>
        public EqptEgrBytesHist5min() { }

        /// <summary>
        /// Links this object to pMo in both directions: it first records pMo as its parent, then
        /// registers itself in pMo's managed objects. pMo must be non-null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public EqptEgrBytesHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// MarkDirty assigns this mask as a whole; no code in this class sets, clears or tests its
        /// individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Privilege names for this class. The same single name is repeated in Meta's privilege
        /// argument, so changing one without the other leaves them out of step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so any bits set
        /// earlier are replaced. This is the only place in this class that assigns dirtyMask0;
        /// whether a dirty-only WriteXml then proceeds depends on the inherited IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each property meta passes, in order: the property name, the XML attribute name, the
        /// field's C# type, the version constant, an access kind, two further arguments, a value
        /// pattern, a list of extra literal values and a range list. Every meta here uses the same
        /// single range string whatever its type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots the others leave
        /// null. Their values live in inherited fields rather than in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// The ulong counter metas are ReadOnly with no pattern and no literal values. Their fields
        /// are filled only by ToUInt64 during loading.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// The threshold pattern is a comma-separated list: up to 57 names each followed by a
        /// comma, then at most one final name without a comma. For example, maxCrit,avgWarn matches
        /// as one comma-terminated name plus a final one. Because every part is optional, the
        /// pattern also matches an empty string, and it has no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Index is the only property here with Naming access. That ties it to the {index}
        /// placeholder in Meta's name template and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// The field is a uint parsed by ToUInt32, so any value from 0 to 4294967295 fits. Negative
        /// text fails and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// The timestamp pattern reads as: a four-digit year, month 01 to 12, day 00 to 31, a
        /// literal T, hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction
        /// and an optional +hh:mm offset. A minus offset or a Z suffix does not fit it. ModTs also
        /// lists defaultValue and never as extra literals.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Same threshold-list pattern as FloodThrMeta, applied to the multicast rate threshold
        /// text.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{"0-4294967295"});

        /// <summary>
        /// Rn's meta describes the value that WriteXml may derive from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified, and like the others
        /// it also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Same threshold-list pattern again, here for the unicast threshold text; the four Thr
        /// metas differ only in their names.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Class-level meta with the class name, XML element name, the relative-name template
        /// HDeqptEgrBytes5min-{index}, the version, OutputOnly access, an empty array, the admin
        /// privilege and the property list. The list runs alphabetically from Cnt to UnicastTr and
        /// includes Dn, Rn and Status even though their fields are inherited. A new property's meta
        /// is reachable through Meta only if it is added to this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytesHist5min", "eqptEgrBytesHist5min", "HDeqptEgrBytes5min-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin"}, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            FloodAvgMeta,
            FloodCumMeta,
            FloodMaxMeta,
            FloodMinMeta,
            FloodPerMeta,
            FloodRateMeta,
            FloodSpctMeta,
            FloodThrMeta,
            FloodTrMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            MulticastAvgMeta,
            MulticastCumMeta,
            MulticastMaxMeta,
            MulticastMinMeta,
            MulticastPerMeta,
            MulticastRateMeta,
            MulticastRateAvgMeta,
            MulticastRateMaxMeta,
            MulticastRateMinMeta,
            MulticastRateSpctMeta,
            MulticastRateThrMeta,
            MulticastRateTrMeta,
            MulticastSpctMeta,
            MulticastThrMeta,
            MulticastTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UnicastAvgMeta,
            UnicastCumMeta,
            UnicastMaxMeta,
            UnicastMinMeta,
            UnicastPerMeta,
            UnicastRateMeta,
            UnicastRateAvgMeta,
            UnicastRateMaxMeta,
            UnicastRateMinMeta,
            UnicastRateSpctMeta,
            UnicastRateThrMeta,
            UnicastRateTrMeta,
            UnicastSpctMeta,
            UnicastThrMeta,
            UnicastTrMeta
    });

        /// <summary>
        /// Protected internal, so only derived types and this assembly can read the child action
        /// text. LoadFromXml is the only code here that sets it.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter returns the field as last set by LoadFromXml, or the type default if that
        /// attribute was missing or failed to parse. A later failed parse leaves an earlier value
        /// in place.
        /// </summary>
        public ushort Cnt
        {
            get {
                return this.cnt;
            }
        }

        public ulong FloodAvg
        {
            get {
                return this.floodAvg;
            }
        }

        public ulong FloodCum
        {
            get {
                return this.floodCum;
            }
        }

        public ulong FloodMax
        {
            get {
                return this.floodMax;
            }
        }

        public ulong FloodMin
        {
            get {
                return this.floodMin;
            }
        }

        public ulong FloodPer
        {
            get {
                return this.floodPer;
            }
        }

        public double FloodRate
        {
            get {
                return this.floodRate;
            }
        }

        public ushort FloodSpct
        {
            get {
                return this.floodSpct;
            }
        }

        public string FloodThr
        {
            get {
                return this.floodThr;
            }
        }

        public long FloodTr
        {
            get {
                return this.floodTr;
            }
        }

        /// <summary>
        /// Returns the raw naming value; MakeRn turns it into text.
        /// </summary>
        public ushort Index
        {
            get {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returned exactly as read; this class never checks it against ModTsMeta's pattern.
        /// </summary>
        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        public ulong MulticastAvg
        {
            get {
                return this.multicastAvg;
            }
        }

        public ulong MulticastCum
        {
            get {
                return this.multicastCum;
            }
        }

        public ulong MulticastMax
        {
            get {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get {
                return this.multicastPer;
            }
        }

        public double MulticastRate
        {
            get {
                return this.multicastRate;
            }
        }

        public double MulticastRateAvg
        {
            get {
                return this.multicastRateAvg;
            }
        }

        public double MulticastRateMax
        {
            get {
                return this.multicastRateMax;
            }
        }

        public double MulticastRateMin
        {
            get {
                return this.multicastRateMin;
            }
        }

        public ushort MulticastRateSpct
        {
            get {
                return this.multicastRateSpct;
            }
        }

        public string MulticastRateThr
        {
            get {
                return this.multicastRateThr;
            }
        }

        public double MulticastRateTr
        {
            get {
                return this.multicastRateTr;
            }
        }

        public ushort MulticastSpct
        {
            get {
                return this.multicastSpct;
            }
        }

        public string MulticastThr
        {
            get {
                return this.multicastThr;
            }
        }

        public long MulticastTr
        {
            get {
                return this.multicastTr;
            }
        }

        /// <summary>
        /// String getters return null when the loaded element had no such attribute.
        /// </summary>
        public string RepIntvEnd
        {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get {
                return this.repIntvStart;
            }
        }

        public ulong UnicastAvg
        {
            get {
                return this.unicastAvg;
            }
        }

        public ulong UnicastCum
        {
            get {
                return this.unicastCum;
            }
        }

        public ulong UnicastMax
        {
            get {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get {
                return this.unicastRate;
            }
        }

        public double UnicastRateAvg
        {
            get {
                return this.unicastRateAvg;
            }
        }

        public double UnicastRateMax
        {
            get {
                return this.unicastRateMax;
            }
        }

        public double UnicastRateMin
        {
            get {
                return this.unicastRateMin;
            }
        }

        public ushort UnicastRateSpct
        {
            get {
                return this.unicastRateSpct;
            }
        }

        public string UnicastRateThr
        {
            get {
                return this.unicastRateThr;
            }
        }

        public double UnicastRateTr
        {
            get {
                return this.unicastRateTr;
            }
        }

        public ushort UnicastSpct
        {
            get {
                return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get {
                return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child collection. Unlike the constructor that takes a
        /// parent, it does not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #region Write Xml
        
        /// <summary>
        /// Default entry point: delegates to the overload below with the element name
        /// eqptEgrBytesHist5min, the same XML name Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrBytesHist5min", option);
        }
        
        /// <summary>
        /// Writes one element named localName: attributes first, then the children through
        /// childWriteXml. A dirty-only request for a clean object writes nothing at all, not even
        /// an empty element. Every attribute sits behind option == WriteXmlOption.All, so any other
        /// option that passes the dirty check produces the element with children but no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            
            // Returning before WriteStartElement leaves the writer untouched, so the caller's
            // surrounding output stays well-formed.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
            // String fields are passed through unconverted. Numeric fields go through XmlConvert,
            // so the output does not depend on the current culture.
            w.WriteAttributeString("childAction",this.childAction);
            }
            if (option == WriteXmlOption.All) {
            // The stored field is written, so a value that failed to parse during loading appears
            // here as the earlier or default value, not as the raw text kept in xtraProperty.
            w.WriteAttributeString("cnt",XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
            // dn is written raw and before rn, which gives the attribute order LoadFromXml needs
            // to derive rn from dn on reading.
            w.WriteAttributeString("dn",this.dn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodAvg",XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodCum",XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMax",XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMin",XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodPer",XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodRate",XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodSpct",XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodThr",this.floodThr);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodTr",XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All) {
            // index is emitted like any other attribute. MakeRn is not called while writing, so
            // the rn attribute can differ from the name index implies if rn was loaded with other
            // text.
            w.WriteAttributeString("index",XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs",this.modTs);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastAvg",XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastCum",XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMax",XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMin",XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastPer",XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRate",XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateAvg",XmlConvert.ToString(this.multicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateMax",XmlConvert.ToString(this.multicastRateMax));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateMin",XmlConvert.ToString(this.multicastRateMin));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateSpct",XmlConvert.ToString(this.multicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateThr",this.multicastRateThr);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateTr",XmlConvert.ToString(this.multicastRateTr));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastSpct",XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastThr",this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastTr",XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd",this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart",this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
            // When rn is null or empty but dn is set, rn is derived from dn by removing the
            // longest prefix that ends in a slash outside square brackets. The balancing group d
            // counts open brackets, and (?(d)(?!)) rejects a stopping point inside brackets. For
            // dn a/b[c/d] the bracketed slash cannot end the prefix, so the written rn is b[c/d].
            // A dn with no such slash is written unchanged, and the derived value is not stored
            // back into rn.
            w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
            // status is written like the other strings even though it is the one ReadWrite
            // property in the meta.
            w.WriteAttributeString("status",this.status);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastAvg",XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastCum",XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMax",XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMin",XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastPer",XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRate",XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateAvg",XmlConvert.ToString(this.unicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateMax",XmlConvert.ToString(this.unicastRateMax));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateMin",XmlConvert.ToString(this.unicastRateMin));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateSpct",XmlConvert.ToString(this.unicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateThr",this.unicastRateThr);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateTr",XmlConvert.ToString(this.unicastRateTr));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastSpct",XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastThr",this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastTr",XmlConvert.ToString(this.unicastTr));
            }
            // Children come after all attributes and before the end tag, because XmlWriter rejects
            // attributes written after child content. The same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        #endregion 
        
        #region Load Xml
        
        /// <summary>
        /// Reads one element: attributes first, then, unless the element is empty, each nested
        /// element as a child until this element's end tag. The reader must start on the start tag.
        /// After a non-empty element it rests on the end tag; after an empty one it rests on the
        /// last attribute, or on the element if there were none.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before moving onto the attributes, because on an
            // attribute node it reports false. Without this, the child loop below would go on to
            // consume nodes that belong to the parent.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing and passed to every child, so the whole
            // loaded tree receives the same handle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                
                // Each attribute is handled on its own: a parse failure affects only that
                // attribute, and the loop continues with the next.
                try {
                switch (r.Name)
                {
                    // Plain string attributes are copied without checks, so an empty attribute
                    // becomes an empty string, not null.
                    case "childAction": this.childAction = r.Value; break;
                    // ToUInt16 throws for text such as 70000 or -1. The catch below then keeps the
                    // text in xtraProperty, and cnt keeps its previous value.
                    case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
                    case "dn": this.dn = r.Value; break;
                    case "floodAvg": this.floodAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "floodCum": this.floodCum = XmlConvert.ToUInt64(r.Value); break;
                    case "floodMax": this.floodMax = XmlConvert.ToUInt64(r.Value); break;
                    case "floodMin": this.floodMin = XmlConvert.ToUInt64(r.Value); break;
                    case "floodPer": this.floodPer = XmlConvert.ToUInt64(r.Value); break;
                    case "floodRate": this.floodRate = XmlConvert.ToDouble(r.Value); break;
                    case "floodSpct": this.floodSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "floodThr": this.floodThr = r.Value; break;
                    case "floodTr": this.floodTr = XmlConvert.ToInt64(r.Value); break;
                    // Parsing index does not update rn; call MakeRn to get the name implied by the
                    // new index.
                    case "index": this.index = XmlConvert.ToUInt16(r.Value); break;
                    case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "modTs": this.modTs = r.Value; break;
                    case "multicastAvg": this.multicastAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "multicastCum": this.multicastCum = XmlConvert.ToUInt64(r.Value); break;
                    case "multicastMax": this.multicastMax = XmlConvert.ToUInt64(r.Value); break;
                    case "multicastMin": this.multicastMin = XmlConvert.ToUInt64(r.Value); break;
                    case "multicastPer": this.multicastPer = XmlConvert.ToUInt64(r.Value); break;
                    case "multicastRate": this.multicastRate = XmlConvert.ToDouble(r.Value); break;
                    case "multicastRateAvg": this.multicastRateAvg = XmlConvert.ToDouble(r.Value); break;
                    case "multicastRateMax": this.multicastRateMax = XmlConvert.ToDouble(r.Value); break;
                    case "multicastRateMin": this.multicastRateMin = XmlConvert.ToDouble(r.Value); break;
                    case "multicastRateSpct": this.multicastRateSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "multicastRateThr": this.multicastRateThr = r.Value; break;
                    case "multicastRateTr": this.multicastRateTr = XmlConvert.ToDouble(r.Value); break;
                    case "multicastSpct": this.multicastSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "multicastThr": this.multicastThr = r.Value; break;
                    case "multicastTr": this.multicastTr = XmlConvert.ToInt64(r.Value); break;
                    case "repIntvEnd": this.repIntvEnd = r.Value; break;
                    case "repIntvStart": this.repIntvStart = r.Value; break;
                    // rn is derived from dn only if dn has already been read. Attributes are
                    // visited in document order, so an empty rn attribute that comes before dn
                    // stays empty. WriteXml emits dn before rn, so its own output meets this
                    // order.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "unicastAvg": this.unicastAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "unicastCum": this.unicastCum = XmlConvert.ToUInt64(r.Value); break;
                    case "unicastMax": this.unicastMax = XmlConvert.ToUInt64(r.Value); break;
                    case "unicastMin": this.unicastMin = XmlConvert.ToUInt64(r.Value); break;
                    case "unicastPer": this.unicastPer = XmlConvert.ToUInt64(r.Value); break;
                    case "unicastRate": this.unicastRate = XmlConvert.ToDouble(r.Value); break;
                    case "unicastRateAvg": this.unicastRateAvg = XmlConvert.ToDouble(r.Value); break;
                    case "unicastRateMax": this.unicastRateMax = XmlConvert.ToDouble(r.Value); break;
                    case "unicastRateMin": this.unicastRateMin = XmlConvert.ToDouble(r.Value); break;
                    case "unicastRateSpct": this.unicastRateSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "unicastRateThr": this.unicastRateThr = r.Value; break;
                    case "unicastRateTr": this.unicastRateTr = XmlConvert.ToDouble(r.Value); break;
                    case "unicastSpct": this.unicastSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "unicastThr": this.unicastThr = r.Value; break;
                    case "unicastTr": this.unicastTr = XmlConvert.ToInt64(r.Value); break;
                    // Attribute names not listed above are kept in the inherited xtraProperty
                    // under a key made by Utils.FirstCharUpper from the name. They survive
                    // loading, but WriteXml in this class does not emit them.
                    default:
                        {
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
                }
                catch
                {
                    // Any exception thrown while handling the attribute lands here, such as a
                    // FormatException or OverflowException from XmlConvert. The raw text is then
                    // stored with the indexer, which replaces any existing entry under that key,
                    // and the typed field keeps whatever value it had.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would step into
            // the parent's nodes.
            if (isEmpty) {
                return;
            }
            // Read moves from the last attribute, or the element itself, to the element's first
            // content node.
            while (r.Read())
            {
                // This works when children load the way this method does. Each child leaves the
                // reader on the last node of its own subtree, so the first end tag met at this
                // level is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The factory is keyed by the element name. Its result must be an AciBase or the
                // cast throws, and that exception is not caught in this method.
                AciBase aciobject = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it is already in the collection if
                // its own loading throws partway.
                this.child.Add(aciobject);
                aciobject.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
        #region MakeRn
        
        /// <summary>
        /// Builds the relative name from index alone, matching Meta's HDeqptEgrBytes5min-{index}
        /// template; index 7 gives HDeqptEgrBytes5min-7. It ignores the loaded rn and dn, so the
        /// result can differ from the rn read from XML.
        /// </summary>
        public override string MakeRn()
        {
            // A ushort's ToString yields plain digits with no sign or separators.
            return string.Format("HDeqptEgrBytes5min-{0}",this.index.ToString());
        }
        /// <summary>
        /// Returns the fixed text None without reading any field, the parent or dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
        
    }
}
