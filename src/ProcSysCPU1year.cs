/*
 * Holds one set of CPU statistics in three groups named idle, kernel and user, together with
 * counters, threshold strings and reporting-interval timestamps. It fills its private fields from
 * XML attributes, exposes them through read-only getters, and writes them back out as XML.
 * LoadFromXml is the only shown code that assigns these fields. It also builds the child list from
 * nested elements, which WriteXml later emits through childWriteXml. The static metadata objects
 * describe each property's name, type, access and value pattern, and they are gathered into Meta.
 * MarkDirty and IsDirty decide whether the Dirty output mode writes anything at all.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Schema;

    /// <summary>
    /// ProcSysCPU1year class.
    /// </summary>
    /// <remarks>
    /// <p>A concrete type used to encapsulate a single <i>CDprocSysCPU1year</i> managed object.</p>
    /// </remarks>
    public class ProcSysCPU1year : ManagedObject {
        /// <summary>
        /// Filled from the childAction attribute and written back unchanged in All mode. No shown
        /// code reads it apart from the ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Declared as ushort, so LoadFromXml's XmlConvert.ToUInt16 rejects values above 65535. A
        /// rejected value leaves this field as it was and sends the raw text to xtraProperty.
        /// </summary>
        private ushort cnt;
        private double idleAvg;
        private double idleLast;
        private double idleMax;
        private double idleMin;
        /// <summary>
        /// The three Spct fields are ushort, unlike the double fields around them, and are parsed
        /// with ToUInt16. A fractional value such as "12.5" fails to parse and lands in
        /// xtraProperty.
        /// </summary>
        private ushort idleSpct;
        /// <summary>
        /// The three Thr fields keep the raw comma-separated text from the XML. They are never
        /// split or checked against the Thr metadata pattern in this class.
        /// </summary>
        private string idleThr;
        private double idleTr;
        private double idleTrBase;
        private double idleTtl;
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
        /// This is a uint parsed with XmlConvert.ToUInt32. A negative text such as "-1" throws, so
        /// the field keeps its old value and the text goes to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The modTs and repIntv fields are kept as strings and are not parsed into DateTime. Their
        /// expected shape is described only by the patterns in ModTsMeta, RepIntvEndMeta and
        /// RepIntvStartMeta.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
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
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs.
        /// It has no parent, so the object stands alone.
        /// </summary>
        public ProcSysCPU1year() {
        }
        
        /// <summary>
        /// Attaches the new object under pMo in both directions, so pMo must not be null because
        /// the second call dereferences it.
        /// </summary>
        public ProcSysCPU1year(ManagedObject pMo) {
            // The parent link is recorded on this object before the parent is told about the
            // child, so the object already knows its parent when AddManagedObject receives it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Constants

        /// <summary>
        /// MarkDirty's only value. It is assigned whole to dirtyMask0 rather than combined with
        /// bits that are already set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion

        #region Data Validation

        /// <summary>
        /// Holds the same two role names that Meta receives as its privilege list. Both places
        /// would need the same edit if the roles change, since this array is a separate copy and is
        /// not what Meta reads.
        /// </summary>
        public static string[] AccessPrivilege = {
                "admin",
                "ops", };
        /// <summary>
        /// Maps each listed token to a sequential index from 0 to 78. The collection initializer
        /// calls Dictionary.Add, so adding a duplicate key throws during type initialization and
        /// makes the whole class unusable. New entries need a key not already present.
        /// </summary>
        static Dictionary<string, int> valueIndex = new Dictionary<string, int>
        {
            {
                "access", 0
            },
            {
                "all", 1
            },
            {
                "all-rules", 2
            },
            {
                "allow-filter", 3
            },
            {
                "allowfilter", 4
            },
            {
                "apply-to-command", 5
            },
            {
                "apply-to-covered", 6
            },
            {
                "apply-to-stats-level", 7
            },
            {
                "apply2cmd", 8
            },
            {
                "applycovered", 9
            },
            {
                "applystats", 10
            },
            {
                "arp", 11
            },
            {
                "avgMajor", 12
            },
            {
                "avgWarn", 13
            },
            {
                "cdp", 14
            },
            {
                "conn", 15
            },
            {
                "created", 16
            },
            {
                "dangling", 17
            },
            {
                "decap", 18
            },
            {
                "deleted", 19
            },
            {
                "deny-filter", 20
            },
            {
                "denyfilter", 21
            },
            {
                "dest", 22
            },
            {
                "destination", 23
            },
            {
                "dhcp", 24
            },
            {
                "drop", 25
            },
            {
                "encap", 26
            },
            {
                "ethertype", 27
            },
            {
                "fc-e-port", 28
            },
            {
                "fc-f-port", 29
            },
            {
                "fc-np-port", 30
            },
            {
                "foo", 31
            },
            {
                "hsrp", 32
            },
            {
                "host", 33
            },
            {
                "icmp", 34
            },
            {
                "icmpv6mld", 35
            },
            {
                "igmp", 36
            },
            {
                "in", 37
            },
            {
                "l2-only", 38
            },
            {
                "l3-only", 39
            },
            {
                "leaf", 40
            },
            {
                "lldp", 41
            },
            {
                "logic", 42
            },
            {
                "logical", 43
            },
            {
                "logical-network", 44
            },
            {
                "missing-target", 45
            },
            {
                "multi-pod", 46
            },
            {
                "nd", 47
            },
            {
                "node", 48
            },
            {
                "none", 49
            },
            {
                "not-applied", 50
            },
            {
                "ospf", 51
            },
            {
                "out", 52
            },
            {
                "own", 53
            },
            {
                "physical", 54
            },
            {
                "pim", 55
            },
            {
                "platform-independent", 56
            },
            {
                "redirect", 57
            },
            {
                "redirect-ip", 58
            },
            {
                "redirect-locator", 59
            },
            {
                "remote", 60
            },
            {
                "remote-iep", 61
            },
            {
                "remote-leaf", 62
            },
            {
                "remote-vmm", 63
            },
            {
                "rip", 64
            },
            {
                "source", 65
            },
            {
                "spine", 66
            },
            {
                "stale", 67
            },
            {
                "start", 68
            },
            {
                "state", 69
            },
            {
                "src", 70
            },
            {
                "sys", 71
            },
            {
                "tcp", 72
            },
            {
                "tcp_rules", 73
            },
            {
                "udp", 74
            },
            {
                "unspecified", 75
            },
            {
                "user", 76
            },
            {
                "vmm", 77
            },
            {
                "warn", 78
            },
        };

        #endregion

        #region Property metadata

        /// <summary>
        /// Every property meta here shares one argument shape: the property name, the XML attribute
        /// name, the CLR type, the version, the access type, three optional values, a pattern, a
        /// string array and a range array. Only the middle values differ between entries.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0x0 and 256 in the two optional slots
        /// after the access type, where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta("IdleLast", "idleLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of the named threshold conditions: up to 57
        /// names each followed by a comma, then at most one final name. A value such as
        /// "avgMajor,trendWarn" matches by taking one name from the first group and one from the
        /// last.
        /// </summary>
        public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta("IdleTrBase", "idleTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta("IdleTtl", "idleTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta("KernelLast", "kernelLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the same pattern text as IdleThrMeta and UserThrMeta, written out again rather
        /// than shared. Editing the allowed condition names means changing all three copies.
        /// </summary>
        public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta("KernelTrBase", "kernelTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta("KernelTtl", "kernelTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day, a T, then hours,
        /// minutes and seconds. Optional three-digit fractional seconds and an optional offset
        /// written with a plus sign may follow. ModTsMeta also passes defaultValue and never in the
        /// string-array slot, where the two interval metas pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, so both interval bounds are described with
        /// the same shape.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rn attribute is not always read directly from XML. WriteXml and LoadFromXml derive
        /// it from dn when it is empty, as shown there.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only property meta with ReadWrite access; every other one is ReadOnly. Its
        /// pattern allows up to three of created, modified and deleted separated by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta("UserLast", "userLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This copy of the threshold pattern is checked by nothing in this class. UserThr is
        /// stored exactly as read.
        /// </summary>
        public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta("UserTrBase", "userTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta("UserTtl", "userTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers the 35 property metas in alphabetical order by property name, with the element
        /// name procSysCPU1year and the two privilege roles. Adding a property to this class needs
        /// a field, a getter, a WriteXml branch, a LoadFromXml case and an entry here, all kept in
        /// this same order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPU1year", "procSysCPU1year", "CDprocSysCPU1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {CntMeta, DnMeta, IdleAvgMeta, IdleLastMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IdleTrBaseMeta, IdleTtlMeta, KernelAvgMeta, KernelLastMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, KernelTrBaseMeta, KernelTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserLastMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta, UserTrBaseMeta, UserTtlMeta});

        #endregion

        #region Meta Data

        /// <summary>
        /// Marks the object as changed by overwriting dirtyMask0. This affects whether WriteXml
        /// with the Dirty option produces output, since that path tests IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion Meta Data

        /// <summary>
        /// Read-only view of the childAction attribute, visible only inside the assembly and to
        /// derived types.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Count. The total number of counted values summarized.
        /// </summary>
        public ushort Cnt {
            get {
                // Returns 0 on an object that has not loaded a cnt attribute, and also when the
                // attribute failed to parse as a ushort.
                return cnt;
            }
        }

        /// <summary>
        /// Idle Avg. Average idle statistics.
        /// </summary>
        public double IdleAvg {
            get {
                return idleAvg;
            }
        }

        /// <summary>
        /// Idle Last. Last idle value which was collected.
        /// </summary>
        public double IdleLast {
            get {
                return idleLast;
            }
        }

        /// <summary>
        /// Idle Max. Maximum idle statistics.
        /// </summary>
        public double IdleMax {
            get {
                return idleMax;
            }
        }

        /// <summary>
        /// Idle Min. Minimum idle statistics.
        /// </summary>
        public double IdleMin {
            get {
                return idleMin;
            }
        }

        /// <summary>
        /// Idle Shortpoll. Last idle value which was collected.
        /// </summary>
        public ushort IdleSpct {
            get {
                // Holds whatever ToUInt16 produced; an attribute like "300" loads as 300 while
                // "70000" leaves the previous value in place.
                return idleSpct;
            }
        }

        /// <summary>
        /// Idle Threshold Condition.
        /// Bitmask for counter. This value indicates that if the cumulative statistics crossed the threshold in this period.
        /// </summary>
        public string IdleThr {
            get {
                // Returns the raw attribute text, which may hold several condition names joined by
                // commas. It is null if the attribute was absent.
                return idleThr;
            }
        }

        /// <summary>
        /// Idle Threshold Level. in percentage.
        /// </summary>
        public double IdleTr {
            get {
                // The Tr and TrBase values are plain doubles read from XML. Nothing in this class
                // compares the statistics against them.
                return idleTr;
            }
        }

        /// <summary>
        /// Idle Baseline Threshold Level. in percentage.
        /// </summary>
        public double IdleTrBase {
            get {
                return idleTrBase;
            }
        }

        /// <summary>
        /// Idle Total Number of Counted Values. Total number of counted values summarized in percentage.
        /// </summary>
        public double IdleTtl {
            get {
                // Returns 0 until loaded. A parse failure on idleTtl leaves it unchanged, with the
                // raw text stored in xtraProperty.
                return idleTtl;
            }
        }

        /// <summary>
        /// Kernel Avg. Average Kernel statistics.
        /// </summary>
        public double KernelAvg {
            get {
                return kernelAvg;
            }
        }

        /// <summary>
        /// Kernel Last. Last Kernel value which was collected.
        /// </summary>
        public double KernelLast {
            get {
                return kernelLast;
            }
        }

        /// <summary>
        /// Kernel Max. Maximum Kernel statistics.
        /// </summary>
        public double KernelMax {
            get {
                return kernelMax;
            }
        }

        /// <summary>
        /// Kernel Min. Minimum Kernel statistics.
        /// </summary>
        public double KernelMin {
            get {
                return kernelMin;
            }
        }

        /// <summary>
        /// Kernel Shortpoll. Last Kernel value which was collected.
        /// </summary>
        public ushort KernelSpct {
            get {
                // Same rules as IdleSpct: a ushort parsed with ToUInt16, left unchanged on a parse
                // failure.
                return kernelSpct;
            }
        }

        /// <summary>
        /// Kernel Threshold Condition.
        /// Bitmask for counter. This value indicates that if the cumulative statistics crossed the threshold in this period.
        /// </summary>
        public string KernelThr {
            get {
                // Returns the kernelThr text as read, with no splitting into separate condition
                // names.
                return kernelThr;
            }
        }

        /// <summary>
        /// Kernel Threshold Level. in percentage.
        /// </summary>
        public double KernelTr {
            get {
                return kernelTr;
            }
        }

        /// <summary>
        /// Kernel Baseline Threshold Level. in percentage.
        /// </summary>
        public double KernelTrBase {
            get {
                return kernelTrBase;
            }
        }

        /// <summary>
        /// Kernel Total Number of Counted Values. Total number of counted values summarized in percentage.
        /// </summary>
        public double KernelTtl {
            get {
                return kernelTtl;
            }
        }

        /// <summary>
        /// Offset to the most recent collection sample. Useful for keeping track of historical samples.
        /// </summary>
        public uint LastCollOffset {
            get {
                // Returns 0 for a fresh object. Values up to 4294967295 parse, and anything larger
                // or negative is left in xtraProperty.
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Modification Time Stamp. The time when the operational state of this managed object changed.
        /// </summary>
        public string ModTs {
            get {
                // Returned as the exact string from the XML. Callers that need a time value must
                // parse it themselves.
                return modTs;
            }
        }

        /// <summary>
        /// Reporting End. End time of an observed period.
        /// </summary>
        public string RepIntvEnd {
            get {
                // Both interval bounds are independent strings. No shown code checks that the
                // start comes before the end.
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Reporting Begin. Start time of an observed period.
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// User Avg. Average User statistics.
        /// </summary>
        public double UserAvg {
            get {
                return userAvg;
            }
        }

        /// <summary>
        /// User Last. Last User value which was collected.
        /// </summary>
        public double UserLast {
            get {
                return userLast;
            }
        }

        /// <summary>
        /// User Max. Maximum User statistics.
        /// </summary>
        public double UserMax {
            get {
                return userMax;
            }
        }

        /// <summary>
        /// User Min. Minimum User statistics.
        /// </summary>
        public double UserMin {
            get {
                return userMin;
            }
        }

        /// <summary>
        /// User Shortpoll. Last User value which was collected.
        /// </summary>
        public ushort UserSpct {
            get {
                // Same rules as the other Spct properties: a ushort parsed with ToUInt16,
                // unchanged on a parse failure.
                return userSpct;
            }
        }

        /// <summary>
        /// User Threshold Condition.
        /// Bitmask for counter. This value indicates that if the cumulative statistics crossed the threshold in this period.
        /// </summary>
        public string UserThr {
            get {
                // Returned as read from the userThr attribute, null if it was absent.
                return userThr;
            }
        }

        /// <summary>
        /// User Threshold Level.
        /// </summary>
        public double UserTr {
            get {
                return userTr;
            }
        }

        /// <summary>
        /// User Baseline Threshold Level.
        /// </summary>
        public double UserTrBase {
            get {
                return userTrBase;
            }
        }

        /// <summary>
        /// User Total Number of Counted Values. Total number of counted values summarized.
        /// </summary>
        public double UserTtl {
            get {
                // Like every getter here, it only returns a field that LoadFromXml filled, because
                // the class defines no setters.
                return userTtl;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that childWriteXml serializes.
        /// The direct cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Serialize this object and all of it's children (if any) and write the result into the XmlWriter.
        /// </summary>
        /// <param name="w">XmlWriter stream where output object will be written.</param>
        /// <param name="option">It specifies whether output object includes all its children or only dirty children or config exportable only.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies procSysCPU1year as the element name, which matches the XML name given to
            // Meta, then defers to the overload that does the work.
            WriteXml(w, "procSysCPU1year", option);
        }

        /// <summary>
        /// Serialize this object and all of it's children (if any) and write the result into the XmlWriter.
        /// </summary>
        /// <param name="w">XmlWriter stream where output object will be written.</param>
        /// <param name="option">It specifies whether output object includes all its children or only dirty children or config exportable only.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even its start tag or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            // Every branch below tests for All, so any other option writes this element with no
            // attributes at all. For example, a dirty object written with the Dirty option
            // produces an empty element that holds only its children's output.
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order, matching the order of the property
            // metas in Meta.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, which gives the same invariant
                // form that LoadFromXml's XmlConvert parsers accept.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleAvg", XmlConvert.ToString(idleAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleLast", XmlConvert.ToString(idleLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleMax", XmlConvert.ToString(idleMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleMin", XmlConvert.ToString(idleMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleSpct", XmlConvert.ToString(idleSpct));
            }

            if (option == WriteXmlOption.All) {
                // String fields are written as stored, so a threshold list like
                // "avgMajor,trendWarn" goes out unchanged.
                w.WriteAttributeString("idleThr", idleThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleTr", XmlConvert.ToString(idleTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleTrBase", XmlConvert.ToString(idleTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("idleTtl", XmlConvert.ToString(idleTtl));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelAvg", XmlConvert.ToString(kernelAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelLast", XmlConvert.ToString(kernelLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelMax", XmlConvert.ToString(kernelMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelMin", XmlConvert.ToString(kernelMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelSpct", XmlConvert.ToString(kernelSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelThr", kernelThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelTr", XmlConvert.ToString(kernelTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelTrBase", XmlConvert.ToString(kernelTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("kernelTtl", XmlConvert.ToString(kernelTtl));
            }

            if (option == WriteXmlOption.All) {
                // lastCollOffset is written with the uint overload, so the full 0 to 4294967295
                // range is kept.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is not, rn is rebuilt from dn. The regex removes the
                // longest prefix that ends in a slash outside square brackets, counting each [ and
                // ] so that slashes inside brackets are skipped. For example, "a/b/c" becomes "c",
                // and "a/b[x/y]" becomes "b[x/y]" because the slash inside the brackets is
                // ignored.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                // The status attribute is written like the others, only in All mode.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userAvg", XmlConvert.ToString(userAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userLast", XmlConvert.ToString(userLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userMax", XmlConvert.ToString(userMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userMin", XmlConvert.ToString(userMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userSpct", XmlConvert.ToString(userSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userThr", userThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userTr", XmlConvert.ToString(userTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userTrBase", XmlConvert.ToString(userTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userTtl", XmlConvert.ToString(userTtl));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            // Closes the element opened above, whether or not any attributes or children were
            // written.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the reader's current element: its attributes into fields, then each nested element
        /// into a new child object. Reading stops once the element's own end tag is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports the element's state.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing and the same handle is passed down to every
            // child loaded below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, so a later attribute can depend on one
            // read earlier, as rn does on dn.
            while (r.MoveToNextAttribute()) {
                try {
                    // Each case parses one attribute into its field. Any exception in a case is
                    // caught below, so one bad attribute does not stop the rest from loading.
                    switch (r.Name) {
                        case "childAction":
                    childAction = r.Value;
                            break;
                        case "cnt":
                    // A value such as "70000" overflows ushort and throws. cnt keeps its old value
                    // and the catch stores "70000" in xtraProperty.
                    cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                    dn = r.Value;
                            break;
                        case "idleAvg":
                    idleAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleLast":
                    idleLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMax":
                    idleMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMin":
                    idleMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleSpct":
                    // Any Spct text that is not a whole number from 0 to 65535 fails here and goes
                    // to xtraProperty.
                    idleSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "idleThr":
                    idleThr = r.Value;
                            break;
                        case "idleTr":
                    idleTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleTrBase":
                    idleTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleTtl":
                    idleTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelAvg":
                    kernelAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelLast":
                    kernelLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMax":
                    kernelMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMin":
                    kernelMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelSpct":
                    kernelSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "kernelThr":
                    kernelThr = r.Value;
                            break;
                        case "kernelTr":
                    kernelTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelTrBase":
                    kernelTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelTtl":
                    kernelTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "lastCollOffset":
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                    modTs = r.Value;
                            break;
                        case "repIntvEnd":
                    repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                    repIntvStart = r.Value;
                            break;
                        case "rn":
                    // An empty rn is derived from dn with the same regex that WriteXml uses. This
                    // works only if dn was read earlier: on a fresh object, rn="" before dn leaves
                    // rn empty, while dn="a/b/c" before it gives rn "c".
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                    status = r.Value;
                            break;
                        case "userAvg":
                    userAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userLast":
                    userLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMax":
                    userMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMin":
                    userMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userSpct":
                    userSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "userThr":
                    userThr = r.Value;
                            break;
                        case "userTr":
                    userTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userTrBase":
                    userTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userTtl":
                    userTtl = XmlConvert.ToDouble(r.Value);
                            break;
                    default:
                            // Attributes without a case are kept in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Reached when a known attribute fails to parse, or when the Add above throws.
                    // The indexer assignment stores the raw text under the same key form and
                    // overwrites any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so the method ends
            // with the reader still on the attributes.
            if (isEmptyElement) {
                return;
            }
            // Reads nodes until this element's end tag. If the stream ends first, Read returns
            // false and the loop stops.
            while (r.Read()) {
                // The first end tag reached here belongs to this element, because each child's
                // LoadFromXml consumes through its own end tag before returning, as this method
                // does.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The element name chooses which class ClassFactory builds for the child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own loading stops partway.
                this.child.Add(child);
                // Recursion hands the reader to the child, which reads its own attributes and
                // nested elements. When it returns, the reader is past that child.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed parent DN sys/procsys, which does not depend on any field of this
        /// object.
        /// </summary>
        public string MakePDn() {
            // The format string has no placeholders, so String.Format returns it unchanged.
            return String.Format("sys/procsys");
        }
    }
}
