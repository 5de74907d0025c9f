/*
 * Holds one month-interval set of cluster statistics as a read-only managed object, whose fields
 * only LoadFromXml assigns and which getter-only properties expose. Each property is paired with a
 * static AciPropertyMeta giving its property name, XML attribute name, CLR type and access type,
 * and the static Meta gathers those metas with the relative-name template. LoadFromXml reads every
 * attribute of the current element, then descends into child elements, creating each through
 * ClassFactory and recursing into its own LoadFromXml. WriteXml emits the same attribute names
 * followed by the children, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Collection of monitored cluster statistics for month
    /// </summary>
    public class InfraClusterStatsHist1mo : ManagedObject
    {
        /// <summary>
        /// The a2uCount counters are stored as uint, so LoadFromXml accepts 0 to 4294967295 for
        /// them; text outside that range fails to parse and goes to xtraProperty instead.
        /// </summary>
        private uint a2uCountAvg;
        private uint a2uCountCum;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        private double a2uCountRate;
        private ushort a2uCountSpct;
        /// <summary>
        /// Threshold text is stored exactly as read; the pattern in A2uCountThrMeta describes its
        /// expected comma-separated form.
        /// </summary>
        private string a2uCountThr;
        private int a2uCountTr;
        /// <summary>
        /// childAction has no AciPropertyMeta and is not listed in Meta, yet it is still read and
        /// written as the childAction attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// index is the naming value: MakeRn and the {index} slot in Meta's template both build the
        /// relative name from it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as strings, not parsed into date types, so their text
        /// round-trips unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The uTime average, maximum and minimum are bytes, so XmlConvert.ToByte fails on "300"
        /// and that raw text lands in xtraProperty while the field keeps its earlier value.
        /// </summary>
        private byte uTimeAvg;
        private byte uTimeMax;
        private byte uTimeMin;
        private ushort uTimeSpct;
        private string uTimeThr;
        private sbyte uTimeTr;
        /// <summary>
        /// Lists the same two privilege names that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };

        #region Properties
        /// <summary>
        /// A2u Count Average Value<br/>
        /// A2uCountAvg is a uint property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public uint A2uCountAvg { get { return a2uCountAvg; } }
        /// <summary>
        /// The first two strings are the property name and the XML attribute name; the second must
        /// match the case labels in LoadFromXml and the names in WriteXml for a value to
        /// round-trip.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count Cumulative Value<br/>
        /// A2uCountCum is a uint property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public uint A2uCountCum { get { return a2uCountCum; } }
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count Maximum Value<br/>
        /// A2uCountMax is a uint property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public uint A2uCountMax { get { return a2uCountMax; } }
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count Minimum Value<br/>
        /// A2uCountMin is a uint property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public uint A2uCountMin { get { return a2uCountMin; } }
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count Periodic Value<br/>
        /// A2uCountPer is a uint property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public uint A2uCountPer { get { return a2uCountPer; } }
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count Rate of Change Value<br/>
        /// A2uCountRate is a double property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public double A2uCountRate { get { return a2uCountRate; } }
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count Samples<br/>
        /// A2uCountSpct is a ushort property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public ushort A2uCountSpct { get { return a2uCountSpct; } }
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count threshold value crossed<br/>
        /// A2uCountThr is a string property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public string A2uCountThr { get { return a2uCountThr; } }
        /// <summary>
        /// The pattern allows up to 57 threshold names, each followed by a comma, then one optional
        /// final name. For "maxCrit,avgWarn" the first group takes "maxCrit," and the last takes
        /// "avgWarn"; an empty string also matches, since both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// A2u Count trend<br/>
        /// A2uCountTr is a int property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public int A2uCountTr { get { return a2uCountTr; } }
        /// <summary>
        /// Trend is a signed int here, unlike the unsigned counters, so XmlConvert.ToInt32 accepts
        /// negative text for it.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only getter for childAction; there is no public property and no meta for it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// The Number of Times Get Cluster Statistics<br/>
        /// Cnt is a ushort property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Cnt is a ushort, so LoadFromXml accepts at most 65535; "70000" fails in
        /// XmlConvert.ToUInt16 and ends up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the statistics metas, DnMeta and RnMeta pass 0 and 256 in the two slots the
        /// others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Index representing a cluster Statistics ROC<br/>
        /// Index is a ushort property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public ushort Index { get { return index; } }
        /// <summary>
        /// IndexMeta is the only meta with AccessType.Naming, matching index's use in MakeRn and in
        /// Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Last Collection Time Offset in millisecond<br/>
        /// LastCollOffset is a uint property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Time of the most recent modification in the object tree<br/>
        /// ModTs is a string property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// The pattern reads four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and
        /// seconds, an optional three-digit fraction and an optional +HH:MM offset. Only ModTs also
        /// lists "defaultValue" and "never" in the next array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Time of the end of reporting interval<br/>
        /// RepIntvEnd is a string property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// Same timestamp pattern as ModTs, with an empty array where ModTs lists its two extra
        /// words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Time of the start of reporting interval<br/>
        /// RepIntvStart is a string property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to three of created,
        /// modified or deleted, comma-separated, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// uTime Average Value<br/>
        /// UTimeAvg is a byte property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public byte UTimeAvg { get { return uTimeAvg; } }
        /// <summary>
        /// The uTime metas use byte or sbyte types, narrower than the range strings they carry.
        /// </summary>
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// uTime Count Maximum Value<br/>
        /// UTimeMax is a byte property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public byte UTimeMax { get { return uTimeMax; } }
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// uTime Minimum Value<br/>
        /// UTimeMin is a byte property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public byte UTimeMin { get { return uTimeMin; } }
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// uTime Samples<br/>
        /// UTimeSpct is a ushort property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public ushort UTimeSpct { get { return uTimeSpct; } }
        /// <summary>
        /// Samples for uTime are a ushort, parsed with XmlConvert.ToUInt16 like the a2u sample
        /// count.
        /// </summary>
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// uTime threshold value crossed<br/>
        /// UTimeThr is a string property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public string UTimeThr { get { return uTimeThr; } }
        /// <summary>
        /// Same threshold-name pattern as A2uCountThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// uTime trend<br/>
        /// UTimeTr is a sbyte property.<br/>
        /// Range: 0-4294967295.
        /// </summary>
        public sbyte UTimeTr { get { return uTimeTr; } }
        /// <summary>
        /// uTimeTr is signed, so LoadFromXml accepts -128 to 127 for it.
        /// </summary>
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Arguments are the class name, the XML element name WriteXml uses by default, the rn
        /// template filled from index, and the list of 24 property metas. ChildAction is not in
        /// that list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist1mo", "infraClusterStatsHist1mo", "HDinfraClusterStats1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { A2uCountAvgMeta, A2uCountCumMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta });

        #endregion

        #region Constructors

        /// <summary>
        /// Every field stays at its default, 0 or null, until LoadFromXml assigns it.
        /// </summary>
        public InfraClusterStatsHist1mo()
        { }

        /// <summary>
        /// Sets the parent link first and then registers with the parent; pMo must not be null,
        /// because AddManagedObject is called on it directly.
        /// </summary>
        public InfraClusterStatsHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes; it does
        /// not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Sets the dirty mask to FLD_MASK0, its low four bits, instead of combining it with the
        /// previous mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Delegates with the element name Meta declares for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraClusterStatsHist1mo", option);
        }

        /// <summary>
        /// Every attribute is gated on WriteXmlOption.All. With Dirty on a dirty object, or any
        /// option other than All, only the bare element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object written with Dirty produces nothing at all, neither the element nor
            // any of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-independently, which is the same form its
                // parsers in LoadFromXml read back.
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as they are, with no check against the threshold
                // pattern in the meta.
                w.WriteAttributeString("a2uCountThr", a2uCountThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction is written even though Meta does not list it.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn and rn come from the base object; dn also feeds the rn fallback below.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the regex removes everything up to and including
                // the last '/' outside square brackets. Balancing group d counts open brackets,
                // and (?(d)(?!)) rejects a '/' inside them. For "uni/x-[p/q]" it yields "x-[p/q]";
                // a dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is the one attribute whose meta is ReadWrite, but it is still written
                // only under All.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeThr", uTimeThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Children go after all attributes, because attributes must be written before any
                // child content of the element.
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));
            }
            // Must stay before WriteEndElement so that the children nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set on this object and passed to each child below, so the whole loaded
            // tree shares it.
            SetHandle(Acihandle);
            // Visits each attribute in document order; a later duplicate-named case overwrites an
            // earlier value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each case parses with the XmlConvert method matching the field's type; any
                    // exception it throws is handled by the catch below.
                    switch (r.Name)
                    {
                        case "a2uCountAvg":
                            {
                                // ToUInt32 throws on "-1" or "abc"; the field then keeps its old
                                // value and the raw text goes to xtraProperty.
                                a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "a2uCountCum":
                            {
                                a2uCountCum = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "a2uCountMax":
                            {
                                a2uCountMax = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "a2uCountMin":
                            {
                                a2uCountMin = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "a2uCountPer":
                            {
                                a2uCountPer = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "a2uCountRate":
                            {
                                a2uCountRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "a2uCountSpct":
                            {
                                // For "70000" XmlConvert.ToUInt16 throws an OverflowException, so
                                // the catch stores "70000" in xtraProperty.
                                a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "a2uCountThr":
                            {
                                // Strings are stored without checking them against the patterns in
                                // the metas.
                                a2uCountThr = r.Value;
                                break;
                            }
                        case "a2uCountTr":
                            {
                                a2uCountTr = XmlConvert.ToInt32(r.Value);
                                break;
                            }
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "cnt":
                            {
                                cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":
                            {
                                // The rn fallback below reads dn as it stands when rn is reached,
                                // so dn only fills an empty rn if its attribute comes earlier in
                                // the element.
                                dn = r.Value;
                                break;
                            }
                        case "index":
                            {
                                // index only holds 0 to 65535, so MakeRn can only produce suffixes
                                // in that range.
                                index = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "lastCollOffset":
                            {
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "repIntvEnd":
                            {
                                repIntvEnd = r.Value;
                                break;
                            }
                        case "repIntvStart":
                            {
                                repIntvStart = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Same bracket-aware stripping as in WriteXml. Given dn
                                // "a/b/HDinfraClusterStats1mo-7" read earlier and an empty rn
                                // attribute, rn becomes "HDinfraClusterStats1mo-7".
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "uTimeAvg":
                            {
                                uTimeAvg = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "uTimeMax":
                            {
                                uTimeMax = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "uTimeMin":
                            {
                                uTimeMin = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "uTimeSpct":
                            {
                                uTimeSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "uTimeThr":
                            {
                                uTimeThr = r.Value;
                                break;
                            }
                        case "uTimeTr":
                            {
                                // XmlConvert.ToSByte rejects "200", so that value goes to
                                // xtraProperty.
                                uTimeTr = XmlConvert.ToSByte(r.Value);
                                break;
                            }
                        default:
                            {
                                // Attributes with no matching case are kept in xtraProperty under
                                // a key from Utils.FirstCharUpper. If Add throws, the catch stores
                                // the value through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Any failure in the cases above ends here: the raw text is stored or
                    // overwritten under the key, and loading goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the method returns with the reader still
            // on the last attribute.
            if (isEmpty)
            {
                return;
            }
            // This relies on each child's LoadFromXml consuming up to its own end element, as this
            // one does, so the first EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class. The cast assumes ClassFactory returns an
                // AciBase, and a failed cast throws, since nothing here catches it.
                AciBase childobj = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // loading throws partway.
                child.Add(childobj);
                childobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For index 5 this yields "HDinfraClusterStats1mo-5", the same shape as Meta's template
        /// with {index} filled in.
        /// </summary>
        public override string MakeRn()
        {
            string retval;
            retval = string.Format("HDinfraClusterStats1mo-{0}", index.ToString());
            return retval;
        }

        /// <summary>
        /// Returns the fixed text "None"; no field of the object affects the result.
        /// </summary>
        public string MakePDn()
        {
            string retval;
            retval = string.Format("None");
            return retval;
        }

        /// <summary>
        /// Four low bits set (binary 1111), the mask MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
    }
}
