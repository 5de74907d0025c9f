/*
 * Holds one output-only record of CPU statistics that is exchanged as an XML element named
 * procSysCPU15min, with idle, kernel and user groups that each carry the same nine values.
 * LoadFromXml is the only shown code that assigns the statistic fields: it reads the element's
 * attributes into them, keeps unknown or unparseable attributes in xtraProperty, then builds child
 * objects through ClassFactory for nested elements. WriteXml turns the fields back into attributes
 * in alphabetical order, but only under WriteXmlOption.All, and under Dirty it skips the element
 * entirely when IsDirty is false. The static metadata and propertyIndex describe the same
 * attribute names to the surrounding framework. Adding an attribute therefore means changing the
 * field, its getter, its meta entry, the Meta array, the index, and both XML methods together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Web;

namespace Calranex.Aci
{
        /// <summary>
        /// Exposes only getters for its statistics, so code outside LoadFromXml sees the values as
        /// they were last loaded; MarkDirty, AddChild and the parent constructor change other
        /// state.
        /// </summary>
        public class ProcSysCPU15min : ManagedObject
        {
                /// <summary>
                /// Raw childAction attribute text. It is stored, indexed and written back, but it
                /// is not in Meta's property array, and its getter is protected internal.
                /// </summary>
                private string childAction;
                /// <summary>
                /// Parsed with XmlConvert.ToUInt16, so an attribute value such as 70000 overflows
                /// inside the parse and ends up in xtraProperty, leaving this field at its previous
                /// value.
                /// </summary>
                private ushort cnt;
                /// <summary>
                /// Idle group: Avg, Last, Max, Min, Tr, TrBase and Ttl are doubles, Spct is a
                /// ushort and Thr is a comma-separated token string. The kernel and user groups
                /// below repeat this exact layout and parse rules.
                /// </summary>
                private double idleAvg;
                private double idleLast;
                private double idleMax;
                private double idleMin;
                private ushort idleSpct;
                private string idleThr;
                private double idleTr;
                private double idleTrBase;
                private double idleTtl;
                /// <summary>
                /// Kernel group, with the same nine members and the same types as the idle group.
                /// </summary>
                private double kernelAvg;
                private double kernelLast;
                private double kernelMax;
                private double kernelMin;
                private ushort kernelSpct;
                private string kernelThr;
                private double kernelTr;
                private double kernelTrBase;
                private double kernelTtl;
                /// <summary>
                /// Parsed with XmlConvert.ToUInt32, so only 0 to 4294967295 loads; a negative or
                /// larger value fails the parse and is kept in xtraProperty instead.
                /// </summary>
                private uint lastCollOffset;
                /// <summary>
                /// Kept as the raw attribute text. No date parsing happens here, so ModTsMeta's
                /// pattern is the only description of the format in this class.
                /// </summary>
                private string modTs;
                /// <summary>
                /// The interval end and start are also raw strings, written back verbatim.
                /// </summary>
                private string repIntvEnd;
                private string repIntvStart;
                /// <summary>
                /// User group, with the same layout as the idle and kernel groups.
                /// </summary>
                private double userAvg;
                private double userLast;
                private double userMax;
                private double userMin;
                private ushort userSpct;
                private string userThr;
                private double userTr;
                private double userTrBase;
                private double userTtl;
                /// <summary>
                /// The value 15 sets the four lowest bits. MarkDirty assigns it whole rather than
                /// combining it with the current mask.
                /// </summary>
                private const uint FLD_MASK0 = 15u;
                /// <summary>
                /// Maps each attribute name to its position. It is shared by all instances and
                /// filled once by the static constructor, and it holds 36 names, one more than
                /// Meta's list because childAction is included.
                /// </summary>
                private static Dictionary<string, int> propertyIndex;

                /// <summary>
                /// Lists the same two privileges that Meta receives, but the two arrays are
                /// separate objects, so editing one leaves the other unchanged.
                /// </summary>
                public static string[] AccessPrivilege = new string[]{"admin", "ops"};
                /// <summary>
                /// Each property meta pairs a property name with its XML attribute name and CLR
                /// type. Every one except StatusMeta is ReadOnly, which matches the getter-only
                /// properties in this class.
                /// </summary>
                public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// Dn and Rn are the only metas given 0 and 256 in these two argument positions;
                /// every other meta passes null there.
                /// </summary>
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta("IdleLast", "idleLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// The pattern describes a comma-separated list of up to 58 tokens from a fixed
                /// set, for example maxCrit,avgWarn. Because both parts are optional, it also
                /// matches the empty string. The kernel and user Thr metas use the identical
                /// pattern.
                /// </summary>
                public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta("IdleTrBase", "idleTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta("IdleTtl", "idleTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta("KernelLast", "kernelLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta("KernelTrBase", "kernelTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta("KernelTtl", "kernelTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// The pattern describes a timestamp in the form yyyy-MM-ddTHH:mm:ss, with optional
                /// three-digit fractional seconds and an optional +hh:mm offset. ModTs also lists
                /// defaultValue and never as named values.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"});
                /// <summary>
                /// Uses the same timestamp pattern as ModTs, but lists no named values;
                /// RepIntvStart below is the same.
                /// </summary>
                public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// Status is the one ReadWrite property. Its pattern describes up to three of
                /// created, modified and deleted, joined by commas.
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta("UserLast", "userLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta("UserTrBase", "userTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta("UserTtl", "userTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// This describes the class to the framework. The object is output-only, readable
                /// by the admin and ops privileges, and its property list is in the same
                /// alphabetical order as propertyIndex except that childAction is absent. CDprocSysCPU15min
                /// is the class-id name used by the controller.
                /// </summary>
                public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPU15min", "procSysCPU15min", "CDprocSysCPU15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "ops"}, new AciPropertyMeta[]{CntMeta, DnMeta, IdleAvgMeta, IdleLastMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IdleTrBaseMeta, IdleTtlMeta, KernelAvgMeta, KernelLastMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, KernelTrBaseMeta, KernelTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserLastMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta, UserTrBaseMeta, UserTtlMeta});
                /// <summary>
                /// This fills propertyIndex in alphabetical order of attribute name, starting at 0 for
                /// childAction. Dictionary.Add throws on a repeated name, so adding a duplicate key
                /// here would make the type fail to initialise.
                /// </summary>
                static ProcSysCPU15min()
                {
                // Indices 0 to 35 follow the same order as the attribute writes in WriteXml, so
                // inserting a new name alphabetically shifts every later index by one.
                propertyIndex = new Dictionary<string, int>();propertyIndex.Add("childAction", 0);
propertyIndex.Add("cnt", 1);
propertyIndex.Add("dn", 2);
propertyIndex.Add("idleAvg", 3);
propertyIndex.Add("idleLast", 4);
propertyIndex.Add("idleMax", 5);
propertyIndex.Add("idleMin", 6);
propertyIndex.Add("idleSpct", 7);
propertyIndex.Add("idleThr", 8);
propertyIndex.Add("idleTr", 9);
propertyIndex.Add("idleTrBase", 10);
propertyIndex.Add("idleTtl", 11);
propertyIndex.Add("kernelAvg", 12);
propertyIndex.Add("kernelLast", 13);
propertyIndex.Add("kernelMax", 14);
propertyIndex.Add("kernelMin", 15);
propertyIndex.Add("kernelSpct", 16);
propertyIndex.Add("kernelThr", 17);
propertyIndex.Add("kernelTr", 18);
propertyIndex.Add("kernelTrBase", 19);
propertyIndex.Add("kernelTtl", 20);
propertyIndex.Add("lastCollOffset", 21);
propertyIndex.Add("modTs", 22);
propertyIndex.Add("repIntvEnd", 23);
propertyIndex.Add("repIntvStart", 24);
// rn, status and dn are not declared in this class, yet they are indexed alongside the local
// fields at 25, 26 and 2.
propertyIndex.Add("rn", 25);
propertyIndex.Add("status", 26);
propertyIndex.Add("userAvg", 27);
propertyIndex.Add("userLast", 28);
propertyIndex.Add("userMax", 29);
propertyIndex.Add("userMin", 30);
propertyIndex.Add("userSpct", 31);
propertyIndex.Add("userThr", 32);
propertyIndex.Add("userTr", 33);
propertyIndex.Add("userTrBase", 34);
propertyIndex.Add("userTtl", 35);

            }
            /// <summary>
            /// Creates a detached instance whose numeric fields are zero and whose string fields
            /// are null until LoadFromXml fills them.
            /// </summary>
            public ProcSysCPU15min()
            {

            }

            /// <summary>
            /// Sets the parent link first, then registers this object in the parent's collection. A
            /// null pMo fails, because the second call dereferences it.
            /// </summary>
            public ProcSysCPU15min(ManagedObject pMo)
            {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
            /// <summary>
            /// Overwrites dirtyMask0 with FLD_MASK0, replacing any earlier mask with 15.
            /// </summary>
            public override void MarkDirty() {
                dirtyMask0=FLD_MASK0;
            }
            /// <summary>
            /// Only derived or same-assembly code can read childAction. There is no setter, so
            /// LoadFromXml is the only place it changes.
            /// </summary>
            protected internal string ChildAction
            {
                get
                {
                    return childAction;
                }
            }

            /// <summary>
            /// Like every statistic getter below, this returns the field as last loaded. If the
            /// attribute never arrived or failed to parse, it reads as 0 or the earlier value.
            /// </summary>
            public ushort Cnt
            {
                get
                {
                    return cnt;
                }
            }

            /// <summary>
            /// A failed or missing idleAvg leaves this at 0 on a fresh instance, which cannot be
            /// told apart from a real zero reading.
            /// </summary>
            public double IdleAvg
            {
                get
                {
                    return idleAvg;
                }
            }

            public double IdleLast
            {
                get
                {
                    return idleLast;
                }
            }

            public double IdleMax
            {
                get
                {
                    return idleMax;
                }
            }

            public double IdleMin
            {
                get
                {
                    return idleMin;
                }
            }

            public ushort IdleSpct
            {
                get
                {
                    return idleSpct;
                }
            }

            /// <summary>
            /// Returns the raw token string, or null if no idleThr attribute was loaded. Nothing
            /// here splits it or checks it against IdleThrMeta's pattern.
            /// </summary>
            public string IdleThr
            {
                get
                {
                    return idleThr;
                }
            }

            public double IdleTr
            {
                get
                {
                    return idleTr;
                }
            }

            public double IdleTrBase
            {
                get
                {
                    return idleTrBase;
                }
            }

            public double IdleTtl
            {
                get
                {
                    return idleTtl;
                }
            }

            /// <summary>
            /// The kernel getters mirror the idle ones one for one.
            /// </summary>
            public double KernelAvg
            {
                get
                {
                    return kernelAvg;
                }
            }

            public double KernelLast
            {
                get
                {
                    return kernelLast;
                }
            }

            public double KernelMax
            {
                get
                {
                    return kernelMax;
                }
            }

            public double KernelMin
            {
                get
                {
                    return kernelMin;
                }
            }

            public ushort KernelSpct
            {
                get
                {
                    return kernelSpct;
                }
            }

            public string KernelThr
            {
                get
                {
                    return kernelThr;
                }
            }

            public double KernelTr
            {
                get
                {
                    return kernelTr;
                }
            }

            public double KernelTrBase
            {
                get
                {
                    return kernelTrBase;
                }
            }

            public double KernelTtl
            {
                get
                {
                    return kernelTtl;
                }
            }

            /// <summary>
            /// Returns the uint field unchanged; its range is set by the ToUInt32 parse in
            /// LoadFromXml.
            /// </summary>
            public uint LastCollOffset
            {
                get
                {
                    return lastCollOffset;
                }
            }

            /// <summary>
            /// Returns the timestamp text unparsed, so callers that compare times must parse it
            /// themselves.
            /// </summary>
            public string ModTs
            {
                get
                {
                    return modTs;
                }
            }

            public string RepIntvEnd
            {
                get
                {
                    return repIntvEnd;
                }
            }

            public string RepIntvStart
            {
                get
                {
                    return repIntvStart;
                }
            }

            /// <summary>
            /// The user getters mirror the idle and kernel ones.
            /// </summary>
            public double UserAvg
            {
                get
                {
                    return userAvg;
                }
            }

            public double UserLast
            {
                get
                {
                    return userLast;
                }
            }

            public double UserMax
            {
                get
                {
                    return userMax;
                }
            }

            public double UserMin
            {
                get
                {
                    return userMin;
                }
            }

            public ushort UserSpct
            {
                get
                {
                    return userSpct;
                }
            }

            public string UserThr
            {
                get
                {
                    return userThr;
                }
            }

            public double UserTr
            {
                get
                {
                    return userTr;
                }
            }

            public double UserTrBase
            {
                get
                {
                    return userTrBase;
                }
            }

            /// <summary>
            /// The 33 getters here, together with the inherited dn, rn and status fields, cover all
            /// 36 names in propertyIndex.
            /// </summary>
            public double UserTtl
            {
                get
                {
                    return userTtl;
                }
            }

            /// <summary>
            /// Appends mo to the child list, cast to AciBase. Unlike the pMo constructor, it does
            /// not set mo's parent link.
            /// </summary>
            public void AddChild(ManagedObject mo) {
                this.child.Add((AciBase) mo);
            }

            public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
            {

                // Uses the same name passed as the second argument to Meta, so output written here
                // carries the element name this class describes.
                string tag = "procSysCPU15min";
                WriteXml(w, tag, option);
            }

            /// <summary>
            /// Writes this object under the given tag name. The attribute order is alphabetical and
            /// matches the propertyIndex indices.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
            {
                // Under Dirty, a clean object writes nothing at all, not even its children,
                // because the return comes before childWriteXml.
                if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                    return;
                }

                // Every attribute write below is gated on All. Under Dirty or any other option,
                // the element is written with no attributes and only its children, so a dirty
                // object yields a bare element wrapping whatever childWriteXml emits.
                w.WriteStartElement(localName);

                // Under All, all 36 indexed names are written, in propertyIndex order, beginning
                // with childAction.
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (WriteXmlOption.All == option)
                {
                    // XmlConvert formats numbers culture-invariantly, so the text parses back with
                    // the matching XmlConvert methods in LoadFromXml whatever the machine's
                    // locale.
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleAvg", XmlConvert.ToString(idleAvg));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleLast", XmlConvert.ToString(idleLast));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleMax", XmlConvert.ToString(idleMax));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleMin", XmlConvert.ToString(idleMin));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleSpct", XmlConvert.ToString(idleSpct));
                }
                if (WriteXmlOption.All == option)
                {
                    // Thr strings are written verbatim, with no check against the meta pattern.
                    w.WriteAttributeString("idleThr", idleThr);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleTr", XmlConvert.ToString(idleTr));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleTrBase", XmlConvert.ToString(idleTrBase));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("idleTtl", XmlConvert.ToString(idleTtl));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelAvg", XmlConvert.ToString(kernelAvg));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelLast", XmlConvert.ToString(kernelLast));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelMax", XmlConvert.ToString(kernelMax));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelMin", XmlConvert.ToString(kernelMin));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelSpct", XmlConvert.ToString(kernelSpct));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelThr", kernelThr);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelTr", XmlConvert.ToString(kernelTr));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelTrBase", XmlConvert.ToString(kernelTrBase));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("kernelTtl", XmlConvert.ToString(kernelTtl));
                }
                if (WriteXmlOption.All == option)
                {
                    // A uint formats as plain digits, at most 4294967295.
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                if (WriteXmlOption.All == option)
                {
                    // When rn is empty but dn is set, the written rn is derived from dn. The
                    // balancing-group pattern removes everything up to and including the last
                    // slash that is not inside square brackets, so a dn of a/b[c/d] gives b[c/d],
                    // and a dn with no such slash comes back unchanged. The rn field itself is not
                    // updated.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && string.IsNullOrEmpty(dn) == false ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("status", status);
                }
                if (WriteXmlOption.All == option)
                {
                    // The user group follows the kernel group exactly, with the same XmlConvert
                    // formatting.
                    w.WriteAttributeString("userAvg", XmlConvert.ToString(userAvg));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userLast", XmlConvert.ToString(userLast));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userMax", XmlConvert.ToString(userMax));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userMin", XmlConvert.ToString(userMin));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userSpct", XmlConvert.ToString(userSpct));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userThr", userThr);
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userTr", XmlConvert.ToString(userTr));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userTrBase", XmlConvert.ToString(userTrBase));
                }
                if (WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("userTtl", XmlConvert.ToString(userTtl));
                }

                // Children are written after all attributes, since an XmlWriter needs an element's
                // attributes before any child content.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
                // IsEmptyElement has to be captured now, while the reader is still on the element
                // node; once MoveToNextAttribute moves onto an attribute, the property no longer
                // describes the element.
                bool isempty = r.IsEmptyElement;

                // The same Acihandle is also passed to every child's LoadFromXml below, so the
                // whole loaded subtree shares one handle.
                SetHandle(Acihandle);

                // read attributes if any
                while (r.MoveToNextAttribute()){
                    // Each attribute is parsed inside its own try, so one bad value does not stop
                    // the rest. On any exception, the raw text is kept in xtraProperty under
                    // Utils.FirstCharUpper of the attribute name, and the field keeps its previous
                    // value because assignment only happens after a successful conversion.
                    try {
                    switch (r.Name) {
                        case "childAction":
                            // String attributes are stored verbatim, with no pattern check.
                            this.childAction = (string) r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "idleAvg":
                            this.idleAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleLast":
                            this.idleLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMax":
                            this.idleMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMin":
                            this.idleMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleSpct":
                            // The Spct attributes also use ToUInt16, so the same 0 to 65535 limit
                            // applies to all three groups.
                            this.idleSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "idleThr":
                            this.idleThr = (string) r.Value;
                            break;
                        case "idleTr":
                            this.idleTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleTrBase":
                            this.idleTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleTtl":
                            this.idleTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelAvg":
                            this.kernelAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelLast":
                            this.kernelLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMax":
                            this.kernelMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMin":
                            this.kernelMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelSpct":
                            this.kernelSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "kernelThr":
                            this.kernelThr = (string) r.Value;
                            break;
                        case "kernelTr":
                            this.kernelTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelTrBase":
                            this.kernelTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelTtl":
                            this.kernelTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (string) r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (string) r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (string) r.Value;
                            break;
                        case "rn":
                            // Order matters here. An empty rn is rebuilt from dn only if dn was
                            // read earlier in this loop or was already set; if rn arrives first on
                            // a fresh object, the empty value is stored as is. The same
                            // strip-to-last-top-level-slash rule as in WriteXml applies.
                            this.rn = string.IsNullOrEmpty(r.Value) && string.IsNullOrEmpty(dn) == false ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (string) r.Value;
                            break;
                        case "userAvg":
                            this.userAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userLast":
                            this.userLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMax":
                            this.userMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMin":
                            this.userMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userSpct":
                            this.userSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "userThr":
                            this.userThr = (string) r.Value;
                            break;
                        case "userTr":
                            this.userTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userTrBase":
                            this.userTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userTtl":
                            this.userTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Attributes with no case here are kept by name in xtraProperty. If
                            // this Add throws, the catch stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    } catch {
                        // The catch accepts every exception type, so conversion failures and Add
                        // failures both end here.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }

                // if the element is empty, no point for further processing
                if (isempty) return;

                    // Reads nested nodes until the first end tag. This relies on each child's
                    // LoadFromXml consuming up to its own end tag, as this method does. Text,
                    // comments and other node types are skipped, and if the input runs out first
                    // the loop simply ends.
                    while (r.Read()) {
                        // Returning here leaves the reader on this element's end tag.
                        if (r.NodeType == XmlNodeType.EndElement) {
                            return;
                        } else if (r.NodeType == XmlNodeType.Element) {
                             // The child's type is chosen from its element name through
                             // ClassFactory, and the child joins the list before its own
                             // attributes are read.
                             AciBase child = ClassFactory.CreateObject(r.Name);
                            this.child.Add(child);
                             // The reader is handed over on the child's start tag; the child reads
                             // its attributes and subtree before control comes back to this loop.
                             child.LoadFromXml(r, Acihandle);
                        }
                    }
                }


                /// <summary>
                /// Always returns the fixed text sys/procsys. String.Format with no placeholders
                /// and no arguments returns the format string unchanged, so the result does not
                /// depend on this instance's dn.
                /// </summary>
                public string MakePDn() {
                    return (string) String.Format(@"sys/procsys");
                }
            };
            }
