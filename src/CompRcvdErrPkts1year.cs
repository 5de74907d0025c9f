/*
 * Holds a read-only record of received-packet drop and error statistics, filled from one XML
 * element and written back out as one. LoadFromXml copies each known attribute into a typed field,
 * parsing numbers with XmlConvert. Unknown or unparsable attributes go into xtraProperty. It then
 * builds nested child objects through ClassFactory. WriteXml reverses this: it emits the same
 * attribute names, then the children through childWriteXml. The getters only expose the fields, so
 * within this class loading is the only way to change them; the static AciPropertyMeta entries and
 * Meta describe each attribute for code that inspects the class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// The fields come in two parallel groups, one prefixed drop and one prefixed error, with the
    /// same set of suffixes. Each field appears under the same attribute name in WriteXml and
    /// LoadFromXml and has a getter. Every field except childAction also has an entry in Meta.
    /// Adding a statistic therefore means editing each of those places together.
    /// </summary>
    public class CompRcvdErrPkts1year: ManagedObject {
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute string; nothing in this class checks it against the
        /// DropThrMeta pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the ulong fields beside it, because LoadFromXml parses it with ToInt64; a
        /// value such as "-5" therefore loads instead of falling into xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the two repIntv fields are stored as text exactly as read; no date parsing
        /// happens here, so a malformed value loads without error.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Holds the same single entry that Meta receives as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each entry gives the C# property name, the XML attribute name, the field type, a version
        /// marker and an access type. Every entry except StatusMeta is ReadOnly. The next three
        /// slots stay null unless the attribute has a numeric pair (Dn, Rn) or a value pattern (the
        /// thresholds, timestamps and status).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that fill the two numeric slots, with 0 and 256; their
        /// fields are not declared here, but WriteXml and LoadFromXml read and write them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of threshold names: up to 57 repeats of a name plus a
        /// comma, then an optional final name. For example "maxCrit,avgWarn" matches as one repeat
        /// plus the final name. An empty string matches too, since both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Uses the same pattern text as DropThrMeta, so a change to the allowed names must be made
        /// in both entries.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour
        /// 00 to 23, minutes and seconds, an optional three-digit fraction and an optional offset
        /// with a plus sign. Only this entry lists the two extra named values "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified or
        /// deleted, joined by commas, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists the property entries in alphabetical order of their names, together with the class
        /// name, the "CDcompRcvdErrPkts1year" string that MakeRn also returns, OutputOnly access
        /// and the admin privilege. No entry is given for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts1year", "compRcvdErrPkts1year", "CDcompRcvdErrPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) until LoadFromXml fills it.
        /// </summary>
        public CompRcvdErrPkts1year() {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded on this object first, then this object
        /// is registered with the parent.
        /// </summary>
        public CompRcvdErrPkts1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 15 is binary 1111, so this mask sets the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared and exactly
        /// the four low bits remain set. WriteXml with the Dirty option checks IsDirty before
        /// writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only getter that is not public; it is visible to subclasses and to code in the same
        /// assembly, although WriteXml and LoadFromXml handle the field like any other.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// This getter and those below return whatever the last LoadFromXml stored, or the type
        /// default if that attribute never appeared or failed to parse.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }

        public ulong DropBase {
            get {
                return dropBase;
            }
        }

        public ulong DropCum {
            get {
                return dropCum;
            }
        }

        public ulong DropLast {
            get {
                return dropLast;
            }
        }

        public ulong DropMax {
            get {
                return dropMax;
            }
        }

        public ulong DropMin {
            get {
                return dropMin;
            }
        }

        public ulong DropPer {
            get {
                return dropPer;
            }
        }

        public double DropRate {
            get {
                return dropRate;
            }
        }

        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }

        public string DropThr {
            get {
                return dropThr;
            }
        }

        /// <summary>
        /// Can be negative, as it is parsed with ToInt64; code comparing it with the unsigned
        /// dropTrBase must convert one side explicitly.
        /// </summary>
        public long DropTr {
            get {
                return dropTr;
            }
        }

        public ulong DropTrBase {
            get {
                return dropTrBase;
            }
        }

        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }

        public ulong ErrorBase {
            get {
                return errorBase;
            }
        }

        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }

        public ulong ErrorLast {
            get {
                return errorLast;
            }
        }

        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }

        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }

        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }

        public double ErrorRate {
            get {
                return errorRate;
            }
        }

        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }

        public string ErrorThr {
            get {
                return errorThr;
            }
        }

        public long ErrorTr {
            get {
                return errorTr;
            }
        }

        public ulong ErrorTrBase {
            get {
                return errorTrBase;
            }
        }

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the raw text; callers that need a time must parse it themselves and also handle
        /// the named values listed in ModTsMeta.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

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

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. The
        /// child is appended without being linked back to this object, unlike what the parent
        /// constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "compRcvdErrPkts1year", the second name given to Meta, as the element name; the
        /// other overload lets a caller choose a different one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRcvdErrPkts1year", option);
        }

        /// <summary>
        /// Writes one element holding all attributes followed by the children. The element name and
        /// the option decide how much of it appears.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an object that is not dirty writes nothing at all, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
        // Every attribute below sits behind the same check, so any option other than All writes
        // none of them. Under Dirty, a dirty object therefore gives an element that holds only its
        // children.
        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers independently of the current culture, which keeps the
                // output readable by the matching XmlConvert.To calls in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", dropThr);
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorThr", errorThr);
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
        }

        if (option == WriteXmlOption.All) {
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
                // When rn is null or empty but dn is set, the rn is taken from dn by deleting
                // everything up to and including the last slash that lies outside square brackets.
                // For "uni/tn-a/ap-[x/y]" that gives "ap-[x/y]", because the slash inside the
                // brackets is skipped. If dn has no such slash, Replace leaves it unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
        }

            // Children must come after every attribute: once child content has been written,
            // XmlWriter no longer accepts attributes on this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then any nested elements, up to
        /// and including this element's end tag. The handle is stored here and also passed to every
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is only true while
            // the reader sits on the element node itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, and a failure on one attribute does not
            // stop the others from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // A value outside the field's type, such as cnt="70000" (above the
                            // ushort maximum 65535), throws here. The catch below then keeps the
                            // old cnt and stores the text in xtraProperty.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            // ToInt64 accepts a leading minus sign, which the ToUInt64 calls for
                            // the neighbouring fields reject.
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            errorLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            errorThr = r.Value;
                            break;
                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            errorTrBase = XmlConvert.ToUInt64(r.Value);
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
                            // Uses dn as it stands at this point, so the fallback only works if dn
                            // was read earlier in the same element or was set before the call. An
                            // empty rn attribute that comes before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under the name passed through
                            // Utils.FirstCharUpper, so they are not lost when the element carries
                            // more attributes than this class declares.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                   // Covers both a failed conversion and a failed Add. The indexer stores the raw
                   // text and overwrites any earlier value under the same key, while the typed
                   // field keeps its previous value.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for, so loading stops
            // here with the reader still inside the element's attributes.
            if (isEmpty) {
                return;
            }

            // Reading ends at this element's end tag, or when the reader runs out of input.
            while (r.Read()) {
                // Nested elements consume their own end tags in their own LoadFromXml, so the
                // first end tag this loop meets belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The local child hides the inherited child list, hence this.child on the next
                // line. The child is added before it loads, so a child whose load throws stays in
                // the list partly filled.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed string that does not depend on any field, so every instance of this
        /// class gets the same rn from it.
        /// </summary>
        public override string MakeRn() {
            return "CDcompRcvdErrPkts1year";
        }
        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields "None"
        /// whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }


    }

}
