/*
 * Maps one XML element into a fixed set of statistics fields and writes those fields back out as
 * XML attributes, with static metadata describing each attribute's type, access and allowed
 * pattern. LoadFromXml fills the private fields from the element's attributes, then builds child
 * objects through ClassFactory for each nested element. The public getters only read those fields,
 * and no shown code other than LoadFromXml assigns them. WriteXml emits the same attribute names
 * and then delegates nested content to childWriteXml, while MakeRn rebuilds the relative name from
 * index in the same shape as the template in Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Instances hold a read-only snapshot of one record: every statistic comes from parsed XML and
    /// none has a setter.
    /// </summary>
    public class IsisTreeCalcNodeStatsHist5min : ManagedObject
    {
        /// <summary>
        /// Lists the same five privilege names as the privilege array passed to Meta below; the two
        /// are separate literals, so a change to one must be copied to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",};

        /// <summary>
        /// Each *Meta field pairs a property name with its XML attribute name and CLR type; the
        /// `new` modifier hides same-named static members inherited from ManagedObject. The CLR
        /// type here must agree with the XmlConvert call used for the attribute in LoadFromXml,
        /// which is ToUInt16 for cnt.
        /// </summary>
        public new static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Dn and Rn are the only properties here that pass 0 and 256 in the two arguments the
        /// other properties leave null.
        /// </summary>
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Index is the only property marked Naming; its value fills the {index} slot of the name
        /// template in Meta and is what MakeRn formats.
        /// </summary>
        public new static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The rate properties are the only Double-typed statistics, so they are parsed and written
        /// with the XmlConvert double overloads rather than the integer ones.
        /// </summary>
        public new static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern accepts a comma-separated list of the listed names: up to 57 name-plus-comma
        /// groups followed by at most one more name, so "maxCrit,avgWarn" matches as one group and
        /// a trailing name.
        /// </summary>
        public new static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The Tr properties are signed int while the other counters are unsigned, so a negative
        /// value such as "-4" parses here but would fail for an unsigned field.
        /// </summary>
        public new static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern describes a timestamp of four-digit year, month 01-12, day 00-31, a T, hours
        /// 00-23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset. This property alone also carries the names "defaultValue" and "never" in the
        /// list that follows the pattern.
        /// </summary>
        public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but with an empty name list in place of
        /// "defaultValue" and "never".
        /// </summary>
        public new static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public new static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Ties the class to its XML element name "isisTreeCalcNodeStatsHist5min" and to the name
        /// template "HDisisTreeCalcNodeStats5min-{index}", marked OutputOnly. childAction is read
        /// and written as an attribute but has no entry in this property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStatsHist5min", "isisTreeCalcNodeStatsHist5min", "HDisisTreeCalcNodeStats5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] { CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,LeafCountAvgMeta,LeafCountCumMeta,LeafCountMaxMeta,LeafCountMinMeta,LeafCountPerMeta,LeafCountRateMeta,LeafCountSpctMeta,LeafCountThrMeta,LeafCountTrMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,SpineCountAvgMeta,SpineCountCumMeta,SpineCountMaxMeta,SpineCountMinMeta,SpineCountPerMeta,SpineCountRateMeta,SpineCountSpctMeta,SpineCountThrMeta,SpineCountTrMeta,StatusMeta, });

        /// <summary>
        /// Filled from the childAction attribute during loading and written back only under
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;

        private ushort cnt;

        private ushort index;

        private uint lastCollOffset;

        private uint leafCountAvg;

        private uint leafCountCum;

        private uint leafCountMax;

        private uint leafCountMin;

        private uint leafCountPer;

        private Double leafCountRate;

        private ushort leafCountSpct;

        private string leafCountThr;

        private int leafCountTr;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private uint spineCountAvg;

        private uint spineCountCum;

        private uint spineCountMax;

        private uint spineCountMin;

        private uint spineCountPer;

        private Double spineCountRate;

        private ushort spineCountSpct;

        private string spineCountThr;

        private int spineCountTr;

        /// <summary>
        /// MarkDirty assigns this whole constant to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyMap;
        /// <summary>
        /// Leaves every field at its default (zero for numbers, null for strings) until LoadFromXml
        /// runs.
        /// </summary>
        public IsisTreeCalcNodeStatsHist5min() {
        }

        /// <summary>
        /// Records the parent before registering this object in the parent's collection, so the
        /// parent link is already set when AddManagedObject receives the object.
        /// </summary>
        public IsisTreeCalcNodeStatsHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <exclude/>
        public override void MarkDirty() {
            // Assigns the mask instead of OR-ing it, so any bits previously held in dirtyMask0 are
            // replaced by FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposed as protected internal rather than public, unlike the statistics getters below.
        /// </summary>
        protected internal string ChildAction { get { return childAction;} }

        /// <summary>
        /// Every getter below returns its backing field unchanged; values stay at their defaults
        /// for attributes that were absent or failed to parse.
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public uint LeafCountAvg { get { return leafCountAvg; } }

        public uint LeafCountCum { get { return leafCountCum; } }

        public uint LeafCountMax { get { return leafCountMax; } }

        public uint LeafCountMin { get { return leafCountMin; } }

        public uint LeafCountPer { get { return leafCountPer; } }

        public Double LeafCountRate { get { return leafCountRate; } }

        public ushort LeafCountSpct { get { return leafCountSpct; } }

        public string LeafCountThr { get { return leafCountThr; } }

        public int LeafCountTr { get { return leafCountTr; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public uint SpineCountAvg { get { return spineCountAvg; } }

        public uint SpineCountCum { get { return spineCountCum; } }

        public uint SpineCountMax { get { return spineCountMax; } }

        public uint SpineCountMin { get { return spineCountMin; } }

        public uint SpineCountPer { get { return spineCountPer; } }

        public Double SpineCountRate { get { return spineCountRate; } }

        public ushort SpineCountSpct { get { return spineCountSpct; } }

        public string SpineCountThr { get { return spineCountThr; } }

        public int SpineCountTr { get { return spineCountTr; } }

        /// <summary>
        /// Appends straight to the inherited child collection without calling
        /// SetParentManagedObject, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own element name and forwards to the overload that takes an explicit
        /// local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisTreeCalcNodeStatsHist5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under WriteXmlOption.Dirty, an object that is not dirty produces no output at all,
            // not even an empty element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
               return;
            }

            // From here on, every attribute is guarded by option == All, so any other option (for
            // example Dirty on a dirty object) yields an element with no attributes, holding only
            // what childWriteXml writes.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                // childAction is written even though Meta has no property entry for it.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(this.leafCountAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountCum", XmlConvert.ToString(this.leafCountCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountMax", XmlConvert.ToString(this.leafCountMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountMin", XmlConvert.ToString(this.leafCountMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountPer", XmlConvert.ToString(this.leafCountPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountRate", XmlConvert.ToString(this.leafCountRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(this.leafCountSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountThr", this.leafCountThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountTr", XmlConvert.ToString(this.leafCountTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, the relative name is taken from dn. The
                // pattern consumes the longest prefix that ends in "/" outside square brackets:
                // the named group d is pushed on "[" and popped on "]", and (?(d)(?!)) rejects any
                // cut point left inside brackets. For example,
                // "sys/inst-[a/b]/HDisisTreeCalcNodeStats5min-3" becomes
                // "HDisisTreeCalcNodeStats5min-3", because the slash inside [a/b] is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(this.spineCountAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountCum", XmlConvert.ToString(this.spineCountCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountMax", XmlConvert.ToString(this.spineCountMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountMin", XmlConvert.ToString(this.spineCountMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountPer", XmlConvert.ToString(this.spineCountPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountRate", XmlConvert.ToString(this.spineCountRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(this.spineCountSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountThr", this.spineCountThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountTr", XmlConvert.ToString(this.spineCountTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once it is positioned on an attribute node; reading it later would send an
            // empty element into the child loop.
            bool emptyElement = r.IsEmptyElement;
            // The handle is stored first and the same handle is passed to each child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively against the XML attribute
                    // names; any name not listed falls to the default case.
                    switch (r.Name)
                    {
                        case "childAction": 
                            this.childAction = r.Value;
                           break;
                        case "cnt": 
                            // A value outside the ushort range, such as "70000", makes XmlConvert
                            // throw an overflow exception. The catch below then stores the raw
                            // text under "Cnt" in xtraProperty and leaves cnt at its earlier
                            // value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                           break;
                        case "dn": 
                            this.dn = r.Value;
                           break;
                        case "index": 
                            this.index = XmlConvert.ToUInt16(r.Value);
                           break;
                        case "lastCollOffset": 
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "leafCountAvg": 
                            this.leafCountAvg = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "leafCountCum": 
                            this.leafCountCum = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "leafCountMax": 
                            this.leafCountMax = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "leafCountMin": 
                            this.leafCountMin = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "leafCountPer": 
                            this.leafCountPer = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "leafCountRate": 
                            this.leafCountRate = XmlConvert.ToDouble(r.Value);
                           break;
                        case "leafCountSpct": 
                            this.leafCountSpct = XmlConvert.ToUInt16(r.Value);
                           break;
                        case "leafCountThr": 
                            this.leafCountThr = r.Value;
                           break;
                        case "leafCountTr": 
                            // Parses as a signed 32-bit value, so "-4" is accepted here while the
                            // same text fails in the ToUInt32 cases above.
                            this.leafCountTr = XmlConvert.ToInt32(r.Value);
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
                            // An empty rn is derived from this.dn only if the dn attribute came
                            // earlier in the element; if rn comes first, dn is still unset and the
                            // empty value is kept as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                           break;
                        case "spineCountAvg": 
                            this.spineCountAvg = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "spineCountCum": 
                            this.spineCountCum = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "spineCountMax": 
                            this.spineCountMax = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "spineCountMin": 
                            this.spineCountMin = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "spineCountPer": 
                            this.spineCountPer = XmlConvert.ToUInt32(r.Value);
                           break;
                        case "spineCountRate": 
                            this.spineCountRate = XmlConvert.ToDouble(r.Value);
                           break;
                        case "spineCountSpct": 
                            this.spineCountSpct = XmlConvert.ToUInt16(r.Value);
                           break;
                        case "spineCountThr": 
                            this.spineCountThr = r.Value;
                           break;
                        case "spineCountTr": 
                            this.spineCountTr = XmlConvert.ToInt32(r.Value);
                           break;
                        case "status": 
                            this.status = r.Value;
                           break;
                        default:
                           // Unknown attributes are kept in xtraProperty under the name with its
                           // first character uppercased, so "fooBar" is stored as "FooBar". Add
                           // throws if that key already exists, which sends control to the catch
                           // block.
                           this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                     }
                }
                catch (Exception e) {
                    // Catches both parse failures and duplicate keys from the default case, using
                    // the indexer so a repeated key is overwritten instead of throwing again. As a
                    // result, the last value read for a name is the one kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content to read, and reading further would consume the
            // parent's following nodes.
            if (emptyElement) return;

            // The first end tag reached here closes this element. This relies on each child's
            // LoadFromXml consuming its own subtree through its end tag; otherwise a child's end
            // tag would stop this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the concrete type, and the object is added to child
                // before it loads, so it is already in the collection when its own attributes and
                // children are parsed.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Formats the naming property into the template from Meta, so an index of 3 gives
        /// "HDisisTreeCalcNodeStats5min-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisTreeCalcNodeStats5min-{0}",index.ToString());
        }

        /// <summary>
        /// Returns the literal "None" without using any field of the object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
