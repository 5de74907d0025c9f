/*
 * Holds one record of two parallel counter groups, prefixed rx and tx, plus a count, a collection
 * offset, a modification time and the bounds of a reporting interval, and moves that record to and
 * from XML. Static AciPropertyMeta fields describe each XML attribute, and Meta gathers them with
 * the element name. LoadFromXml fills the private fields from the element's attributes, then
 * creates each child element through ClassFactory and loads it recursively. WriteXml emits the
 * same attributes in Meta's order, followed by the children. Within this class, LoadFromXml is the
 * only code that assigns the counter fields; the public properties only read them.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, from which it inherits dn, rn, status, child, xtraProperty,
    /// dirtyMask0 and the helpers called below. This class adds the counter fields and their XML
    /// mapping.
    /// </summary>
    public class OpflexIDEpBcastPkts1d : ManagedObject
    {
        /// <summary>
        /// Creates an instance with no parent. Every counter keeps its type default (zero, 0.0 or
        /// null) until LoadFromXml fills it.
        /// </summary>
        public OpflexIDEpBcastPkts1d()
            : base()
        {
        }

        /// <summary>
        /// Links the new instance to pMo in both directions: the parent is recorded on this object
        /// first, then pMo adds this object to its own collection. A null pMo fails at the latest
        /// on the AddManagedObject call.
        /// </summary>
        public OpflexIDEpBcastPkts1d(ManagedObject pMo)
        {

            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Privilege names for this class; the same single entry is passed in the privilege list
        /// given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, CLR type,
        /// version marker and access type. Cnt is stored as UInt16, so LoadFromXml cannot parse a
        /// value above 65535, and such an attribute is kept in xtraProperty instead of in cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots where every
        /// other meta passes null. Their values live in inherited fields, not in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// LoadFromXml reads this as UInt32, so text that is negative, non-numeric or above
        /// 4294967295 fails to parse and is diverted to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, hour 00-23, minute and
        /// second 00-59, an optional three-digit fraction and an optional offset that starts with a
        /// plus sign. ModTs is the only meta whose extra list is non-empty; it holds defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",     }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// Uses the same timestamp pattern as ModTs with an empty extra list. The interval bounds
        /// are kept as strings and are never parsed into dates here.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// LoadFromXml stores this text exactly as given. No code in this class applies the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// The rx metas from here through RxTrBase mirror the tx metas one for one, with the same
        /// types: UInt64 for most counters, Double for Rate, UInt16 for Spct, Int64 for Tr and
        /// String for Thr.
        /// </summary>
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// XmlConvert parses doubles in the invariant XML format. Text such as 1.5 or INF parses,
        /// while a comma decimal separator fails and the attribute goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// UInt16 like Cnt: a value above 65535 overflows when loaded and is kept in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// The pattern allows up to 57 comma-terminated threshold names followed by one optional
        /// name, so a list of up to 58 names matches, and so does an empty string. The value is
        /// held as raw text, not split into names.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// RxTr is the only signed rx counter (Int64). Text such as -5 parses here but would
        /// overflow the UInt64 fields.
        /// </summary>
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// Status is the only ReadWrite meta in this class. Its pattern accepts up to three of
        /// created, modified and deleted, separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// The tx metas repeat the rx set with identical types and patterns.
        /// </summary>
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// Uses the same threshold pattern as RxThr, up to 58 comma-separated names.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// Signed, like RxTr, so negative text loads without overflow.
        /// </summary>
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]   {
              "0-4294967295",               });

        /// <summary>
        /// Meta records the class name, the XML element name that WriteXml uses and a third
        /// identifier, and marks the class OutputOnly. It lists all 32 property metas in the same
        /// order in which WriteXml emits attributes. childAction is read and written but has no
        /// meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts1d", "opflexIDEpBcastPkts1d", "CDopflexIDEpBcastPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[]   {
              "admin",               }, new AciPropertyMeta[]   {
                CntMeta,                DnMeta,                LastCollOffsetMeta,                ModTsMeta,                RepIntvEndMeta,                RepIntvStartMeta,                RnMeta,                RxAvgMeta,                RxBaseMeta,                RxCumMeta,                RxLastMeta,                RxMaxMeta,                RxMinMeta,                RxPerMeta,                RxRateMeta,                RxSpctMeta,                RxThrMeta,                RxTrMeta,                RxTrBaseMeta,                StatusMeta,                TxAvgMeta,                TxBaseMeta,                TxCumMeta,                TxLastMeta,                TxMaxMeta,                TxMinMeta,                TxPerMeta,                TxRateMeta,                TxSpctMeta,                TxThrMeta,                TxTrMeta,                TxTrBaseMeta,              });

        /// <summary>
        /// Returns the fixed text None whatever the object's state. string.Format with no arguments
        /// leaves the text unchanged.
        /// </summary>
        public string MakePDn()
        {
          return string.Format("None");
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing it in, so only the four low bits
        /// (binary 1111) end up set and any other bit is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, unlike the public counter getters. Its value comes only from the
        /// childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// The getters from here on have no setters. Each returns the value LoadFromXml last
        /// assigned, the type default if the attribute never appeared, or the previous value if
        /// parsing the attribute failed.
        /// </summary>
        public System.UInt16 Cnt { get { return this.cnt; } }

        public System.UInt32 LastCollOffset { get { return this.lastCollOffset; } }

        public string ModTs { get { return this.modTs; } }

        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public string RepIntvStart { get { return this.repIntvStart; } }

        public System.UInt64 RxAvg { get { return this.rxAvg; } }

        public System.UInt64 RxBase { get { return this.rxBase; } }

        public System.UInt64 RxCum { get { return this.rxCum; } }

        public System.UInt64 RxLast { get { return this.rxLast; } }

        public System.UInt64 RxMax { get { return this.rxMax; } }

        public System.UInt64 RxMin { get { return this.rxMin; } }

        public System.UInt64 RxPer { get { return this.rxPer; } }

        /// <summary>
        /// A double, so it can hold NaN or infinity when the XML text says INF or NaN.
        /// </summary>
        public double RxRate { get { return this.rxRate; } }

        public System.UInt16 RxSpct { get { return this.rxSpct; } }

        public string RxThr { get { return this.rxThr; } }

        /// <summary>
        /// Signed, unlike the other rx counters.
        /// </summary>
        public System.Int64 RxTr { get { return this.rxTr; } }

        public System.UInt64 RxTrBase { get { return this.rxTrBase; } }

        public System.UInt64 TxAvg { get { return this.txAvg; } }

        public System.UInt64 TxBase { get { return this.txBase; } }

        public System.UInt64 TxCum { get { return this.txCum; } }

        public System.UInt64 TxLast { get { return this.txLast; } }

        public System.UInt64 TxMax { get { return this.txMax; } }

        public System.UInt64 TxMin { get { return this.txMin; } }

        public System.UInt64 TxPer { get { return this.txPer; } }

        public double TxRate { get { return this.txRate; } }

        public System.UInt16 TxSpct { get { return this.txSpct; } }

        public string TxThr { get { return this.txThr; } }

        public System.Int64 TxTr { get { return this.txTr; } }

        public System.UInt64 TxTrBase { get { return this.txTrBase; } }

        /// <summary>
        /// Backing fields. There are no fields here for dn, rn and status because they are
        /// inherited and used directly by WriteXml and LoadFromXml.
        /// </summary>
        private string childAction;
        private System.UInt16 cnt;
        private System.UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private System.UInt64 rxAvg;
        private System.UInt64 rxBase;
        private System.UInt64 rxCum;
        private System.UInt64 rxLast;
        private System.UInt64 rxMax;
        private System.UInt64 rxMin;
        private System.UInt64 rxPer;
        private double rxRate;
        private System.UInt16 rxSpct;
        private string rxThr;
        private System.Int64 rxTr;
        private System.UInt64 rxTrBase;
        private System.UInt64 txAvg;
        private System.UInt64 txBase;
        private System.UInt64 txCum;
        private System.UInt64 txLast;
        private System.UInt64 txMax;
        private System.UInt64 txMin;
        private System.UInt64 txPer;
        private double txRate;
        private System.UInt16 txSpct;
        private string txThr;
        private System.Int64 txTr;
        private System.UInt64 txTrBase;
    
        /// <summary>
        /// new hides an inherited FLD_MASK0. MarkDirty in this class uses this value, while
        /// base-class code that names FLD_MASK0 still sees its own constant.
        /// </summary>
        private new const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Appends to the inherited child collection only. Unlike the one-argument constructor it
        /// sets no parent link, and nothing here checks for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses opflexIDEpBcastPkts1d as the element name, which is the same XML name that Meta
        /// records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          WriteXml(w, "opflexIDEpBcastPkts1d", option);
        }

        /// <summary>
        /// Writes the start tag, then the attributes in Meta order, then the children, then the end
        /// tag. With All, every attribute is written. With Dirty, the method returns immediately
        /// when IsDirty is false; otherwise it writes an element with none of its own attributes,
        /// because each attribute line requires All, and children still receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute below is gated on All separately. Integer fields are widened to uint,
            // ulong or long before XmlConvert.ToString, and widening leaves the digits unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((uint)this.cnt));

            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));

            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);

            // When rn is empty and dn is set, the written rn is derived from dn. The balancing
            // groups count [ and ] so that only a slash outside brackets can end the match, and
            // the greedy match removes everything up to the last such slash: uni/tn-a/ep-[x/y]
            // yields ep-[x/y], not y]. If dn has no slash, nothing is removed. The rn field itself
            // is not updated.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString((ulong)this.rxAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxBase", System.Xml.XmlConvert.ToString((ulong)this.rxBase));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString((ulong)this.rxCum));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxLast", System.Xml.XmlConvert.ToString((ulong)this.rxLast));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString((ulong)this.rxMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString((ulong)this.rxMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString((ulong)this.rxPer));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString((double)this.rxRate));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString((uint)this.rxSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxThr", this.rxThr);

            // Signed fields use the long overload, so negative values keep their minus sign.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString((long)this.rxTr));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rxTrBase", System.Xml.XmlConvert.ToString((ulong)this.rxTrBase));

            // status is the inherited field; LoadFromXml assigns it from the attribute of the same
            // name.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All) w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString((ulong)this.txAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txBase", System.Xml.XmlConvert.ToString((ulong)this.txBase));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString((ulong)this.txCum));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txLast", System.Xml.XmlConvert.ToString((ulong)this.txLast));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString((ulong)this.txMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString((ulong)this.txMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString((ulong)this.txPer));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString((double)this.txRate));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString((uint)this.txSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txThr", this.txThr);

            if (option == WriteXmlOption.All) w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString((long)this.txTr));

            if (option == WriteXmlOption.All) w.WriteAttributeString("txTrBase", System.Xml.XmlConvert.ToString((ulong)this.txTrBase));

            // Children must come after all attributes, because XmlWriter rejects an attribute once
            // element content has started.
            childWriteXml(w, option);
            // If childWriteXml wrote nothing, XmlWriter closes the element as a self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. Attributes are read first,
        /// each matched by name. Then, unless the element is empty, child elements are created and
        /// loaded until this element's end tag, and the reader is left on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes: once the reader sits on an
            // attribute, IsEmptyElement reports false, and an empty element would then be treated
            // as having content.
            bool skipRead = r.IsEmptyElement;
            // The handle is stored before any child is loaded and is also passed to each child.
            SetHandle(Acihandle);

           // Attributes are visited in document order. After the last one the reader stays on it,
           // and the first Read below moves on to the element's content.
           while (r.MoveToNextAttribute()) {
                // A parse failure for one attribute is contained here, so the remaining attributes
                // are still read.
                try {
                   // The match is ordinal and case-sensitive, so an attribute named Cnt instead of
                   // cnt falls to the default case.
                   switch (r.Name) {
                     case "childAction":
                        this.childAction = r.Value;
                        break;

                     case "cnt":
                        // ToUInt16 throws for non-digits or for values outside 0-65535. The catch
                        // then records the raw text, and cnt keeps its previous value.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                     case "dn":
                        // Stored in the inherited dn field, which the rn case below reads.
                        this.dn = r.Value;
                        break;

                     case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                     case "modTs":
                        // Timestamps are stored as text; their format is not checked while
                        // loading.
                        this.modTs = r.Value;
                        break;

                     case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;

                     case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;

                     // Uses the same bracket-aware pattern as WriteXml, so a slash inside [ ] is
                     // never treated as a separator.
                     case "rn":
                        // The dn fallback only works if the dn attribute came earlier in the
                        // element. If rn is empty and dn is not yet read, rn stays empty. The
                        // pattern strips everything up to the last slash, so "a/b/c" gives "c".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Accepts the invariant format that WriteXml produces, including INF, -INF
                        // and NaN.
                        this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                     case "rxSpct":
                        this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                     case "rxThr":
                        this.rxThr = r.Value;
                        break;

                     case "rxTr":
                        // ToInt64 accepts a leading minus, so negative values load here, whereas
                        // the UInt64 cases throw for them.
                        this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                     case "rxTrBase":
                        this.rxTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                     case "status":
                        // Stored in the inherited status field.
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
                        this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                     case "txTrBase":
                        this.txTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                     default:
                        // Any other attribute is kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of its name. If Add throws for that key, the catch
                        // writes the same key through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                   }
                }
                catch { //Add unknown attributes to hash
                    // Reached on any exception inside the switch, whether from a failed conversion
                    // or a failing Add. The raw text is stored under the same key the default case
                    // uses, so nothing read is dropped, and the typed field is left as it was.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to consume, so reading further would
            // run into the parent's nodes.
            if (skipRead) return;

            // Each Read advances one node. As long as each child's LoadFromXml stops on its own
            // end tag, as this one does, the first EndElement seen here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                // Text, whitespace, comments and any other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory turns the element name into an object. The cast throws
                // InvalidCastException if that object is not an AciBase.
                AciBase dnObject = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // LoadFromXml throws.
                child.Add(dnObject);
                // The child receives the same handle and reads its attributes and subtree, leaving
                // the reader at the point where this loop's next Read continues.
                dnObject.LoadFromXml(r, Acihandle);
            }
        }
    }
}
