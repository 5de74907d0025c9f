/*
 * Holds one read-only record of rxPkt and txPkt statistics and their reporting interval, filled
 * from XML and written back as XML. LoadFromXml copies each known attribute into its private
 * field, stores any other or unparsable attribute in xtraProperty, and then loads nested elements
 * as children. WriteXml emits the same fields as attributes, followed by the children. The getters
 * only read these fields, so the values stay at their defaults until LoadFromXml has run. The
 * static metas describe each property's XML name, type and access rights.
 */
#pragma warning disable 1591

using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// This is an auto generated class for Calranex APIC.
    /// </summary>
    public class FabricAcTxRx1year : ManagedObject
    {
        /// <summary>
        /// Round-tripped by LoadFromXml and WriteXml like the other fields, but it is the only one
        /// exposed as protected internal and the only one with no entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 throws, leaves this field
        /// unchanged, and is kept in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Each rxPkt statistic has a txPkt twin of the same type. Most are ulong; Rate is double,
        /// Spct is ushort, Thr is string and Tr is signed long.
        /// </summary>
        private ulong rxPktAvg;
        private ulong rxPktBase;
        private ulong rxPktCum;
        private ulong rxPktLast;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        private ushort rxPktSpct;
        private string rxPktThr;
        /// <summary>
        /// The only signed counters in the class are rxPktTr and txPktTr. They are parsed with
        /// ToInt64, so a leading minus sign is accepted here where the ulong fields would reject
        /// it.
        /// </summary>
        private long rxPktTr;
        private ulong rxPktTrBase;
        /// <summary>
        /// Mirrors the rxPkt group field for field; any change to one group should be made to the
        /// other in all four places: field, meta, WriteXml and LoadFromXml.
        /// </summary>
        private ulong txPktAvg;
        private ulong txPktBase;
        private ulong txPktCum;
        private ulong txPktLast;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        private ulong txPktTrBase;
        /// <summary>
        /// Read only by MarkDirty, which assigns it whole to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// A separate array from the privilege list passed to Meta, so changing this one does not
        /// change what Meta reports.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each meta pairs the C# property name with its XML attribute name, CLR type and access
        /// type. StatusMeta is the only ReadWrite one; every other property here is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a timestamp of the form four-digit year, two-digit month and day,
        /// 'T', hours:minutes:seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset. ModTsMeta is the only meta with a non-empty list in that slot; RepIntvEnd and
        /// RepIntvStart reuse the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern matches a comma-separated list of names from the fixed set: up to 57 names
        /// each followed by a comma, then at most one more, so at most 58 names and possibly none.
        /// TxPktThrMeta uses the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted, separated by commas,
        /// or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The property metas are listed in alphabetical order of XML name, the same order WriteXml
        /// uses after childAction. The separate new string array holds the privileges given to
        /// Meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx1year", "fabricAcTxRx1year", "CDfabricAcTxRx1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta});

        /// <summary>
        /// Every property is get-only, so outside code cannot change the statistics; they are set
        /// only inside this class, by LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong RxPktAvg { get { return rxPktAvg; } }
        public ulong RxPktBase { get { return rxPktBase; } }
        public ulong RxPktCum { get { return rxPktCum; } }
        public ulong RxPktLast { get { return rxPktLast; } }
        public ulong RxPktMax { get { return rxPktMax; } }
        public ulong RxPktMin { get { return rxPktMin; } }
        public ulong RxPktPer { get { return rxPktPer; } }
        public double RxPktRate { get { return rxPktRate; } }
        public ushort RxPktSpct { get { return rxPktSpct; } }
        public string RxPktThr { get { return rxPktThr; } }
        public long RxPktTr { get { return rxPktTr; } }
        public ulong RxPktTrBase { get { return rxPktTrBase; } }
        public ulong TxPktAvg { get { return txPktAvg; } }
        public ulong TxPktBase { get { return txPktBase; } }
        public ulong TxPktCum { get { return txPktCum; } }
        public ulong TxPktLast { get { return txPktLast; } }
        public ulong TxPktMax { get { return txPktMax; } }
        public ulong TxPktMin { get { return txPktMin; } }
        public ulong TxPktPer { get { return txPktPer; } }
        public double TxPktRate { get { return txPktRate; } }
        public ushort TxPktSpct { get { return txPktSpct; } }
        public string TxPktThr { get { return txPktThr; } }
        public long TxPktTr { get { return txPktTr; } }
        public ulong TxPktTrBase { get { return txPktTrBase; } }

        #region Constructors

        /// <summary>
        /// Leaves every numeric field at zero and every string at null until LoadFromXml fills
        /// them.
        /// </summary>
        public FabricAcTxRx1year()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// both directions of the link exist once construction ends. It expects a non-null pMo.
        /// </summary>
        public FabricAcTxRx1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Assigns rather than ORs, so any bits set in dirtyMask0 beforehand are replaced by
        /// exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the inherited child list only; unlike the parenting constructor, it does not
        /// call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes object properties using XmlWriter on specified node based on WriteXmlOption.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name fabricAcTxRx1year, which is also the XML name recorded
            // in Meta.
            WriteXml(w, "fabricAcTxRx1year", option);
        }

        /// <summary>
        /// Writes object properties using XmlWriter on specified node based on WriteXmlOption.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, nothing is written at all, not even the
            // children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            // Every attribute below is guarded by option == All. Under any other option the
            // element is written empty of attributes, holding only what childWriteXml adds.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // childAction is written first and is not in Meta's property list.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // The cast matches the field's own type and selects the XmlConvert.ToString
                // overload. That overload produces the culture-independent text that LoadFromXml's
                // ToUInt16 reads back.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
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
                // When rn is empty but dn is set, the regex strips from the start of dn up to the
                // last '/' that lies outside square brackets; the balancing group d counts open
                // brackets. For dn "uni/tn-a/ap-[x/y]", the removed prefix is "uni/tn-a/" and rn
                // becomes "ap-[x/y]", because the slash inside the brackets is at depth one and
                // cannot end the match.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktAvg", XmlConvert.ToString((ulong) rxPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktBase", XmlConvert.ToString((ulong) rxPktBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktCum", XmlConvert.ToString((ulong) rxPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktLast", XmlConvert.ToString((ulong) rxPktLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktMax", XmlConvert.ToString((ulong) rxPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktMin", XmlConvert.ToString((ulong) rxPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktPer", XmlConvert.ToString((ulong) rxPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktRate", XmlConvert.ToString((double) rxPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktSpct", XmlConvert.ToString((ushort) rxPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktThr", rxPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktTr", XmlConvert.ToString((long) rxPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktTrBase", XmlConvert.ToString((ulong) rxPktTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // status is an inherited field written as stored; nothing here checks it against
                // StatusMeta's pattern.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktAvg", XmlConvert.ToString((ulong) txPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktBase", XmlConvert.ToString((ulong) txPktBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktCum", XmlConvert.ToString((ulong) txPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktLast", XmlConvert.ToString((ulong) txPktLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktMax", XmlConvert.ToString((ulong) txPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktMin", XmlConvert.ToString((ulong) txPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktPer", XmlConvert.ToString((ulong) txPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktRate", XmlConvert.ToString((double) txPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktSpct", XmlConvert.ToString((ushort) txPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktThr", txPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktTr", XmlConvert.ToString((long) txPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktTrBase", XmlConvert.ToString((ulong) txPktTrBase));
            }
            // Children must come after all attributes and before WriteEndElement, because
            // XmlWriter rejects an attribute written after element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads instance data from XmlReader.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports on the element.
            bool IsEmpty = r.IsEmptyElement;
            // Stored first so that the same handle is also passed to each child in the loop below.
            SetHandle(Acihandle);
            // Visits every attribute of the current element in document order; each one is handled
            // on its own, so one bad value does not stop the rest.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly and case-sensitively; an attribute named with
                    // other casing falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, cnt="70000" exceeds the ushort maximum of 65535.
                            // ToUInt16 throws, cnt keeps its earlier value, and the catch block
                            // records the text in xtraProperty.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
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
                            // Falls back to deriving rn from dn, with the same regex WriteXml
                            // uses. This depends on order: if rn arrives empty before dn in the
                            // attribute list, dn is not yet set and rn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxPktAvg":
                            rxPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktBase":
                            rxPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktCum":
                            rxPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktLast":
                            rxPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMax":
                            rxPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMin":
                            rxPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktPer":
                            rxPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktRate":
                            rxPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxPktSpct":
                            rxPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxPktThr":
                            rxPktThr = r.Value;
                            break;
                        case "rxPktTr":
                            rxPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxPktTrBase":
                            rxPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            // Taken verbatim; StatusMeta's pattern is not applied here.
                            status = r.Value;
                            break;
                        case "txPktAvg":
                            txPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktBase":
                            txPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktCum":
                            txPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktLast":
                            txPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMax":
                            txPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMin":
                            txPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktPer":
                            txPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktRate":
                            txPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txPktSpct":
                            txPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txPktThr":
                            txPktThr = r.Value;
                            break;
                        case "txPktTr":
                            txPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txPktTrBase":
                            txPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the key Utils.FirstCharUpper
                            // derives from the name, so no input is dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches a failed conversion in any case above, and also a throwing Add from
                    // the default branch. The raw text is then assigned through the indexer, which
                    // overwrites any earlier entry under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and calling Read here would move past this
            // element into its siblings.
            if (IsEmpty)
            {
                return;
            }
            // Walks this element's content until its end tag. Each nested element becomes a child,
            // and text, whitespace and other non-element nodes are ignored.
            while (r.Read())
            {
                // This end tag is taken to be this element's own, which holds only if each child's
                // LoadFromXml consumes its own content through its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The element name alone selects the child's type; the child is added to the list
                // before it loads, and it receives the same handle as this object.
                AciBase CmObj = ClassFactory.CreateObject(r.Name);
                child.Add(CmObj);
                CmObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // A format string with no placeholders, so the call always returns the literal "None"
            // regardless of dn or parent.
            return String.Format("None");
        }
        #endregion
    }
}
#pragma warning restore 1591
