/*
 * Holds one read-only statistics record, fills it from an XML element and writes it back out as
 * XML. The record is five groups of average, maximum, minimum, Spct, Thr and Tr values plus
 * counters and interval timestamps. LoadFromXml copies the element's attributes into private
 * fields and sends unknown or unparsable attributes to xtraProperty. It then creates and loads a
 * child object for each nested element until the element closes. WriteXml reverses this, emitting
 * the fields as attributes and then the children. The static AciPropertyMeta fields describe each
 * attribute and are gathered into Meta, whose rn format is the one MakeRn fills from index.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// The fields come in five groups of six (avgExec, invoked, maxExec, totalExec, usage), each
    /// with Avg, Max, Min, Spct, Thr and Tr members. Only the invoked group stores whole numbers:
    /// unsigned for Avg, Max and Min, and signed Int64 for Tr. The dn, rn and status values used
    /// below are not declared in this class and are inherited.
    /// </summary>
    public class ProcProcCPUHist15min : ManagedObject {
        /// <summary>
        /// Every field starts at its type default, 0 or null for strings, and is assigned only in
        /// LoadFromXml. A field whose attribute is absent, or whose text fails to parse, keeps the
        /// value it had before.
        /// </summary>
        private double avgExecAvg;
        private double avgExecMax;
        private double avgExecMin;
        private UInt16 avgExecSpct;
        /// <summary>
        /// The Thr strings are stored exactly as read, commas included, and written back unchanged.
        /// Nothing in this class checks them against the pattern in their Meta entry.
        /// </summary>
        private string avgExecThr;
        private double avgExecTr;
        /// <summary>
        /// childAction is read and written as an attribute but has no AciPropertyMeta and no entry
        /// in Meta's property list. Its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a UInt16, so a cnt attribute above 65535 fails to convert, goes to xtraProperty
        /// and leaves cnt unchanged.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// index is the naming value. MakeRn builds the rn from it alone, so two records with the
        /// same index produce the same rn.
        /// </summary>
        private UInt16 index;
        private UInt64 invokedAvg;
        private UInt64 invokedMax;
        private UInt64 invokedMin;
        private UInt16 invokedSpct;
        private string invokedThr;
        /// <summary>
        /// Signed, unlike the other invoked values, so an invokedTr attribute of "-5" parses here.
        /// The same text in invokedAvg makes XmlConvert throw, and it lands in xtraProperty
        /// instead.
        /// </summary>
        private Int64 invokedTr;
        private UInt32 lastCollOffset;
        private double maxExecAvg;
        private double maxExecMax;
        private double maxExecMin;
        private UInt16 maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        /// <summary>
        /// The three timestamp fields keep the raw attribute text. Nothing here parses them as
        /// dates or checks them against their patterns.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecMax;
        private double totalExecMin;
        private UInt16 totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double usageAvg;
        private double usageMax;
        private double usageMin;
        private UInt16 usageSpct;
        private string usageThr;
        private double usageTr;
        /// <summary>
        /// 0x00000F has the four low bits set. MarkDirty copies it into dirtyMask0, and no member
        /// of this class sets single bits or clears the mask.
        /// </summary>
        const UInt32 FLD_MASK0 = 0x00000F;
        /// <summary>
        /// Holds the same two roles that are passed to Meta, but as a separate array, so changing
        /// one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops" };
        /// <summary>
        /// Each property meta gives the public name, the XML attribute name, the field type, a
        /// version marker and an access type. The two slots after the access type are null here and
        /// hold 0 and 256 only for Dn and Rn. The next slot holds a regex for string properties
        /// that have one. Every entry ends with the same range string.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The getters return the stored field with no conversion, and the type in each Meta entry
        /// matches its field's type. With no setters, callers cannot change a value except by
        /// loading XML.
        /// </summary>
        public double AvgExecAvg {
            get { return avgExecAvg; }
        }
        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double AvgExecMax {
            get { return avgExecMax; }
        }
        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double AvgExecMin {
            get { return avgExecMin; }
        }
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 AvgExecSpct {
            get { return avgExecSpct; }
        }
        /// <summary>
        /// The pattern accepts a comma-separated list of tokens from the fixed set, with no spaces:
        /// up to 57 items each followed by a comma, then one optional final item, so at most 58.
        /// For example "avgMajor,maxCrit" fits. The empty string also fits, because both parts may
        /// occur zero times. All five Thr entries use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public string AvgExecThr {
            get { return avgExecThr; }
        }
        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double AvgExecTr {
            get { return avgExecTr; }
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 Cnt {
            get { return cnt; }
        }
        /// <summary>
        /// Dn and Rn have metadata but no getter in this class. Like the other entries, they are
        /// listed in Meta in alphabetical order of name.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property with AccessType.Naming. Its value fills the {index}
        /// placeholder in Meta's rn format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 Index {
            get { return index; }
        }
        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt64 InvokedAvg {
            get { return invokedAvg; }
        }
        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt64 InvokedMax {
            get { return invokedMax; }
        }
        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt64 InvokedMin {
            get { return invokedMin; }
        }
        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 InvokedSpct {
            get { return invokedSpct; }
        }
        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public string InvokedThr {
            get { return invokedThr; }
        }
        /// <summary>
        /// The only signed 64-bit property; the other invoked metas are UInt64.
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public Int64 InvokedTr {
            get { return invokedTr; }
        }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt32 LastCollOffset {
            get { return lastCollOffset; }
        }
        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double MaxExecAvg {
            get { return maxExecAvg; }
        }
        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double MaxExecMax {
            get { return maxExecMax; }
        }
        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double MaxExecMin {
            get { return maxExecMin; }
        }
        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 MaxExecSpct {
            get { return maxExecSpct; }
        }
        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public string MaxExecThr {
            get { return maxExecThr; }
        }
        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double MaxExecTr {
            get { return maxExecTr; }
        }
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a two-digit day up to 31, a
        /// 24-hour time with seconds, optional three-digit milliseconds and an optional offset that
        /// must start with a plus sign. ModTs is the only entry with values in its second-to-last
        /// list, "defaultValue" and "never", and these do not match the timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] { "0-4294967295" });
        public string ModTs {
            get { return modTs; }
        }
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the timestamp pattern of ModTs but have no extra
        /// allowed words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified". The class has
        /// no Status getter.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double TotalExecAvg {
            get { return totalExecAvg; }
        }
        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double TotalExecMax {
            get { return totalExecMax; }
        }
        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double TotalExecMin {
            get { return totalExecMin; }
        }
        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 TotalExecSpct {
            get { return totalExecSpct; }
        }
        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public string TotalExecThr {
            get { return totalExecThr; }
        }
        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double TotalExecTr {
            get { return totalExecTr; }
        }
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double UsageAvg {
            get { return usageAvg; }
        }
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double UsageMax {
            get { return usageMax; }
        }
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double UsageMin {
            get { return usageMin; }
        }
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public UInt16 UsageSpct {
            get { return usageSpct; }
        }
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public string UsageThr {
            get { return usageThr; }
        }
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public double UsageTr {
            get { return usageTr; }
        }
        /// <summary>
        /// Links the element name procProcCPUHist15min, which WriteXml uses, to the rn format that
        /// MakeRn reproduces, and marks the class OutputOnly. It lists all 39 property metas
        /// alphabetically, the same order in which WriteXml writes the attributes. childAction is
        /// written but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist15min", "procProcCPUHist15min", "HDprocProcCPU15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, 
                                                                new AciPropertyMeta[] {
                                                                    AvgExecAvgMeta,AvgExecMaxMeta,AvgExecMinMeta,AvgExecSpctMeta,AvgExecThrMeta,AvgExecTrMeta,CntMeta,DnMeta,IndexMeta,InvokedAvgMeta,InvokedMaxMeta,InvokedMinMeta,InvokedSpctMeta,
                                                                    InvokedThrMeta,InvokedTrMeta,LastCollOffsetMeta,MaxExecAvgMeta,MaxExecMaxMeta,MaxExecMinMeta,MaxExecSpctMeta,MaxExecThrMeta,MaxExecTrMeta,ModTsMeta,
                                                                    RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TotalExecAvgMeta,TotalExecMaxMeta,TotalExecMinMeta,TotalExecSpctMeta,TotalExecThrMeta,TotalExecTrMeta,
                                                                    UsageAvgMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta });
        /// <summary>
        /// Leaves every field at its default and attaches to no parent. Calling LoadFromXml is the
        /// only way in this class to fill the fields.
        /// </summary>
        public ProcProcCPUHist15min() {
        }
        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo. If
        /// pMo is null, the call fails at AddManagedObject if not before.
        /// </summary>
        public ProcProcCPUHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask value
        /// is overwritten.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends to child without setting a parent link, unlike the pMo constructor, and without
        /// checking for an object already in the list. The cast throws InvalidCastException when mo
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the same element name as Meta, so both overloads write the same element unless a
        /// caller passes another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procProcCPUHist15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, an object for which IsDirty is false writes nothing at
            // all: no element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Any other option, such as Dirty on a
            // dirty object, still writes the start element and the children but no attributes.
            // XmlConvert formats numbers without culture settings, matching the XmlConvert parsers
            // in LoadFromXml, so a double of 0.5 is written as "0.5" everywhere.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(avgExecAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("avgExecMax", XmlConvert.ToString(avgExecMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("avgExecMin", XmlConvert.ToString(avgExecMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(avgExecSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("avgExecThr", avgExecThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("avgExecTr", XmlConvert.ToString(avgExecTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
            // dn is written as stored. It is never rebuilt from the parent or from MakePDn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("invokedAvg", XmlConvert.ToString(invokedAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("invokedMax", XmlConvert.ToString(invokedMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("invokedMin", XmlConvert.ToString(invokedMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("invokedSpct", XmlConvert.ToString(invokedSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("invokedThr", invokedThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("invokedTr", XmlConvert.ToString(invokedTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(maxExecAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxExecMax", XmlConvert.ToString(maxExecMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxExecMin", XmlConvert.ToString(maxExecMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(maxExecSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxExecThr", maxExecThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxExecTr", XmlConvert.ToString(maxExecTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // When rn is empty, it is derived from dn with a balancing-group pattern that strips
            // everything through the last slash lying outside square brackets. For
            // "a/node-[x/y]/HDprocProcCPU15min-2" the slash inside [x/y] is passed over because
            // the bracket count is not zero there, leaving "HDprocProcCPU15min-2". If both rn and
            // dn are empty, rn is written as it is. MakeRn is not used here.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(totalExecAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalExecMax", XmlConvert.ToString(totalExecMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalExecMin", XmlConvert.ToString(totalExecMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(totalExecSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalExecThr", totalExecThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalExecTr", XmlConvert.ToString(totalExecTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usageThr", usageThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr)); }
            // Children are written after all attributes, because XmlWriter needs attributes before
            // any content. The same option is passed down to the children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first, then,
        /// unless the element is empty, reads child elements up to the matching end element. It
        /// returns with the reader on that end element, so a parent's loop continues after it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader is on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle, which may be null, is stored before any parsing and passed unchanged to
            // every child.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())   {
                // Each attribute is converted in its own try block, so one bad value does not stop
                // the rest. XmlConvert throws for text that does not fit the type. For example,
                // avgExecSpct="70000" exceeds UInt16: the field keeps its earlier value and the
                // catch stores "70000" under the converted name.
                try {
                    // A C# string switch is case-sensitive, so an attribute spelled "AvgExecAvg"
                    // does not match "avgExecAvg" and falls to the default branch.
                    switch (r.Name) {
                        case "avgExecAvg":
                            avgExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMax":
                            avgExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMin":
                            avgExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecSpct":
                            avgExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgExecThr":
                            avgExecThr = r.Value;
                            break;
                        case "avgExecTr":
                            avgExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is stored as given here. The rn case below only sees it if the dn
                        // attribute came earlier in the element.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "invokedAvg":
                            invokedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMax":
                            invokedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMin":
                            invokedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedSpct":
                            invokedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "invokedThr":
                            invokedThr = r.Value;
                            break;
                        case "invokedTr":
                            invokedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxExecAvg":
                            maxExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMax":
                            maxExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMin":
                            maxExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecSpct":
                            maxExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "maxExecThr":
                            maxExecThr = r.Value;
                            break;
                        case "maxExecTr":
                            maxExecTr = XmlConvert.ToDouble(r.Value);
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
                            // An empty rn attribute is filled from the last segment of dn, because
                            // the pattern removes everything up to the final slash. For example,
                            // "a/b/HDprocProcCPU15min-3" gives "HDprocProcCPU15min-3". Attributes
                            // are read in document order, so this only works if dn appears before
                            // rn. A dn with no slash is used whole.
                            rn = !String.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "totalExecAvg":
                            totalExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMax":
                            totalExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMin":
                            totalExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecSpct":
                            totalExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalExecThr":
                            totalExecThr = r.Value;
                            break;
                        case "totalExecTr":
                            totalExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageAvg":
                            usageAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMax":
                            usageMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMin":
                            usageMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageSpct":
                            usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            usageThr = r.Value;
                            break;
                        case "usageTr":
                            usageTr = XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty under a key
                            // produced by Utils.FirstCharUpper from the name. If this Add throws,
                            // the catch below stores the same value by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached both for a conversion failure in a known case and for a failed Add
                    // in the default branch. Assigning by indexer keeps the raw text and
                    // overwrites any earlier entry with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end element, so reading further would
            // consume the nodes that follow it in the parent.
            if (isEmptyElement) return;
            while (r.Read()) {
                // When children load as this class does, each one consumes its subtree through its
                // own end element. The first EndElement seen here is then this element's own.
                if (r.NodeType == XmlNodeType.EndElement){
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element){
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                AciBase aciObject = null;
                // ClassFactory picks the object's type from the element name. The object is added
                // to child before it loads, so if its load throws, it stays in the list and the
                // exception leaves this method.
                aciObject = ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                // Loads recursively with the same reader and handle. Control returns here once the
                // child has read its own part of the stream.
                aciObject.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the rn from index alone: index 7 gives "HDprocProcCPU15min-7", and a new object
        /// gives "HDprocProcCPU15min-0". It reads neither rn nor dn, so it can differ from the rn
        /// written by WriteXml.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocProcCPU15min-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the text "None" on every call. string.Format with no arguments returns its
        /// format string, and no field is read.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
