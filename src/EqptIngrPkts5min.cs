/*
 * Holds one record of ingress packet counters, split into flood, multicast and unicast groups, and
 * moves it to and from XML. Each attribute has a static AciPropertyMeta entry, and all of them are
 * collected into the class-level Meta descriptor. LoadFromXml fills the private fields from the
 * element's attributes. Values it does not recognise, or cannot convert, go into the inherited
 * xtraProperty bag. It then recurses into child elements through ClassFactory. WriteXml mirrors
 * this, writing the fields back as attributes and handing the children to childWriteXml, so fields
 * normally hold data only after a LoadFromXml call.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// All properties expose getters only, so an instance's values come from LoadFromXml, or stay
    /// at the type defaults of zero and null when it is built directly.
    /// </summary>
    public class EqptIngrPkts5min : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege string that is passed to the Meta descriptor below; the
        /// two arrays are separate objects, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "admin" };
        /// <summary>
        /// Each entry below follows one argument layout: property name, XML attribute name, CLR
        /// type, _VersionMeta.Version102j, access type, two bound slots, an optional pattern, an
        /// array of constant names and a range string. The CLR type here (ushort) matches the cnt
        /// field and the ToUInt16 conversion in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that fill the two bound slots, with 0 and 256; every
        /// other entry leaves them null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// The Avg, Base, Cum, Last, Max, Min, Per and TrBase entries of all three groups share
        /// this shape: ulong, read-only, with no bounds, pattern or constants.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// The Spct entries use ushort, so an incoming value above 65535 fails ToUInt16 in
        /// LoadFromXml and lands in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold tokens. Up to 57 tokens may each
        /// be followed by a comma, and then one optional final token may follow. For example,
        /// "maxCrit,avgWarn" matches as one comma-terminated token plus a final token. The pattern
        /// has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// The Tr entries are the only signed 64-bit properties (long), while their TrBase partners
        /// are ulong; LoadFromXml converts them with ToInt64, so a leading minus sign parses here
        /// but would fail for the ulong fields.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// LastCollOffset is the only uint property; it is parsed with ToUInt32 and written back
        /// with the matching XmlConvert.ToString overload.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp of the form YYYY-MM-DDThh:mm:ss, with an optional
        /// three-digit fraction after a dot and an optional offset. The offset may only be written
        /// with a plus sign. This is the only entry that lists constant names, "defaultValue" and
        /// "never", alongside its pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Same threshold-token pattern as FloodThrMeta, applied to the multicast group.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but declare no constant
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Rn shares Dn's 0 and 256 bounds; at run time the rn value may be computed from dn rather
        /// than read directly (see LoadFromXml and WriteXml).
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Status is the only entry marked ReadWrite; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Same threshold-token pattern as FloodThrMeta, applied to the unicast group.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

        /// <summary>
        /// The class descriptor takes the class name, the XML element name written by WriteXml, a
        /// further name string, the shared version value, OutputOnly access, an empty array, the
        /// privilege list and the property array. The array lists all 44 property entries in
        /// alphabetical order. childAction is read and written as an attribute but has no entry
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts5min", "eqptIngrPkts5min", "CDeqptIngrPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] { }, new String[] { "admin" }
            ,
            new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
        );

        /// <summary>
        /// ChildAction is protected internal rather than public; every other getter in this block
        /// is public and just returns its backing field.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Counter properties of the flood, multicast and unicast groups repeat one suffix set
        /// (Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase), so a change to one
        /// group usually has to be repeated in the other two.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public ulong FloodAvg { get { return this.floodAvg; } }
        public ulong FloodBase { get { return this.floodBase; } }
        public ulong FloodCum { get { return this.floodCum; } }
        public ulong FloodLast { get { return this.floodLast; } }
        public ulong FloodMax { get { return this.floodMax; } }
        public ulong FloodMin { get { return this.floodMin; } }
        public ulong FloodPer { get { return this.floodPer; } }
        /// <summary>
        /// Returns 0.0 until a floodRate attribute has been parsed successfully.
        /// </summary>
        public double FloodRate { get { return this.floodRate; } }
        public ushort FloodSpct { get { return this.floodSpct; } }
        public string FloodThr { get { return this.floodThr; } }
        /// <summary>
        /// Signed value; a negative number is representable here, unlike in the ulong counters
        /// beside it.
        /// </summary>
        public long FloodTr { get { return this.floodTr; } }
        public ulong FloodTrBase { get { return this.floodTrBase; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public ulong MulticastAvg { get { return this.multicastAvg; } }
        public ulong MulticastBase { get { return this.multicastBase; } }
        public ulong MulticastCum { get { return this.multicastCum; } }
        public ulong MulticastLast { get { return this.multicastLast; } }
        public ulong MulticastMax { get { return this.multicastMax; } }
        public ulong MulticastMin { get { return this.multicastMin; } }
        public ulong MulticastPer { get { return this.multicastPer; } }
        public double MulticastRate { get { return this.multicastRate; } }
        public ushort MulticastSpct { get { return this.multicastSpct; } }
        public string MulticastThr { get { return this.multicastThr; } }
        public long MulticastTr { get { return this.multicastTr; } }
        public ulong MulticastTrBase { get { return this.multicastTrBase; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public ulong UnicastAvg { get { return this.unicastAvg; } }
        public ulong UnicastBase { get { return this.unicastBase; } }
        public ulong UnicastCum { get { return this.unicastCum; } }
        public ulong UnicastLast { get { return this.unicastLast; } }
        public ulong UnicastMax { get { return this.unicastMax; } }
        public ulong UnicastMin { get { return this.unicastMin; } }
        public ulong UnicastPer { get { return this.unicastPer; } }
        public double UnicastRate { get { return this.unicastRate; } }
        public ushort UnicastSpct { get { return this.unicastSpct; } }
        public string UnicastThr { get { return this.unicastThr; } }
        public long UnicastTr { get { return this.unicastTr; } }
        /// <summary>
        /// Every getter above maps to exactly one private field below; dn, rn and status have no
        /// fields in this class and are used through inherited members.
        /// </summary>
        public ulong UnicastTrBase { get { return this.unicastTrBase; } }

        /// <summary>
        /// Backing fields are assigned only inside LoadFromXml; a failed conversion there leaves
        /// the field at its previous value.
        /// </summary>
        private string childAction;
        private ushort cnt;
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
        private uint lastCollOffset;
        private string modTs;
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
        private string repIntvEnd;
        private string repIntvStart;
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
        /// Sets bits 0 through 3, so the mask evaluates to 1 | 2 | 4 | 8 = 15; MarkDirty copies
        /// this value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)1 << 0 | (UInt32)1 << 1 | (UInt32)1 << 2 | (UInt32)1 << 3;

        /// <summary>
        /// Parameterless constructor used when ClassFactory or a caller builds the object before
        /// calling LoadFromXml; no parent is linked.
        /// </summary>
        public EqptIngrPkts5min() { }

        /// <summary>
        /// Links the new object to a parent in both directions: first the parent reference on this
        /// object, then the parent's own collection.
        /// </summary>
        public EqptIngrPkts5min(ManagedObject pMo)
        {
            // Sets this object's parent reference before the parent learns of it, so the object is
            // already linked when AddManagedObject runs.
            SetParentManagedObject(pMo);
            // pMo must not be null; calling AddManagedObject on a null reference throws
            // NullReferenceException.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends a child without setting its parent, unlike the pMo constructor, which links both
        /// directions.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // No duplicate check is made, so adding the same object twice puts it in the list
            // twice; it would then be written twice by childWriteXml.
            this.child.Add(mo);
        }

        /// <summary>
        /// Convenience overload that fixes the element name to the same XML name given in the Meta
        /// descriptor.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrPkts5min", option);
        }

        /// <summary>
        /// Writes one element, its attributes and its children. The attributes are written only for
        /// WriteXmlOption.All. Any other option produces a bare element that still contains the
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option on a clean object, nothing is written at all, including the
            // children, because the method returns before WriteStartElement.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Must come before any WriteAttributeString call, since XmlWriter attaches attributes
            // to the most recently started element.
            w.WriteStartElement(localName);
            // Each attribute line repeats the same option test, so adding a new attribute means
            // adding one more guarded line in this block.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert.ToString gives invariant, XML-schema formatting, so the text round-trips
            // through the matching XmlConvert.ToUInt16 call in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            // String fields are written as they are, without checking them against the threshold
            // pattern in FloodThrMeta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the value written is derived from dn by removing
            // everything up to and including the last slash that is outside square brackets. The
            // regex tracks bracket depth with a balancing group and only accepts a slash at depth
            // zero. For example, "root/node-[1/2]/leaf" gives "leaf", because the slash inside the
            // brackets is skipped. If dn has no slash at depth zero, the regex does not match and
            // dn is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is written like any other attribute, although StatusMeta is the only property
            // entry marked ReadWrite.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            // Children are written after all attributes and before the end tag, so they become
            // nested elements of this one; the option is passed down, so each child applies its
            // own dirty test.
            childWriteXml(w, option);
            // Closes the element opened at the start of this method, after its children.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then loads each nested element as a
        /// child object. On return the reader sits on this element's end tag, or still on the
        /// element itself when the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because IsEmptyElement reports false
            // once the reader is positioned on an attribute node.
            bool inEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child's LoadFromXml below.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order, which matters for rn, since its
            // derivation reads dn as it stands at that moment.
            while (r.MoveToNextAttribute())
            {
                // Known attribute names are matched exactly and case-sensitively; any other
                // spelling falls to the default branch.
                switch (r.Name)
                {
                    case "childAction":
                        // String cases assign r.Value directly with no conversion, and no pattern
                        // check is applied to the value.
                        try { this.childAction = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "cnt":
                        // A value that is not a valid unsigned 16-bit number makes ToUInt16 throw.
                        // For example, cnt="70000" overflows, so the raw text is stored in
                        // xtraProperty under the key produced by Utils.FirstCharUpper("cnt"), and
                        // this.cnt keeps its earlier value.
                        try { this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "dn":
                        // dn is an inherited member; reading it before rn lets the rn case below
                        // derive a value from it.
                        try { this.dn = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodAvg":
                        try { this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodBase":
                        try { this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodCum":
                        try { this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodLast":
                        try { this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodMax":
                        try { this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodMin":
                        try { this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodPer":
                        try { this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodRate":
                        // Parsed with invariant rules, so a comma decimal separator such as "1,5"
                        // fails and goes to xtraProperty.
                        try { this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodSpct":
                        try { this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodThr":
                        // Threshold strings are stored as received, without checking them against
                        // FloodThrMeta's pattern.
                        try { this.floodThr = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodTr":
                        // ToInt64 accepts a leading minus sign, so negative Tr values parse here,
                        // unlike in the ulong cases.
                        try { this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "floodTrBase":
                        try { this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "lastCollOffset":
                        // Parsed as an unsigned 32-bit value; a larger number overflows and goes
                        // to xtraProperty.
                        try { this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "modTs":
                        try { this.modTs = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastAvg":
                        try { this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastBase":
                        try { this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastCum":
                        try { this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastLast":
                        try { this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastMax":
                        try { this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastMin":
                        try { this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastPer":
                        try { this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastRate":
                        try { this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastSpct":
                        try { this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastThr":
                        try { this.multicastThr = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastTr":
                        try { this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "multicastTrBase":
                        try { this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "repIntvEnd":
                        try { this.repIntvEnd = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "repIntvStart":
                        try { this.repIntvStart = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "rn":
                        // An empty rn is replaced with the last bracket-aware path segment of dn,
                        // the same derivation WriteXml uses. This only works if the dn attribute
                        // was read earlier in the same element; otherwise dn still holds whatever
                        // it had before, and an empty rn stays empty when that is empty too.
                        try { this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "status":
                        try { this.status = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastAvg":
                        try { this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastBase":
                        try { this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastCum":
                        try { this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastLast":
                        try { this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastMax":
                        try { this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastMin":
                        try { this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastPer":
                        try { this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastRate":
                        try { this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastSpct":
                        try { this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastThr":
                        try { this.unicastThr = r.Value; } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastTr":
                        try { this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    case "unicastTrBase":
                        try { this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); } catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;
                    default:
                        // Unrecognised attributes are kept, not dropped, in the same bag used for
                        // failed conversions, so they can be inspected later through xtraProperty.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // An empty element such as <x a="1"/> has no content or end tag, so reading further
            // would consume the parent's following nodes.
            if (inEmptyElement) return;
            // Each Read advances past one node; nested children move the reader through their own
            // subtrees before control returns here.
            while (r.Read())
            {
                // The first EndElement seen at this level is this element's own closing tag,
                // because each child consumes its own end tag within its LoadFromXml call.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Leaves the reader on the closing tag; the caller's next Read moves past it.
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase obj;
                // The element name chooses the class to build, so child types are decided entirely
                // by ClassFactory.
                obj = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it appears in the list even if its own
                // LoadFromXml throws part way.
                this.child.Add(obj);
                // Recursion: the child reads its own attributes and nested elements with the same
                // handle, and returns with the reader on its end tag or, if empty, on its start
                // tag.
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Sets the dirty bits to the fixed mask rather than combining them with earlier bits;
        /// there is no method here that clears them again.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns 15, bits 0 through 3, to the inherited mask field.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns a fixed string and ignores dn, rn and any parent.
        /// </summary>
        public string MakePDn()
        {
            // String.Format with no arguments returns its format text unchanged, so the result is
            // always "None".
            string pDn = String.Format("None");
            return pDn;
        }
    }
}
