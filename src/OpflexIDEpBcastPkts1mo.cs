/*
 * Holds one read-only statistics record that is loaded from XML and written back out as XML.
 * LoadFromXml walks the element's attributes into the typed fields, keeps anything it cannot map
 * or parse in xtraProperty, then builds a child object through ClassFactory for each nested
 * element and recurses into it. WriteXml goes the other way: it emits the fields as attributes in
 * a fixed order and then hands the children to childWriteXml. The static AciPropertyMeta fields
 * describe each attribute's type, access and pattern, and Meta gathers them for the class. No
 * property has a setter, so an instance holds only default values until LoadFromXml has run, and
 * both paths derive an empty rn from dn in the same way.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    /// Uses the dn, rn, status, child, xtraProperty and dirtyMask0 members inherited from
    /// ManagedObject, which this class reads and writes but does not declare.
    /// </summary>
    public class OpflexIDEpBcastPkts1mo : ManagedObject {
        
        /// <summary>
        /// Hides the base member of the same name with new. The same single privilege string is
        /// repeated in the Meta construction below, so changing one does not change the other.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and CLR type.
        /// That attribute name must match both the case label in LoadFromXml and the name passed to
        /// WriteAttributeString, because nothing in this class ties the three together.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries that fill the two slots after the access type, with 0 and
        /// 256; every other meta leaves both null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a T,
        /// an hour from 00 to 23, minutes and seconds from 00 to 59, an optional dot with three
        /// digits, and an optional +hh:mm offset. ModTs is the only meta with a non-empty list
        /// after the pattern, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern, with an empty list after
        /// it. The fields behind all three are plain strings, and LoadFromXml copies the text
        /// without checking it against the pattern.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Each Rx meta from here to RxTrBase has a Tx twin further down with the same CLR type and
        /// the same slot values, so the two groups stay parallel entry for entry.
        /// </summary>
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// RxRate is the only Rx entry typed double. It is parsed and written through XmlConvert,
        /// which is culture-invariant, so a dot is the decimal separator whatever the machine's
        /// locale.
        /// </summary>
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The threshold pattern allows up to 57 names from the fixed word set, each followed by a
        /// comma, then at most one more name, for 58 entries at most. An empty string also fits,
        /// because both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// RxTr and TxTr are the only signed 64-bit values here and are read with ToInt64, so an
        /// attribute such as -5 loads normally. The same text on a ulong field would make ToUInt64
        /// throw and land in the catch branch.
        /// </summary>
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the single ReadWrite entry. Its pattern takes up to two of created, modified
        /// or deleted, each followed by a comma, and then at most one more, as in created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The Tx metas follow the Rx block in the same order: Avg, Base, Cum, Last, Max, Min, Per,
        /// Rate, Spct, Thr, Tr, TrBase.
        /// </summary>
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Repeats the RxThr pattern text word for word as a separate literal, so editing one
        /// pattern leaves the other as it was.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Collects the 32 property metas in alphabetical order of attribute name, the same order
        /// WriteXml uses, except that WriteXml writes childAction first. childAction is read and
        /// written as an attribute but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts1mo", "opflexIDEpBcastPkts1mo", "CDopflexIDEpBcastPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
                    CntMeta, 
                    DnMeta, 
                    LastCollOffsetMeta, 
                    ModTsMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    RxAvgMeta, 
                    RxBaseMeta, 
                    RxCumMeta, 
                    RxLastMeta, 
                    RxMaxMeta, 
                    RxMinMeta, 
                    RxPerMeta, 
                    RxRateMeta, 
                    RxSpctMeta, 
                    RxThrMeta, 
                    RxTrMeta, 
                    RxTrBaseMeta, 
                    StatusMeta, 
                    TxAvgMeta, 
                    TxBaseMeta, 
                    TxCumMeta, 
                    TxLastMeta, 
                    TxMaxMeta, 
                    TxMinMeta, 
                    TxPerMeta, 
                    TxRateMeta, 
                    TxSpctMeta, 
                    TxThrMeta, 
                    TxTrMeta, 
                    TxTrBaseMeta});
        
        /// <summary>
        /// Set only from the childAction attribute and exposed through a protected internal getter,
        /// so outside this assembly only derived classes can read it.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Parsed with ToUInt16, so only 0 to 65535 loads. Larger or non-numeric text leaves the
        /// field unchanged and goes into xtraProperty instead.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// Parsed with ToUInt32; it stays 0 when the attribute is absent.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart keep the raw attribute text and stay null until
        /// loaded. No conversion to a date type happens anywhere in this class.
        /// </summary>
        private string modTs;
        
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// The Rx counters are unsigned 64-bit values filled by XmlConvert.ToUInt64. Each stays 0
        /// until its attribute is read, and a value that fails to parse keeps whatever the field
        /// held before.
        /// </summary>
        private ulong rxAvg;
        
        private ulong rxBase;
        
        private ulong rxCum;
        
        private ulong rxLast;
        
        private ulong rxMax;
        
        private ulong rxMin;
        
        private ulong rxPer;
        
        private double rxRate;
        
        /// <summary>
        /// Same 0 to 65535 range as cnt, since it is read with ToUInt16.
        /// </summary>
        private ushort rxSpct;
        
        /// <summary>
        /// Kept as raw text; the comma-separated threshold pattern in RxThrMeta is not applied when
        /// loading.
        /// </summary>
        private string rxThr;
        
        /// <summary>
        /// Signed, unlike the other Rx counters, so negative text parses.
        /// </summary>
        private long rxTr;
        
        private ulong rxTrBase;
        
        /// <summary>
        /// The Tx fields mirror the Rx fields above in type and handling, one for one.
        /// </summary>
        private ulong txAvg;
        
        private ulong txBase;
        
        private ulong txCum;
        
        private ulong txLast;
        
        private ulong txMax;
        
        private ulong txMin;
        
        private ulong txPer;
        
        private double txRate;
        
        private ushort txSpct;
        
        private string txThr;
        
        private long txTr;
        
        private ulong txTrBase;
        
        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 outright, so a call replaces any bits set
        /// earlier instead of adding to them.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        /// <summary>
        /// Leaves every field at its default and attaches the object to no parent, unlike the
        /// overload below.
        /// </summary>
        public OpflexIDEpBcastPkts1mo() {
        }

        /// <summary>
        /// Links both directions: the parent is recorded on this object first, then this object is
        /// registered with the parent. A null pMo cannot get past the second call, because that
        /// call dereferences pMo.
        /// </summary>
        public OpflexIDEpBcastPkts1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Overwrites the whole mask, not a single field's bit, so the object counts as changed
            // as a whole.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// The public properties are getters only; the backing fields change solely through
        /// LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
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
        
        public ulong RxAvg {
            get {
                return this.rxAvg;
            }
        }
        
        public ulong RxBase {
            get {
                return this.rxBase;
            }
        }
        
        public ulong RxCum {
            get {
                return this.rxCum;
            }
        }
        
        public ulong RxLast {
            get {
                return this.rxLast;
            }
        }
        
        public ulong RxMax {
            get {
                return this.rxMax;
            }
        }
        
        public ulong RxMin {
            get {
                return this.rxMin;
            }
        }
        
        public ulong RxPer {
            get {
                return this.rxPer;
            }
        }
        
        public double RxRate {
            get {
                return this.rxRate;
            }
        }
        
        public ushort RxSpct {
            get {
                return this.rxSpct;
            }
        }
        
        public string RxThr {
            get {
                return this.rxThr;
            }
        }
        
        public long RxTr {
            get {
                return this.rxTr;
            }
        }
        
        public ulong RxTrBase {
            get {
                return this.rxTrBase;
            }
        }
        
        public ulong TxAvg {
            get {
                return this.txAvg;
            }
        }
        
        public ulong TxBase {
            get {
                return this.txBase;
            }
        }
        
        public ulong TxCum {
            get {
                return this.txCum;
            }
        }
        
        public ulong TxLast {
            get {
                return this.txLast;
            }
        }
        
        public ulong TxMax {
            get {
                return this.txMax;
            }
        }
        
        public ulong TxMin {
            get {
                return this.txMin;
            }
        }
        
        public ulong TxPer {
            get {
                return this.txPer;
            }
        }
        
        public double TxRate {
            get {
                return this.txRate;
            }
        }
        
        public ushort TxSpct {
            get {
                return this.txSpct;
            }
        }
        
        public string TxThr {
            get {
                return this.txThr;
            }
        }
        
        public long TxTr {
            get {
                return this.txTr;
            }
        }
        
        public ulong TxTrBase {
            get {
                return this.txTrBase;
            }
        }

        /// <summary>
        /// Appends straight to the child list. Unlike the parent-taking constructor, it does not
        /// record a parent on mo and does not check whether mo is already in the list.
        /// </summary>
        public void AddChild(global::Calranex.Aci.ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the class's own element name; callers that need a different tag call the
            // overload that takes localName.
            this.WriteXml(w, "opflexIDEpBcastPkts1mo", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing at all, not even its children,
            // because the return comes before WriteStartElement.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is gated on option being All. Under any other option the
            // element is written with no attributes and holds only what childWriteXml adds.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert turns numbers into culture-invariant text, the same form the matching
                // XmlConvert call in LoadFromXml reads back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                // dn comes from the base class and is written exactly as held, including when it
                // was never loaded.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // A set rn is written as is; an empty rn with a non-empty dn is derived from dn;
                // when both are empty, the empty rn is written. The pattern consumes characters
                // from the start while counting square brackets with the balancing group d, and it
                // accepts a slash only when every bracket is closed. The greedy match therefore
                // ends at the last slash outside brackets. For uni/tn-a/ap-[x/y], the slash inside
                // the brackets is skipped, uni/tn-a/ is removed and ap-[x/y] is written.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && string.IsNullOrEmpty(this.dn))==false) 
                                    ? (string.IsNullOrEmpty(this.rn) 
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn) : this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(this.rxAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxBase", System.Xml.XmlConvert.ToString(this.rxBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(this.rxCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxLast", System.Xml.XmlConvert.ToString(this.rxLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(this.rxMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(this.rxMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(this.rxPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(this.rxRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(this.rxSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxThr", this.rxThr);
            }
            if ((option == WriteXmlOption.All))
            {
                // Written with the signed overload, so a negative rxTr comes out with its minus
                // sign.
                w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(this.rxTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rxTrBase", System.Xml.XmlConvert.ToString(this.rxTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                // status belongs to the base class and is the one writable property named in Meta,
                // yet it is still emitted only under All, like the read-only ones.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(this.txAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txBase", System.Xml.XmlConvert.ToString(this.txBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(this.txCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txLast", System.Xml.XmlConvert.ToString(this.txLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(this.txMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(this.txMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(this.txPer));
            }
            if ((option == WriteXmlOption.All))
            {
                // Written the same way as rxRate, so the two rates keep one text format.
                w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(this.txRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(this.txSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txThr", this.txThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(this.txTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("txTrBase", System.Xml.XmlConvert.ToString(this.txTrBase));
            }
            // Children come after all attributes because XmlWriter accepts attributes only before
            // any content of the open element.
            this.childWriteXml(w, option);
            // When childWriteXml wrote nothing, XmlWriter closes the element in the short
            // self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes and, unless the
        /// element is empty, loads the child elements, leaving the reader on this element's end tag
        /// for the caller's next Read to pass.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, global::Calranex.Aci.AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement only describes
            // element nodes and reports false once the reader sits on an attribute.
            bool c = r.IsEmptyElement;
            // Stores the handle even when it is null; the same handle is later passed to every
            // child.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order. That matters for rn, whose fallback reads
            // this.dn as it stands at the moment rn is reached.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The switch compares names ordinally and case-sensitively, so CNT or Cnt goes
                    // to the default branch rather than to the cnt case.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            // Text outside 0 to 65535, or text that is not numeric, makes ToUInt16
                            // throw. For cnt="70000", cnt stays unchanged and the catch stores
                            // "70000" under the key Utils.FirstCharUpper makes from cnt.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            // Assigned before any later rn in the same element, so an rn that
                            // follows can fall back on it.
                            this.dn = r.Value;
                            break;
                        
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Works only if dn has already been read. An empty rn with a dn
                            // present becomes dn's last segment outside brackets, as in WriteXml.
                            // A dn with no slash outside brackets is kept whole, because the
                            // pattern finds no match and Regex.Replace returns its input
                            // unchanged.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && string.IsNullOrEmpty(this.dn))==false) ? 
                                (string.IsNullOrEmpty(r.Value) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value) : r.Value;
                            break;
                        
                        case "rxAvg":
                            this.rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxBase":
                            this.rxBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxCum":
                            this.rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxLast":
                            this.rxLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxMax":
                            this.rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxMin":
                            this.rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxPer":
                            this.rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rxRate":
                            this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "rxSpct":
                            this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "rxThr":
                            this.rxThr = r.Value;
                            break;
                        
                        case "rxTr":
                            // ToInt64 accepts a leading minus, so negative values load here
                            // instead of going to the catch branch.
                            this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "rxTrBase":
                            this.rxTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "status":
                            // Loaded as raw text, like the other string fields; the
                            // created/modified/deleted pattern in StatusMeta is not checked here.
                            this.status = r.Value;
                            break;
                        
                        case "txAvg":
                            this.txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txBase":
                            this.txBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txCum":
                            this.txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txLast":
                            this.txLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txMax":
                            this.txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txMin":
                            this.txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txPer":
                            this.txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "txRate":
                            this.txRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "txSpct":
                            this.txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "txThr":
                            this.txThr = r.Value;
                            break;
                        
                        case "txTr":
                            // Signed like rxTr, so it takes the same negative range.
                            this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "txTrBase":
                            this.txTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        default:
                            // Unrecognised attributes are kept by name, with the first letter
                            // upper-cased, so they survive a round trip. A second attribute that
                            // maps to the same key goes through Add again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a conversion or from the Add in the default branch lands
                    // here. The raw text is then stored through the indexer under the same derived
                    // key, and the typed field keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (c)
            {
                return;
            }
            // Each Read steps to the next node at this level, or past the node a child's
            // LoadFromXml stopped on.
            while(r.Read())
            {
                // The first end tag met here is this element's own, as long as each child's
                // LoadFromXml stops on or inside its own element, as this one does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                // Skips whitespace, text, comments and any other non-element nodes without storing
                // them.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone decides the child's type. The child is added to the list
                // before it loads, so if its LoadFromXml throws, the partly loaded child is
                // already in the list.
                AciBase aci = ClassFactory.CreateObject(r.Name);
                this.child.Add(aci);
                // Passes the same handle down, so the whole loaded subtree shares it.
                aci.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Constructs partial distinguished name of this managed object without knowledge of its parent.
        /// </summary>
        /// <returns>partial distinguished name of its own</returns>
        public string MakePDn() {
            // String.Format with no arguments returns its format text unchanged, so the result is
            // always the literal None, whatever dn, rn or any field holds.
            return String.Format("None");
        }
    }
}
