/*
 * Represents one output-only managed object that holds history figures. Five groups (avgExec,
 * invoked, maxExec, totalExec, usage) each carry Avg, Max, Min, Spct, Thr and Tr values, alongside
 * a count, an index, timestamps and interval bounds. Static AciPropertyMeta fields describe each
 * XML attribute's type, access and allowed pattern. LoadFromXml is the only method here that
 * assigns the private value fields: it parses attributes by name, puts unknown or unparsable ones
 * into xtraProperty, and then builds child objects through ClassFactory. WriteXml writes the same
 * attributes back, followed by the children, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Every value property has only a getter, so an instance gets its figures from LoadFromXml.
    /// The static Meta fields carry the metadata that the rest of the framework can read without an
    /// instance.
    /// </summary>
    public class ProcProcCPUHist1year : ManagedObject {
        /// <summary>
        /// Leaves every field at its default: 0 for numbers and null for strings. Callers are
        /// expected to call LoadFromXml afterwards to fill the object.
        /// </summary>
        public ProcProcCPUHist1year() :base() {
        }
        /// <summary>
        /// Links the new object into a tree in both directions. The parent reference is set on this
        /// object first, and then the object is registered with pMo. A null pMo ends in an
        /// exception, at the latest at the AddManagedObject call.
        /// </summary>
        public ProcProcCPUHist1year(ManagedObject pMo) :base() {
            SetParentManagedObject(pMo);
            // This runs after SetParentManagedObject, so when pMo receives this object, the object
            // already knows its parent.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the whole mask instead of OR-ing bits in, so every bit in FLD_MASK0 becomes
        /// set. IsDirty then lets WriteXml with WriteXmlOption.Dirty emit this element instead of
        /// skipping it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. Any change to the dirty bits has to be made
        /// here, so that MarkDirty keeps setting all of them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// These match the accessPrivilege list in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ops"};
        /// <summary>
        /// Describes the read-only double attribute avgExecAvg. Each AciPropertyMeta links the C#
        /// property name to its XML attribute name, type, minimum version and access. LoadFromXml
        /// and WriteXml do not consult these objects; they use hard-coded attribute names, so a
        /// rename must be made in all three places.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta(name: "AvgExecAvg", xmlAttribute: "avgExecAvg", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double avgExecAvg;
        /// <summary>
        /// Returns the value last parsed from the avgExecAvg attribute, or 0.0 if that attribute
        /// was never read or failed to parse.
        /// </summary>
        public double AvgExecAvg { get { return avgExecAvg; } }
        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta(name: "AvgExecMax", xmlAttribute: "avgExecMax", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double avgExecMax;
        public double AvgExecMax { get { return avgExecMax; } }
        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta(name: "AvgExecMin", xmlAttribute: "avgExecMin", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double avgExecMin;
        public double AvgExecMin { get { return avgExecMin; } }
        /// <summary>
        /// This Spct value is a ushort, so LoadFromXml accepts only 0 to 65535 for it. A larger
        /// number throws inside XmlConvert.ToUInt16, and the raw text goes to xtraProperty while
        /// the field keeps its previous value.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta(name: "AvgExecSpct", xmlAttribute: "avgExecSpct", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ushort avgExecSpct;
        public ushort AvgExecSpct { get { return avgExecSpct; } }
        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed set: up to 57 entries
        /// each followed by a comma, then an optional final name. An empty string also fits. For
        /// example, "maxCrit,avgWarn" matches as one entry with a comma plus a final entry.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta(name: "AvgExecThr", xmlAttribute: "avgExecThr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        /// <summary>
        /// Kept as raw text. LoadFromXml stores the attribute verbatim without checking it against
        /// the pattern above, and the field stays null until it is read.
        /// </summary>
        private string avgExecThr;
        public string AvgExecThr { get { return avgExecThr; } }
        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta(name: "AvgExecTr", xmlAttribute: "avgExecTr", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double avgExecTr;
        public double AvgExecTr { get { return avgExecTr; } }
        /// <summary>
        /// Cnt is read with XmlConvert.ToUInt16, so counts above 65535 fail to parse and are stored
        /// in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(name: "Cnt", xmlAttribute: "cnt", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ushort cnt;
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Has no AciPropertyMeta entry and is absent from Meta, but LoadFromXml still reads
        /// childAction and WriteXml still writes it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The getter is protected internal, so only derived classes and code in the same assembly
        /// can read the childAction value.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Dn, Rn and Status have metadata here but no backing field in this class. The dn, rn and
        /// status fields used by WriteXml and LoadFromXml come from ManagedObject. Their length is
        /// limited to 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: (uint?)0, maxLength: (uint?)256, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property with Naming access. Its value forms the relative name through
        /// MakeRn, so two siblings with the same index produce the same rn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(name: "Index", xmlAttribute: "index", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.Naming, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        /// <summary>
        /// Starts at 0, so MakeRn gives "HDprocProcCPU1year-0" before any index attribute has been
        /// loaded.
        /// </summary>
        private ushort index;
        public ushort Index { get { return index; } }
        /// <summary>
        /// The invoked Avg, Max and Min values are unsigned 64-bit. XmlConvert.ToUInt64 rejects
        /// negative text, such as "-1", which is then stored in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta(name: "InvokedAvg", xmlAttribute: "invokedAvg", type: typeof(ulong), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ulong invokedAvg;
        public ulong InvokedAvg { get { return invokedAvg; } }
        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta(name: "InvokedMax", xmlAttribute: "invokedMax", type: typeof(ulong), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ulong invokedMax;
        public ulong InvokedMax { get { return invokedMax; } }
        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta(name: "InvokedMin", xmlAttribute: "invokedMin", type: typeof(ulong), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ulong invokedMin;
        public ulong InvokedMin { get { return invokedMin; } }
        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta(name: "InvokedSpct", xmlAttribute: "invokedSpct", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ushort invokedSpct;
        public ushort InvokedSpct { get { return invokedSpct; } }
        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta(name: "InvokedThr", xmlAttribute: "invokedThr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private string invokedThr;
        public string InvokedThr { get { return invokedThr; } }
        /// <summary>
        /// Unlike the other invoked figures, InvokedTr is a signed long, so negative values parse
        /// normally through XmlConvert.ToInt64.
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta(name: "InvokedTr", xmlAttribute: "invokedTr", type: typeof(long), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private long invokedTr;
        public long InvokedTr { get { return invokedTr; } }
        /// <summary>
        /// Read as a 32-bit unsigned value. Text outside 0 to 4294967295 fails in
        /// XmlConvert.ToUInt32 and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(name: "LastCollOffset", xmlAttribute: "lastCollOffset", type: typeof(uint), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }
        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta(name: "MaxExecAvg", xmlAttribute: "maxExecAvg", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double maxExecAvg;
        public double MaxExecAvg { get { return maxExecAvg; } }
        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta(name: "MaxExecMax", xmlAttribute: "maxExecMax", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double maxExecMax;
        public double MaxExecMax { get { return maxExecMax; } }
        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta(name: "MaxExecMin", xmlAttribute: "maxExecMin", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double maxExecMin;
        public double MaxExecMin { get { return maxExecMin; } }
        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta(name: "MaxExecSpct", xmlAttribute: "maxExecSpct", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ushort maxExecSpct;
        public ushort MaxExecSpct { get { return maxExecSpct; } }
        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta(name: "MaxExecThr", xmlAttribute: "maxExecThr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private string maxExecThr;
        public string MaxExecThr { get { return maxExecThr; } }
        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta(name: "MaxExecTr", xmlAttribute: "maxExecTr", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double maxExecTr;
        public double MaxExecTr { get { return maxExecTr; } }
        /// <summary>
        /// Besides the timestamp pattern, the valueSet lists "defaultValue" and "never" as accepted
        /// words. The pattern expects four-digit year, month, day, 'T', hours, minutes and seconds,
        /// then optional three-digit fractions and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] {"defaultValue", "never",  }, range: new string[] { "0-4294967295" });
        private string modTs;
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but has no named values in its valueSet.
        /// LoadFromXml stores the text as given without validating it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(name: "RepIntvEnd", xmlAttribute: "repIntvEnd", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(name: "RepIntvStart", xmlAttribute: "repIntvStart", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Has no field in this class. WriteXml and LoadFromXml handle rn through the inherited
        /// field and derive it from dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: (uint?)0, maxLength: (uint?)256, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property here with ReadWrite access. Its pattern allows up to three
        /// of created, modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta(name: "TotalExecAvg", xmlAttribute: "totalExecAvg", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double totalExecAvg;
        public double TotalExecAvg { get { return totalExecAvg; } }
        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta(name: "TotalExecMax", xmlAttribute: "totalExecMax", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double totalExecMax;
        public double TotalExecMax { get { return totalExecMax; } }
        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta(name: "TotalExecMin", xmlAttribute: "totalExecMin", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double totalExecMin;
        public double TotalExecMin { get { return totalExecMin; } }
        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta(name: "TotalExecSpct", xmlAttribute: "totalExecSpct", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ushort totalExecSpct;
        public ushort TotalExecSpct { get { return totalExecSpct; } }
        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta(name: "TotalExecThr", xmlAttribute: "totalExecThr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private string totalExecThr;
        public string TotalExecThr { get { return totalExecThr; } }
        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta(name: "TotalExecTr", xmlAttribute: "totalExecTr", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double totalExecTr;
        public double TotalExecTr { get { return totalExecTr; } }
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta(name: "UsageAvg", xmlAttribute: "usageAvg", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double usageAvg;
        public double UsageAvg { get { return usageAvg; } }
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta(name: "UsageMax", xmlAttribute: "usageMax", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double usageMax;
        public double UsageMax { get { return usageMax; } }
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta(name: "UsageMin", xmlAttribute: "usageMin", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double usageMin;
        public double UsageMin { get { return usageMin; } }
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta(name: "UsageSpct", xmlAttribute: "usageSpct", type: typeof(ushort), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private ushort usageSpct;
        public ushort UsageSpct { get { return usageSpct; } }
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta(name: "UsageThr", xmlAttribute: "usageThr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private string usageThr;
        public string UsageThr { get { return usageThr; } }
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta(name: "UsageTr", xmlAttribute: "usageTr", type: typeof(double), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] {  }, range: new string[] { "0-4294967295" });
        private double usageTr;
        public double UsageTr { get { return usageTr; } }
        /// <summary>
        /// The rn template is filled by MakeRn with the index. The class is output-only, and the
        /// propertyMeta list should stay in step with the Meta fields declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(classId: "ProcProcCPUHist1year", xmlTag: "procProcCPUHist1year", rn: "HDprocProcCPU1year-{index}", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly, childClassId: new string[0], accessPrivilege: new string[] {"admin", "ops"}, propertyMeta: new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, CntMeta, DnMeta, IndexMeta, InvokedAvgMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta}
        );
        /// <summary>
        /// Appends directly to the inherited child collection without setting the child's parent,
        /// unlike the constructor that takes pMo. Adding the same object twice puts it in the list
        /// twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        ///<summary>
        /// Writes Xml of the Managed Object
        ///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the fixed tag "procProcCPUHist1year" as the element name and passes the option
            // through unchanged to the overload that does the writing.
            WriteXml(w, "procProcCPUHist1year", option);
        }

        ///<summary>
        /// Writes Xml of the Managed Object
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, an object that is not dirty writes nothing at all,
            // including its children. MarkDirty is what makes it pass this check.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
               return;
            }
            // A dirty object written with WriteXmlOption.Dirty still gets its start tag and end
            // tag here, but no attributes, because every attribute below is written only for
            // WriteXmlOption.All.
            w.WriteStartElement(localName);
            // Numeric fields go through XmlConvert.ToString, which uses invariant formatting, so
            // LoadFromXml can read the output back with the matching XmlConvert parsers.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(this.avgExecAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgExecMax", XmlConvert.ToString(this.avgExecMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgExecMin", XmlConvert.ToString(this.avgExecMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(this.avgExecSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgExecThr", this.avgExecThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgExecTr", XmlConvert.ToString(this.avgExecTr));
            // String fields such as childAction may still be null. When given a null value,
            // XmlWriter.WriteAttributeString writes the attribute with an empty value instead of
            // leaving it out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // Written as stored. If dn was never loaded, the element carries an empty dn
            // attribute, and the rn fallback below cannot derive anything from it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invokedAvg", XmlConvert.ToString(this.invokedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invokedMax", XmlConvert.ToString(this.invokedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invokedMin", XmlConvert.ToString(this.invokedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invokedSpct", XmlConvert.ToString(this.invokedSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invokedThr", this.invokedThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invokedTr", XmlConvert.ToString(this.invokedTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(this.maxExecAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxExecMax", XmlConvert.ToString(this.maxExecMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxExecMin", XmlConvert.ToString(this.maxExecMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(this.maxExecSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxExecThr", this.maxExecThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxExecTr", XmlConvert.ToString(this.maxExecTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the regex removes everything up to the last '/' that
            // is outside square brackets, using a balancing group to track bracket depth. For
            // example, "a/b[x/y]/HDprocProcCPU1year-2" becomes "HDprocProcCPU1year-2", while the
            // slash inside [x/y] is kept if it falls in the last segment.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(this.totalExecAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalExecMax", XmlConvert.ToString(this.totalExecMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalExecMin", XmlConvert.ToString(this.totalExecMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(this.totalExecSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalExecThr", this.totalExecThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalExecTr", XmlConvert.ToString(this.totalExecTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageThr", this.usageThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
            // Children must be written after all attributes and before WriteEndElement, because
            // XmlWriter does not accept attributes once element content has started. The same
            // option is passed on to childWriteXml.
            childWriteXml(w, option);
            // Closes the element opened above. WriteXmlOption.Dirty and other non-All options
            // therefore still produce a well-formed element.
            w.WriteEndElement();
        }
        ///<summary>
        /// Reads from Xml of the Managed Object
        ///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // save initial state of reader
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attributes are parsed, and the same Acihandle is later
            // passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            // move past attributes
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try block, so one bad value affects only
                // that attribute, and parsing continues with the next one.
                try {
                    switch (r.Name) {
                        case "avgExecAvg":
                            this.avgExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMax":
                            this.avgExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMin":
                            this.avgExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecSpct":
                            // XmlConvert.ToUInt16 accepts 0 to 65535. For example, "70000" throws
                            // an OverflowException, so avgExecSpct keeps its old value.
                            this.avgExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgExecThr":
                            // Threshold strings are stored exactly as received and are not checked
                            // against AvgExecThrMeta's pattern.
                            this.avgExecThr = r.Value;
                            break;
                        case "avgExecTr":
                            this.avgExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Attributes are processed in document order. The rn case below can
                            // fall back to dn only if the dn attribute came before rn.
                            this.dn = r.Value;
                            break;
                        case "index":
                            // The index read here is what MakeRn later uses to rebuild the
                            // relative name.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "invokedAvg":
                            this.invokedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMax":
                            this.invokedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMin":
                            this.invokedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedSpct":
                            this.invokedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "invokedThr":
                            this.invokedThr = r.Value;
                            break;
                        case "invokedTr":
                            // This is the only invoked field parsed as a signed value, matching
                            // its long type.
                            this.invokedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxExecAvg":
                            this.maxExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMax":
                            this.maxExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMin":
                            this.maxExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecSpct":
                            this.maxExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "maxExecThr":
                            this.maxExecThr = r.Value;
                            break;
                        case "maxExecTr":
                            this.maxExecTr = XmlConvert.ToDouble(r.Value);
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
                            // An rn attribute with an empty value is replaced by the last
                            // bracket-aware segment of dn, as in WriteXml. If dn has not been read
                            // yet, or is empty, the empty value is kept. If no rn attribute
                            // appears at all, the inherited rn is left untouched.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalExecAvg":
                            this.totalExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMax":
                            this.totalExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMin":
                            this.totalExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecSpct":
                            this.totalExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalExecThr":
                            this.totalExecThr = r.Value;
                            break;
                        case "totalExecTr":
                            this.totalExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageAvg":
                            this.usageAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMax":
                            this.usageMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMin":
                            this.usageMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageSpct":
                            this.usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            this.usageThr = r.Value;
                            break;
                        case "usageTr":
                            this.usageTr = XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // capitalized, so "fooBar" is stored as "FooBar". If this Add throws,
                            // for example on a repeated key, the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Assigning through the indexer overwrites any earlier entry under the same
                    // key. A failed parse therefore leaves the raw text in xtraProperty under the
                    // capitalized attribute name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // isEmpty must be captured before the attribute loop, because once the reader is
            // positioned on an attribute, IsEmptyElement no longer describes the element. A
            // self-closing tag has no children and no end tag to wait for.
            if (isEmpty) {
                return;
            }
            // read sub elements 
            while (r.Read()) {
                // stop if you come to end of this element
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Because each child's LoadFromXml reads up to and including its own end tag,
                    // the first EndElement seen at this level closes this element.
                    return;
                }
                // ignore if you come across text
                if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                {
                   AciBase child_;
                   // The child's type is chosen by its tag name alone through ClassFactory,
                   // regardless of the empty childClassId list in Meta.
                   child_ = ClassFactory.CreateObject(r.Name);
                   // The child is added to the list before it is loaded. A child whose LoadFromXml
                   // throws has therefore already been added.
                   this.child.Add(child_);
                   // Loading recursively moves the reader to the end of the child's own element,
                   // so the loop resumes after it.
                   child_.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Fills the rn template from Meta with the index. For example, index 7 gives
        /// "HDprocProcCPU1year-7".
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"HDprocProcCPU1year-{0}",index.ToString());
        }
        public string MakePDn() {
            // string.Format with no placeholders returns its format string unchanged, so this
            // returns the literal text "None" without consulting dn or any parent.
            string rn = string.Format("None");
            return rn;
        }
    }
}
