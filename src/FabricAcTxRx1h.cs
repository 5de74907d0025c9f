/*
 * Holds one read-only snapshot of paired receive and transmit packet counters, with collection
 * timestamps and threshold strings, and moves it between XML and typed fields. LoadFromXml walks
 * the element's attributes and parses each known one into its field. It stores unknown or
 * unparsable attributes in xtraProperty, then builds child objects recursively through
 * ClassFactory. WriteXml writes the same attributes back in All mode. In Dirty mode it writes
 * nothing unless IsDirty holds, and then of its own attributes writes only dn, rn and status,
 * gated by bits of the inherited dirtyMask0 that MarkDirty sets. The static meta objects describe
 * each property and the class, and the read and write paths here do not consult them.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Dynamic;
    using System.Linq;
    using System.Xml;
    
    /// <summary>
    /// The parameterless constructor creates a standalone instance; the other attaches it to a
    /// parent. Meta marks the class OutputOnly and lists admin as its privilege.
    /// </summary>
    public class FabricAcTxRx1h : ManagedObject  {
        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0; 0x0F sets the low four bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        /// <summary>
        /// Holds the same single privilege, admin, that Meta lists in its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Leaves every field at its default, zero for counters and null for strings, until
        /// LoadFromXml fills it; no parent is linked.
        /// </summary>
        public FabricAcTxRx1h()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then appends this object to
        /// pMo's children. pMo must not be null, since AddManagedObject is called on it directly.
        /// </summary>
        public FabricAcTxRx1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so afterwards the mask is exactly 0x0F and any higher bits that
        /// were set are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 =  FLD_MASK0;
        }

        /// <summary>
        /// Set only by LoadFromXml and readable only through a protected internal getter; WriteXml
        /// writes it back only in All mode.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// This and every counter field below is assigned only in LoadFromXml and exposed through a
        /// getter with no setter, so an attribute the XML lacks leaves its field at zero.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name and CLR
        /// type and marks it ReadOnly; StatusMeta is the only ReadWrite one.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ushort Cnt { get { return this.cnt; } }

        /// <summary>
        /// Dn and Rn have metas but no fields declared in this class, so dn and rn are inherited.
        /// These two metas are the only ones passing 0 and 256 in the two slots the others leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }  );

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text above 4294967295 or below zero fails and goes
        /// to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public uint LastCollOffset { get { return this.lastCollOffset; } }

        private string modTs;
        /// <summary>
        /// The pattern takes a four-digit year and a month 01 to 12. It then takes a day 00 to 31,
        /// a T, an hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction
        /// and an optional + offset. This meta alone has a non-empty list there, holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The field holds the raw attribute text; LoadFromXml does not check it against
        /// ModTsMeta's pattern.
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        private string repIntvEnd;
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but with an empty
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }  );
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        private string repIntvStart;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }  );
        public string RepIntvStart { get { return this.repIntvStart; } }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }  );

        /// <summary>
        /// Receive counters are ulong and parsed with XmlConvert.ToUInt64, so a negative text such
        /// as "-5" throws and lands in xtraProperty instead of the field.
        /// </summary>
        private ulong rxPktAvg;
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktAvg { get { return this.rxPktAvg; } }

        private ulong rxPktBase;
        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktBase { get { return this.rxPktBase; } }

        private ulong rxPktCum;
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktCum { get { return this.rxPktCum; } }

        private ulong rxPktLast;
        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktLast { get { return this.rxPktLast; } }

        private ulong rxPktMax;
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktMax { get { return this.rxPktMax; } }

        private ulong rxPktMin;
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktMin { get { return this.rxPktMin; } }

        private ulong rxPktPer;
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktPer { get { return this.rxPktPer; } }

        /// <summary>
        /// Rate values are double; XmlConvert parses and writes them culture-invariantly, so 1.5 is
        /// always "1.5" and never "1,5".
        /// </summary>
        private double rxPktRate;
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public double RxPktRate { get { return this.rxPktRate; } }

        /// <summary>
        /// Spct is ushort like cnt, so a value such as 70000 overflows the parse and is kept only
        /// in xtraProperty.
        /// </summary>
        private ushort rxPktSpct;
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ushort RxPktSpct { get { return this.rxPktSpct; } }

        private string rxPktThr;
        /// <summary>
        /// The pattern allows up to 57 name-plus-comma groups followed by one optional final name,
        /// so at most 58 names; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );
        public string RxPktThr { get { return this.rxPktThr; } }

        /// <summary>
        /// The trend counter is the only signed receive field (long), so "-5" parses here while the
        /// other receive counters reject it.
        /// </summary>
        private long rxPktTr;
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public long RxPktTr { get { return this.rxPktTr; } }

        private ulong rxPktTrBase;
        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong RxPktTrBase { get { return this.rxPktTrBase; } }

        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
        /// joined by commas, and status itself is inherited like dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );

        /// <summary>
        /// Transmit counters mirror the receive ones type for type and are parsed and written in
        /// the same way.
        /// </summary>
        private ulong txPktAvg;
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktAvg { get { return this.txPktAvg; } }

        private ulong txPktBase;
        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktBase { get { return this.txPktBase; } }

        private ulong txPktCum;
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktCum { get { return this.txPktCum; } }

        private ulong txPktLast;
        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktLast { get { return this.txPktLast; } }

        private ulong txPktMax;
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktMax { get { return this.txPktMax; } }

        private ulong txPktMin;
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktMin { get { return this.txPktMin; } }

        private ulong txPktPer;
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktPer { get { return this.txPktPer; } }

        private double txPktRate;
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public double TxPktRate { get { return this.txPktRate; } }

        private ushort txPktSpct;
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ushort TxPktSpct { get { return this.txPktSpct; } }

        private string txPktThr;
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );
        public string TxPktThr { get { return this.txPktThr; } }

        /// <summary>
        /// Signed like rxPktTr, so negative trend text parses here as well.
        /// </summary>
        private long txPktTr;
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public long TxPktTr { get { return this.txPktTr; } }

        private ulong txPktTrBase;
        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public ulong TxPktTrBase { get { return this.txPktTrBase; } }

        /// <summary>
        /// Lists all 32 property metas in alphabetical attribute order, the same order WriteXml
        /// emits them after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx1h", "fabricAcTxRx1h", "CDfabricAcTxRx1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta }  );

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// A value is set when it is not null; numeric fields always hold a value.
        /// </summary>
        private static bool IsSet(object value) {
            return value != null;
        }

        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException.
        /// Unlike the parent constructor, it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the element name fabricAcTxRx1h, the same name Meta records as its second
        /// argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
          WriteXml(w, "fabricAcTxRx1h", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, not even an empty element, and
        /// childWriteXml is never reached, so its children are skipped as well.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
          if(option == WriteXmlOption.Dirty && !IsDirty())
            return;

          // All attributes must be written before childWriteXml, because XmlWriter rejects
          // WriteAttributeString once child content has started.
          w.WriteStartElement(localName);

          // Each attribute is written only when its value is set: in All mode every one of them,
          // in Dirty mode only dn and status, and only when changed.
          if(IsSet(this.childAction) && option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction.ToString());
            
          // XmlConvert.ToString gives culture-invariant text, so cnt 1200 becomes "1200" with no
          // group separator.
          if(IsSet(this.cnt) && option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            
          // dn is written under every option except Dirty, and in Dirty mode only when its bit is
          // set. Under any option other than All and Dirty, only dn, rn and status can therefore
          // appear among the own attributes.
          if(IsSet(this.dn) && (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0))
            w.WriteAttributeString("dn", this.dn.ToString());
            
          if(IsSet(this.lastCollOffset) && option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            
          if(IsSet(this.modTs) && option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs.ToString());
            
          if(IsSet(this.repIntvEnd) && option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd.ToString());
            
          if(IsSet(this.repIntvStart) && option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", this.repIntvStart.ToString());
            
          // rn is written even when unset (in Dirty mode only when changed); it falls back to
          // the text after the last slash of dn, so dn "x/y" gives rn "y", and both empty gives an
          // empty attribute.
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

          if(IsSet(this.rxPktAvg) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(this.rxPktAvg));
            
          if(IsSet(this.rxPktBase) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktBase", XmlConvert.ToString(this.rxPktBase));
            
          if(IsSet(this.rxPktCum) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktCum", XmlConvert.ToString(this.rxPktCum));
            
          if(IsSet(this.rxPktLast) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktLast", XmlConvert.ToString(this.rxPktLast));
            
          if(IsSet(this.rxPktMax) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktMax", XmlConvert.ToString(this.rxPktMax));
            
          if(IsSet(this.rxPktMin) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktMin", XmlConvert.ToString(this.rxPktMin));
            
          if(IsSet(this.rxPktPer) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktPer", XmlConvert.ToString(this.rxPktPer));
            
          // XmlConvert writes doubles in round-trip form and uses INF, -INF and NaN for the
          // special values.
          if(IsSet(this.rxPktRate) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktRate", XmlConvert.ToString(this.rxPktRate));
            
          if(IsSet(this.rxPktSpct) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktSpct", XmlConvert.ToString(this.rxPktSpct));
            
          if(IsSet(this.rxPktThr) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktThr", this.rxPktThr.ToString());
            
          if(IsSet(this.rxPktTr) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktTr", XmlConvert.ToString(this.rxPktTr));
            
          if(IsSet(this.rxPktTrBase) && option == WriteXmlOption.All)
            w.WriteAttributeString("rxPktTrBase", XmlConvert.ToString(this.rxPktTrBase));
            
          // Shares dn's rule: any option except Dirty writes it when non-null, and Dirty only when
          // its bit in dirtyMask0 is set.
          if(IsSet(this.status) && (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0))
            w.WriteAttributeString("status", this.status.ToString());
            
          if(IsSet(this.txPktAvg) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktAvg", XmlConvert.ToString(this.txPktAvg));
            
          if(IsSet(this.txPktBase) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktBase", XmlConvert.ToString(this.txPktBase));
            
          if(IsSet(this.txPktCum) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktCum", XmlConvert.ToString(this.txPktCum));
            
          if(IsSet(this.txPktLast) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktLast", XmlConvert.ToString(this.txPktLast));
            
          if(IsSet(this.txPktMax) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktMax", XmlConvert.ToString(this.txPktMax));
            
          if(IsSet(this.txPktMin) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktMin", XmlConvert.ToString(this.txPktMin));
            
          if(IsSet(this.txPktPer) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktPer", XmlConvert.ToString(this.txPktPer));
            
          if(IsSet(this.txPktRate) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktRate", XmlConvert.ToString(this.txPktRate));
            
          if(IsSet(this.txPktSpct) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktSpct", XmlConvert.ToString(this.txPktSpct));
            
          if(IsSet(this.txPktThr) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktThr", this.txPktThr.ToString());
            
          if(IsSet(this.txPktTr) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktTr", XmlConvert.ToString(this.txPktTr));
            
          if(IsSet(this.txPktTrBase) && option == WriteXmlOption.All)
            w.WriteAttributeString("txPktTrBase", XmlConvert.ToString(this.txPktTrBase));
            

          // Children are written after every attribute and before the end tag, and the same option
          // is passed on to them.
          childWriteXml(w, option);
          w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
          // Read before the attribute loop, because once MoveToNextAttribute puts the reader on an
          // attribute, IsEmptyElement reports false. Reading it later would treat a self-closing
          // element as having content.
          bool wasEmpty = r.IsEmptyElement;
          // The same handle is stored here and later passed to every child in the loop below.
          SetHandle(Acihandle);

          // Attributes are visited in document order. The loop leaves the reader on the last
          // attribute, and the first Read below moves past the start tag.
          while(r.MoveToNextAttribute()) {
            // A parse failure jumps to the catch. For example, cnt "70000" overflows ushort, so
            // the field keeps its previous value and the raw text goes into xtraProperty.
            try {
              switch(r.Name) {
                case "childAction":
                  this.childAction = r.Value;
                  break;
                    
                case "cnt":
                  this.cnt = XmlConvert.ToUInt16(r.Value);
                  break;
                    
                case "dn":
                  this.dn = r.Value;
                  break;
                    
                case "lastCollOffset":
                  this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                  // Uses dn as loaded so far, so the fallback only works when dn precedes rn in
                  // the element or was set earlier. Slashes inside brackets are skipped, so dn
                  // "a/b[c/d]" gives rn "b[c/d]"; a dn with no slash outside brackets is returned
                  // whole.
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
                    
                case "rxPktAvg":
                  this.rxPktAvg = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktBase":
                  this.rxPktBase = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktCum":
                  this.rxPktCum = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktLast":
                  this.rxPktLast = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktMax":
                  this.rxPktMax = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktMin":
                  this.rxPktMin = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktPer":
                  this.rxPktPer = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "rxPktRate":
                  this.rxPktRate = XmlConvert.ToDouble(r.Value);
                  break;
                    
                case "rxPktSpct":
                  this.rxPktSpct = XmlConvert.ToUInt16(r.Value);
                  break;
                    
                case "rxPktThr":
                  this.rxPktThr = r.Value;
                  break;
                    
                case "rxPktTr":
                  // ToInt64 accepts a sign, so "-5" is stored as -5 rather than failing.
                  this.rxPktTr = XmlConvert.ToInt64(r.Value);
                  break;
                    
                case "rxPktTrBase":
                  this.rxPktTrBase = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "status":
                  // Kept as raw text without checking StatusMeta's pattern.
                  this.status = r.Value;
                  break;
                    
                case "txPktAvg":
                  this.txPktAvg = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktBase":
                  this.txPktBase = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktCum":
                  this.txPktCum = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktLast":
                  this.txPktLast = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktMax":
                  this.txPktMax = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktMin":
                  this.txPktMin = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktPer":
                  this.txPktPer = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                case "txPktRate":
                  this.txPktRate = XmlConvert.ToDouble(r.Value);
                  break;
                    
                case "txPktSpct":
                  this.txPktSpct = XmlConvert.ToUInt16(r.Value);
                  break;
                    
                case "txPktThr":
                  this.txPktThr = r.Value;
                  break;
                    
                case "txPktTr":
                  this.txPktTr = XmlConvert.ToInt64(r.Value);
                  break;
                    
                case "txPktTrBase":
                  this.txPktTrBase = XmlConvert.ToUInt64(r.Value);
                  break;
                    
                default:
                  // Keyed by whatever Utils.FirstCharUpper returns for the attribute name. If this
                  // Add throws, for example because the key is already present, the catch stores
                  // the value through the indexer instead.
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
              }
            } catch {
              // Uses the indexer rather than Add, so a key already present is overwritten instead
              // of throwing out of LoadFromXml.
              this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }

          // A self-closing element has no children and no end tag to consume, so the reader stays
          // on its last attribute.
          if(wasEmpty)
            return;

          // The loop returns on the first EndElement it reads. Children loaded below advance the
          // same reader, so nodes they consume are not seen here.
          while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement)
              return;

            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if(r.NodeType != XmlNodeType.Element)
              continue;

            switch(r.Name) {
              default:
                 // Every child element, whatever its name, is built by ClassFactory from that name
                 // and added to child before it loads itself with the same handle.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                 this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
                 break;
            }
          }
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" for every instance, independent of dn or any other
            // field.
            return string.Format("None");
        }
    }
}
