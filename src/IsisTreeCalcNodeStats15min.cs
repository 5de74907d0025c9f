/*
 * Converts one fifteen-minute statistics record between XML and typed fields; the record holds two
 * parallel groups of counters, one prefixed leafCount and one spineCount, plus shared interval and
 * bookkeeping values. LoadFromXml fills the fields from the element's attributes and puts unknown
 * or unparsable attributes into xtraProperty. It then builds each nested element through
 * ClassFactory and loads it recursively with the same handle. WriteXml goes the other way,
 * emitting attributes and then children. The static AciPropertyMeta entries and Meta describe each
 * property's XML name, type, access and pattern, but both methods name every attribute directly
 * instead of reading those entries.
 */
using Calranex.Aci;
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Output-only managed object whose private fields are assigned only inside LoadFromXml and
    /// exposed through get-only properties, so a caller cannot change a loaded value through this
    /// class.
    /// </summary>
    public class IsisTreeCalcNodeStats15min : ManagedObject
    {
        /// <summary>
        /// Holds the same five privilege names that are passed to Meta; changing one list without
        /// the other leaves the two disagreeing.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",};

        /// <summary>
        /// Written and parsed like the other attributes, but it has no AciPropertyMeta entry in
        /// Meta, and its property is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text above 65535 (for example "70000") throws
        /// OverflowException; the catch in LoadFromXml then stores the raw text in xtraProperty and
        /// this field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// The leafCount fields match the spineCount fields below one for one in suffix and type; a
        /// change to one group usually needs the same change to the other, to its meta, to WriteXml
        /// and to LoadFromXml.
        /// </summary>
        private uint leafCountAvg;
        private uint leafCountBase;
        private uint leafCountCum;
        private uint leafCountLast;
        private uint leafCountMax;
        private uint leafCountMin;
        private uint leafCountPer;
        /// <summary>
        /// The only floating-point value in the group, read and written with XmlConvert, which uses
        /// invariant formatting, so "2.5" parses while "2,5" fails and goes to xtraProperty.
        /// </summary>
        private double leafCountRate;
        private ushort leafCountSpct;
        /// <summary>
        /// Kept as the raw attribute text; LoadFromXml does not check it against the pattern in
        /// LeafCountThrMeta.
        /// </summary>
        private string leafCountThr;
        /// <summary>
        /// The only signed counter in the group, so text such as "-3" loads here, while the same
        /// text in any uint field fails to parse and ends up in xtraProperty.
        /// </summary>
        private int leafCountTr;
        private uint leafCountTrBase;
        /// <summary>
        /// The three timestamp fields are stored as plain strings and are never parsed into dates,
        /// so their format is whatever the XML held.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private uint spineCountAvg;
        private uint spineCountBase;
        private uint spineCountCum;
        private uint spineCountLast;
        private uint spineCountMax;
        private uint spineCountMin;
        private uint spineCountPer;
        private double spineCountRate;
        private ushort spineCountSpct;
        private string spineCountThr;
        private int spineCountTr;
        private uint spineCountTrBase;
        /// <summary>
        /// Has the four low bits set (binary 1111); MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Each property meta pairs the PascalCase property name with the camelCase attribute name
        /// used in WriteXml and LoadFromXml, along with the CLR type and access type; every entry
        /// except StatusMeta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold words: up to 57 repetitions of a
        /// word followed by a comma, then one optional final word, for at most 58 words, as in
        /// "maxCrit,avgWarn". An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern is year-month-day, a 'T', hours:minutes:seconds, an optional three-digit
        /// fraction and an optional offset written with '+' and two two-digit parts; this meta
        /// alone among the timestamps also carries the words defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",},new string[]{"0-4294967295",});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but it has no extra word list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295",});
        /// <summary>
        /// The only ReadWrite property here; its pattern allows up to three of created, modified
        /// and deleted separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295",});

        /// <summary>
        /// Lists 32 property metas: Cnt, Dn, LastCollOffset, the twelve leafCount entries, ModTs,
        /// RepIntvEnd, RepIntvStart, Rn, the twelve spineCount entries and Status. A property added
        /// to the class needs an entry here as well as in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats15min", "isisTreeCalcNodeStats15min", "CDisisTreeCalcNodeStats15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",}, new AciPropertyMeta[]{CntMeta,DnMeta,LastCollOffsetMeta,LeafCountAvgMeta,LeafCountBaseMeta,LeafCountCumMeta,LeafCountLastMeta,LeafCountMaxMeta,LeafCountMinMeta,LeafCountPerMeta,LeafCountRateMeta,LeafCountSpctMeta,LeafCountThrMeta,LeafCountTrMeta,LeafCountTrBaseMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,SpineCountAvgMeta,SpineCountBaseMeta,SpineCountCumMeta,SpineCountLastMeta,SpineCountMaxMeta,SpineCountMinMeta,SpineCountPerMeta,SpineCountRateMeta,SpineCountSpctMeta,SpineCountThrMeta,SpineCountTrMeta,SpineCountTrBaseMeta,StatusMeta});

        /// <summary>
        /// Returns whatever LoadFromXml last read for the childAction attribute, or null if none
        /// was read.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public uint LeafCountAvg { get { return leafCountAvg; } }
        public uint LeafCountBase { get { return leafCountBase; } }
        public uint LeafCountCum { get { return leafCountCum; } }
        public uint LeafCountLast { get { return leafCountLast; } }
        public uint LeafCountMax { get { return leafCountMax; } }
        public uint LeafCountMin { get { return leafCountMin; } }
        public uint LeafCountPer { get { return leafCountPer; } }
        public double LeafCountRate { get { return leafCountRate; } }
        public ushort LeafCountSpct { get { return leafCountSpct; } }
        public string LeafCountThr { get { return leafCountThr; } }
        public int LeafCountTr { get { return leafCountTr; } }
        public uint LeafCountTrBase { get { return leafCountTrBase; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public uint SpineCountAvg { get { return spineCountAvg; } }
        public uint SpineCountBase { get { return spineCountBase; } }
        public uint SpineCountCum { get { return spineCountCum; } }
        public uint SpineCountLast { get { return spineCountLast; } }
        public uint SpineCountMax { get { return spineCountMax; } }
        public uint SpineCountMin { get { return spineCountMin; } }
        public uint SpineCountPer { get { return spineCountPer; } }
        public double SpineCountRate { get { return spineCountRate; } }
        public ushort SpineCountSpct { get { return spineCountSpct; } }
        public string SpineCountThr { get { return spineCountThr; } }
        public int SpineCountTr { get { return spineCountTr; } }
        public uint SpineCountTrBase { get { return spineCountTrBase; } }

        /// <summary>
        /// Leaves every counter at zero and every string at null until LoadFromXml assigns them.
        /// </summary>
        public IsisTreeCalcNodeStats15min()
        {
        }

        /// <summary>
        /// Links this object to its parent before adding it to the parent's collection, so the
        /// parent receives a child whose back-reference is already set; a null pMo cannot complete
        /// because pMo.AddManagedObject dereferences it.
        /// </summary>
        public IsisTreeCalcNodeStats15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, and in that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so any earlier bits in dirtyMask0 are
        /// replaced by the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the element name "isisTreeCalcNodeStats15min", which matches the second name passed
        /// to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisTreeCalcNodeStats15min", option);
        }

        /// <summary>
        /// Writes one element under the given name. With WriteXmlOption.All every attribute is
        /// written in a fixed order. With Dirty on a dirty object, or with any other option, only
        /// the start element, the children and the end element are written, because every attribute
        /// is guarded by All.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, not even an empty element, so none
            // of its children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountAvg", System.Xml.XmlConvert.ToString(leafCountAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountBase", System.Xml.XmlConvert.ToString(leafCountBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountCum", System.Xml.XmlConvert.ToString(leafCountCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountLast", System.Xml.XmlConvert.ToString(leafCountLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountMax", System.Xml.XmlConvert.ToString(leafCountMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountMin", System.Xml.XmlConvert.ToString(leafCountMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountPer", System.Xml.XmlConvert.ToString(leafCountPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountRate", System.Xml.XmlConvert.ToString(leafCountRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountSpct", System.Xml.XmlConvert.ToString(leafCountSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountThr", leafCountThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountTr", System.Xml.XmlConvert.ToString(leafCountTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("leafCountTrBase", System.Xml.XmlConvert.ToString(leafCountTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, rn is derived from dn by cutting at the last slash
            // that sits outside square brackets: dn "a/b-[x/y]" gives "b-[x/y]", because the
            // balancing group d rejects the slash inside the brackets. If both are empty, rn is
            // written as it is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountAvg", System.Xml.XmlConvert.ToString(spineCountAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountBase", System.Xml.XmlConvert.ToString(spineCountBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountCum", System.Xml.XmlConvert.ToString(spineCountCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountLast", System.Xml.XmlConvert.ToString(spineCountLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountMax", System.Xml.XmlConvert.ToString(spineCountMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountMin", System.Xml.XmlConvert.ToString(spineCountMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountPer", System.Xml.XmlConvert.ToString(spineCountPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountRate", System.Xml.XmlConvert.ToString(spineCountRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountSpct", System.Xml.XmlConvert.ToString(spineCountSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountThr", spineCountThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountTr", System.Xml.XmlConvert.ToString(spineCountTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("spineCountTrBase", System.Xml.XmlConvert.ToString(spineCountTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children must come after all attributes and before the end element, because
            // XmlWriter cannot write attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads all
        /// attributes, then consumes children up to and including the matching end element.
        /// Acihandle is stored on this object and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false and a self-closing element would be mistaken
            // for one with children.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Visits attributes in document order, so for a name that appears twice the later
            // value wins in the typed fields.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Any conversion failure in these cases, whether a format error or an
                            // overflow, goes to the catch below and leaves the field unchanged.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountAvg":
                            this.leafCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountBase":
                            this.leafCountBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountCum":
                            this.leafCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountLast":
                            this.leafCountLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountMax":
                            this.leafCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountMin":
                            this.leafCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountPer":
                            this.leafCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountRate":
                            this.leafCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "leafCountSpct":
                            this.leafCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "leafCountThr":
                            this.leafCountThr = r.Value;
                            break;
                        case "leafCountTr":
                            // Parsed with ToInt32, so values outside the int range overflow into
                            // the catch.
                            this.leafCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "leafCountTrBase":
                            this.leafCountTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // Falling back to dn works only if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still unset and the empty rn is stored
                        // as read.
                        case "rn":
                            // An empty rn is rebuilt from the last segment of dn. The pattern
                            // removes everything up to the final slash, so dn "a/b/c" yields
                            // rn "c". A dn with no slash is kept whole.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "spineCountAvg":
                            this.spineCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountBase":
                            this.spineCountBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountCum":
                            this.spineCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountLast":
                            this.spineCountLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountMax":
                            this.spineCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountMin":
                            this.spineCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountPer":
                            this.spineCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountRate":
                            this.spineCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "spineCountSpct":
                            this.spineCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "spineCountThr":
                            this.spineCountThr = r.Value;
                            break;
                        case "spineCountTr":
                            this.spineCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "spineCountTrBase":
                            this.spineCountTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are keyed by their name with the first letter
                            // uppercased, for example "fooBar" becomes "FooBar"; Add throws if
                            // that key already exists, and the catch then overwrites the entry
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Handles every failure in the switch the same way, whether a bad number or a
                    // duplicate extra key, by storing the raw text through the indexer, which adds
                    // or replaces and so does not throw again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's remaining content.
            if (isEmptyElement)
                return;

            // Each child's own LoadFromXml consumes through its end element, or stops at once for
            // a self-closing child, so the first EndElement seen in this loop belongs to this
            // object.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The element name chooses the concrete type through ClassFactory; the cast throws
                // InvalidCastException if the created object is not an AciBase.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its LoadFromXml throws, the partly
                // loaded child stays in the collection and the exception leaves this method.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Always returns the literal "None", whatever dn, rn or any other field holds.
        /// </summary>
        public string MakePDn()
        {
        return string.Format("None");
        }
    }
}
