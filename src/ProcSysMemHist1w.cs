/*
 * Holds one record of free, total and used figures with their averages, extremes, trends, a count
 * and interval timestamps, and moves it to and from XML as a managed object. LoadFromXml copies
 * element attributes into the private fields, parks unknown or unparsable attributes in
 * xtraProperty, then builds each nested element through ClassFactory and recurses into it.
 * WriteXml sends the same attributes back out, but only under WriteXmlOption.All, and always hands
 * off to the child list. The static AciPropertyMeta fields record each attribute's type, access
 * kind and value pattern and are gathered into Meta. Meta's naming pattern matches the string
 * MakeRn builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Every data field is private and, within this class, is assigned only in LoadFromXml, so the
    /// public properties just read back the last loaded values. A new instance holds zeros and null
    /// strings until a load runs.
    /// </summary>
    public class ProcSysMemHist1w : ManagedObject {
        /// <summary>
        /// Kept verbatim from the childAction attribute and written back unchanged. It is exposed
        /// only as protected internal, unlike the other values.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The three groups of six fields (free, total, used) share one shape: unsigned 64-bit
        /// avg/max/min, a 16-bit Spct, a Thr string and a signed 64-bit Tr. Each group is parsed
        /// and written with the matching XmlConvert width.
        /// </summary>
        private ulong freeAvg;
        private ulong freeMax;
        private ulong freeMin;
        private ushort freeSpct;
        private string freeThr;
        /// <summary>
        /// Signed, unlike the other numeric readings, so a negative trend value such as "-12"
        /// parses through XmlConvert.ToInt64 without landing in xtraProperty.
        /// </summary>
        private long freeTr;
        /// <summary>
        /// The naming value: MakeRn appends it to the fixed prefix, and IndexMeta is the only
        /// property marked AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as the raw attribute text, not parsed into DateTime, so whatever the
        /// source sent is echoed back by WriteXml unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong usedAvg;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, so marking dirty always sets exactly these
        /// four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Same two role names that are passed into Meta below. Keep the two lists in step if
        /// either changes.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "ops"
        };
        /// <summary>
        /// Each property meta pairs the PascalCase property name with the camelCase XML attribute
        /// name that LoadFromXml and WriteXml switch on. Renaming one side without the other breaks
        /// the mapping.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Dn and Rn pass 0 and 256U where every other property meta passes null in those two
        /// positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta ("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta ("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta ("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta ("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Pattern for the Thr values: a comma-joined list of names from the fixed set. It allows
        /// up to 57 names each followed by a comma, then one optional final name, so
        /// "maxCrit,avgWarn" and the empty string both match.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta ("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta ("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Naming access marks index as the part of the object's identity that feeds the "{index}"
        /// slot in Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta ("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The timestamp pattern requires YYYY-MM-DDThh:mm:ss with month 01–12, day 00–31 and hour
        /// 00–23. It allows an optional three-digit fraction and an optional +hh:mm offset, as in
        /// "2000-01-02T03:04:05.123+01:00". ModTs alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", 
			"never"}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Same timestamp pattern as ModTs but with no named values listed. RepIntvStart below
        /// repeats it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The only ReadWrite property. Its pattern accepts up to three of created/modified/deleted
        /// joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta ("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta ("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta ("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta ("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta ("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta ("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta ("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta ("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta ("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta ("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta ("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta ("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Class-level description: XML element name "procSysMemHist1w", naming pattern
        /// "HDprocSysMem1w-{index}", OutputOnly access and the full property list. A property meta
        /// missing from this array is left out of the description even though the field still loads
        /// and writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("ProcSysMemHist1w", "procSysMemHist1w", "HDprocSysMem1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "admin",
            "ops"
        }
        , new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                FreeAvgMeta,
                FreeMaxMeta,
                FreeMinMeta,
                FreeSpctMeta,
                FreeThrMeta,
                FreeTrMeta,
                IndexMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
                TotalAvgMeta,
                TotalMaxMeta,
                TotalMinMeta,
                TotalSpctMeta,
                TotalThrMeta,
                TotalTrMeta,
                UsedAvgMeta,
                UsedMaxMeta,
                UsedMinMeta,
                UsedSpctMeta,
                UsedThrMeta,
                UsedTrMeta
        }
        );
        /// <summary>
        /// Leaves the object detached. A caller must attach a parent or add it to one separately.
        /// </summary>
        public ProcSysMemHist1w () {
        }
        /// <summary>
        /// Links both ways: the parent reference is set on this object first, then the parent
        /// records this object among its own children.
        /// </summary>
        public ProcSysMemHist1w (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The getters below only return the stored field, with no conversion or validation. The
        /// meta ranges are not checked here.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        public ulong FreeAvg {
            get {
                return this.freeAvg;
            }
        }
        public ulong FreeMax {
            get {
                return this.freeMax;
            }
        }
        public ulong FreeMin {
            get {
                return this.freeMin;
            }
        }
        public ushort FreeSpct {
            get {
                return this.freeSpct;
            }
        }
        public string FreeThr {
            get {
                return this.freeThr;
            }
        }
        public long FreeTr {
            get {
                return this.freeTr;
            }
        }
        /// <summary>
        /// Index is also what MakeRn formats, so the rn text tracks whatever value was last loaded.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        public ulong TotalAvg {
            get {
                return this.totalAvg;
            }
        }
        public ulong TotalMax {
            get {
                return this.totalMax;
            }
        }
        public ulong TotalMin {
            get {
                return this.totalMin;
            }
        }
        public ushort TotalSpct {
            get {
                return this.totalSpct;
            }
        }
        public string TotalThr {
            get {
                return this.totalThr;
            }
        }
        public long TotalTr {
            get {
                return this.totalTr;
            }
        }
        public ulong UsedAvg {
            get {
                return this.usedAvg;
            }
        }
        public ulong UsedMax {
            get {
                return this.usedMax;
            }
        }
        public ulong UsedMin {
            get {
                return this.usedMin;
            }
        }
        public ushort UsedSpct {
            get {
                return this.usedSpct;
            }
        }
        public string UsedThr {
            get {
                return this.usedThr;
            }
        }
        public long UsedTr {
            get {
                return this.usedTr;
            }
        }
        /// <summary>
        /// Casts to AciBase because the child list holds AciBase. It is the same list that
        /// LoadFromXml appends parsed children to and that WriteXml hands to childWriteXml.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Assigns rather than ORs, so any other bits previously in dirtyMask0 are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Shortcut that supplies the class's own element name, "procSysMemHist1w", matching the
        /// name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { 
            WriteXml(w, "procSysMemHist1w", option);
        }
        /// <summary>
        /// Under Dirty, a clean object writes nothing at all, neither element nor children. A dirty
        /// one writes the element without attributes but still recurses, because every attribute
        /// line below is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) { 
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Strings are passed as held; numbers go through XmlConvert, which gives
            // culture-independent text such as "42" that the matching XmlConvert.To* calls in
            // LoadFromXml read back.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("freeAvg", XmlConvert.ToString(this.freeAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("freeMax", XmlConvert.ToString(this.freeMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("freeMin", XmlConvert.ToString(this.freeMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("freeSpct", XmlConvert.ToString(this.freeSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("freeThr", this.freeThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("freeTr", XmlConvert.ToString(this.freeTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
            // counts '[' and ']' depth and strips everything up to the last '/' at depth zero.
            // "sys/procsys/HDprocSysMem1w-3" gives "HDprocSysMem1w-3", while "a/b[x/y]" gives
            // "b[x/y]" because the slash inside brackets is skipped.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("totalThr", this.totalThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("usedThr", this.usedThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr)); }
            // Runs for both All and a dirty Dirty write, passing the same option on, before the
            // element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the current element's attributes, then its nested elements, and stops after
        /// consuming this element's end tag. That leaves the reader where the caller's own loop
        /// expects it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) { 
            // Captured before the attribute loop because MoveToNextAttribute repositions the
            // reader onto attribute nodes, where IsEmptyElement no longer reports the element's
            // state.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored here and also passed to every child's LoadFromXml below, so the
            // whole subtree shares it.
            SetHandle (Acihandle);
            // Attributes are handled in document order, so the rn fallback only sees dn if dn came
            // earlier. A numeric value that does not fit, such as cnt="70000" for a ushort, throws
            // in XmlConvert. The catch then stores the raw text under "Cnt" in xtraProperty and
            // leaves the field unchanged. Unknown attribute names also go to xtraProperty with a
            // capitalised first letter.
            while(r.MoveToNextAttribute()) { try { switch(r.Name) { case "childAction": this.childAction = r.Value; break; case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break; case "dn": this.dn = r.Value; break; case "freeAvg": this.freeAvg = XmlConvert.ToUInt64(r.Value); break; case "freeMax": this.freeMax = XmlConvert.ToUInt64(r.Value); break; case "freeMin": this.freeMin = XmlConvert.ToUInt64(r.Value); break; case "freeSpct": this.freeSpct = XmlConvert.ToUInt16(r.Value); break; case "freeThr": this.freeThr = r.Value; break; case "freeTr": this.freeTr = XmlConvert.ToInt64(r.Value); break; case "index": this.index = XmlConvert.ToUInt16(r.Value); break; case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break; case "modTs": this.modTs = r.Value; break; case "repIntvEnd": this.repIntvEnd = r.Value; break; case "repIntvStart": this.repIntvStart = r.Value; break; case "rn": this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break; case "status": this.status = r.Value; break; case "totalAvg": this.totalAvg = XmlConvert.ToUInt64(r.Value); break; case "totalMax": this.totalMax = XmlConvert.ToUInt64(r.Value); break; case "totalMin": this.totalMin = XmlConvert.ToUInt64(r.Value); break; case "totalSpct": this.totalSpct = XmlConvert.ToUInt16(r.Value); break; case "totalThr": this.totalThr = r.Value; break; case "totalTr": this.totalTr = XmlConvert.ToInt64(r.Value); break; case "usedAvg": this.usedAvg = XmlConvert.ToUInt64(r.Value); break; case "usedMax": this.usedMax = XmlConvert.ToUInt64(r.Value); break; case "usedMin": this.usedMin = XmlConvert.ToUInt64(r.Value); break; case "usedSpct": this.usedSpct = XmlConvert.ToUInt16(r.Value); break; case "usedThr": this.usedThr = r.Value; break; case "usedTr": this.usedTr = XmlConvert.ToInt64(r.Value); break; default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break; } } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
            // A self-closing element has no content or end tag to read, so returning here keeps
            // the reader from consuming the parent's nodes.
            if (isEmpty)
                return;
            // Text, whitespace and comment nodes are skipped. Only element nodes produce children.
            while (r.Read()) {
                // Each child's LoadFromXml consumes through its own end tag, so the first
                // EndElement seen at this level belongs to this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone picks the class. The child is added to the list before it
                // loads, so it is present even if its own load stops partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Recurses with the same handle so nested children are attached under this object
                // in document order.
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Formats the naming pattern from Meta with the current index: index 3 gives
        /// "HDprocSysMem1w-3". It uses the field as loaded, so an index that never arrived gives
        /// "HDprocSysMem1w-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("{0}{1}", "HDprocSysMem1w-",this.index.ToString());
        }
        /// <summary>
        /// Returns a fixed parent path that does not depend on any field, so every instance reports
        /// the same parent name.
        /// </summary>
        public string MakePDn() {
            return string.Format("{0}", "sys/procsys");
        }
    }
}
