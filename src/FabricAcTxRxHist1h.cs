/*
 * Holds one hourly history record of received and transmitted packet statistics, filled from XML
 * and written back to XML. LoadFromXml parses each known attribute into a private field, keeps
 * unknown or unparsable attributes in xtraProperty, and then builds any nested elements as
 * children through ClassFactory. The public properties only read those fields, and no member of
 * the class other than LoadFromXml assigns a statistic. WriteXml emits the element followed by its
 * children. The static metadata describes each property's type, access and value pattern, and
 * gives the RN template that MakeRn follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Scope: fabric
    ///
    ///HDEther:1 hours history for device fabric base interface: Rx and Tx packets
    ///A class that represents persistent MO fabricAcTxRxHist1h.
    /// </summary>
    public class FabricAcTxRxHist1h : ManagedObject 
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml. It has no entry in the Meta
        /// property list, but WriteXml still writes it under the All option.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a count above 65535 fails to parse and goes to
        /// xtraProperty instead of this field.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value of this object: MakeRn appends it to the RN prefix, and IndexMeta is the
        /// only property marked Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit offset read with XmlConvert.ToUInt32; a negative or larger value fails
        /// to parse and leaves the field unchanged.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text; ModTsMeta gives the timestamp pattern it is expected to follow, but
        /// LoadFromXml stores whatever the attribute holds.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Raw interval-end text, stored without checking it against the RepIntvEndMeta pattern.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unsigned 64-bit receive counters are each read with XmlConvert.ToUInt64, so a value
        /// with a minus sign fails to parse.
        /// </summary>
        private ulong rxPktAvg;
        private ulong rxPktCum;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        private ushort rxPktSpct;
        /// <summary>
        /// Comma-separated list of threshold flag names, in the form that RxPktThrMeta describes;
        /// it is stored as a plain string, not parsed.
        /// </summary>
        private string rxPktThr;
        /// <summary>
        /// Signed, unlike the other counters, so it is read with XmlConvert.ToInt64 and can hold a
        /// negative trend.
        /// </summary>
        private long rxPktTr;
        /// <summary>
        /// The transmit fields mirror the receive fields one for one, in type and parsing as well
        /// as in name.
        /// </summary>
        private ulong txPktAvg;
        private ulong txPktCum;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        /// <summary>
        /// Signed transmit trend, read with XmlConvert.ToInt64 in the same way as rxPktTr.
        /// </summary>
        private long txPktTr;
        /// <summary>
        /// Constant that MarkDirty copies into dirtyMask0; its four low bits are set, so the mask
        /// becomes nonzero whatever field changed.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fU;
        /// <summary>
        /// Holds the single privilege name that also appears in the privilege list passed to Meta;
        /// being a public array, its content can be changed by callers.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /// <summary>
        /// Cache number of aggregated counts for the statistical property value corresponding to aggregation period
        ///
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// A representation of the object's location within the object tree.
        /// An LDAP-type distinguished name, a unique hierarchical name which
        /// describes an object and locates its place in the tree.
        /// </summary>
        ///
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Index of a stats document in a collection, of historical or periodic stats
        ///
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// offset to last collection interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, a two-digit month and day, a T, then hours,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset;
        /// defaultValue and never are listed as extra allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never",  },  new string[] { "0-4294967295"});
        /// <summary>
        /// End of the collection time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Start of the collection time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Same 0 to 256 length bounds as DnMeta; when rn is empty, WriteXml and LoadFromXml derive
        /// it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Aggregated average rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Cumulative rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Aggregated max rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Aggregated min rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Periodic rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// rxPktRate
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Number of spikes in the rx counts in the collection interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Threshold for the rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Trend in the rx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// The only property here with ReadWrite access; its pattern allows up to three
        /// comma-separated words drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Aggregated average tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Cumulative tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Aggregated max tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Aggregated min tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Periodic tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// txPktRate
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Number of spikes in the tx counts in the collection interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Threshold for the tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { },  new string[] { "0-4294967295"});
        /// <summary>
        /// Trend in the tx Packets in the collected time interval
        ///
        /// </summary>
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295"});

        /// <summary>
        /// Class metadata: the RN template HDfabricAcTxRx1h-{index} matches what MakeRn builds, the
        /// class is OutputOnly, and the array lists all 27 property metas in alphabetical order of
        /// name, without childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRxHist1h", "fabricAcTxRxHist1h", "HDfabricAcTxRx1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin", }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta}); 

        /// <summary>
        /// Leaves every field at its default: numbers zero and strings null until LoadFromXml runs.
        /// </summary>
        public FabricAcTxRxHist1h() : base()
        {
        }


        // Constructor for a virtual MO or sub-MO. 
        public FabricAcTxRxHist1h(ManagedObject pMo) : base()
        {
            // The parent link is set first, and the object then adds itself to the parent's
            // children, so a single call attaches it in both directions; pMo must not be null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }



        /// <summary>
        /// Sets the whole mask rather than one bit, so after this call the object counts as dirty
        /// for every field the mask covers.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and to derived types, unlike the public statistic
        /// getters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }


        /// <summary>
        /// Returns the naming value that MakeRn formats into the RN.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the raw text as loaded, null if the attribute was absent.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public ulong RxPktAvg
        {
            get
            {
                return this.rxPktAvg;
            }
        }

        public ulong RxPktCum
        {
            get
            {
                return this.rxPktCum;
            }
        }

        public ulong RxPktMax
        {
            get
            {
                return this.rxPktMax;
            }
        }

        public ulong RxPktMin
        {
            get
            {
                return this.rxPktMin;
            }
        }

        public ulong RxPktPer
        {
            get
            {
                return this.rxPktPer;
            }
        }

        public double RxPktRate
        {
            get
            {
                return this.rxPktRate;
            }
        }

        public ushort RxPktSpct
        {
            get
            {
                return this.rxPktSpct;
            }
        }

        /// <summary>
        /// Returns the comma-separated flag list exactly as received, without splitting it.
        /// </summary>
        public string RxPktThr
        {
            get
            {
                return this.rxPktThr;
            }
        }

        /// <summary>
        /// May be negative, unlike the other receive getters.
        /// </summary>
        public long RxPktTr
        {
            get
            {
                return this.rxPktTr;
            }
        }

        public ulong TxPktAvg
        {
            get
            {
                return this.txPktAvg;
            }
        }

        public ulong TxPktCum
        {
            get
            {
                return this.txPktCum;
            }
        }

        public ulong TxPktMax
        {
            get
            {
                return this.txPktMax;
            }
        }

        public ulong TxPktMin
        {
            get
            {
                return this.txPktMin;
            }
        }

        public ulong TxPktPer
        {
            get
            {
                return this.txPktPer;
            }
        }

        public double TxPktRate
        {
            get
            {
                return this.txPktRate;
            }
        }

        public ushort TxPktSpct
        {
            get
            {
                return this.txPktSpct;
            }
        }

        /// <summary>
        /// Same raw comma-separated form as RxPktThr, for transmitted packets.
        /// </summary>
        public string TxPktThr
        {
            get
            {
                return this.txPktThr;
            }
        }

        public long TxPktTr
        {
            get
            {
                return this.txPktTr;
            }
        }

    /// <summary>
    /// Appends to the inherited child list without setting the child's parent, unlike the
    /// constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    
    /// <summary>
    /// Writes the element under the fixed name fabricAcTxRxHist1h by delegating to the overload
    /// that takes a name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "fabricAcTxRxHist1h", option);
    }
    
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // Under the Dirty option, a clean object writes nothing at all, not even an empty element
        // or its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        // Each attribute below is written only when the option is All; under any other option that
        // reaches here, the element carries no attributes and holds only its children.
        w.WriteStartElement(localName);
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if( WriteXmlOption.All == option )
        {
            // XmlConvert gives culture-independent text, so LoadFromXml can read the value back
            // with the matching XmlConvert.To method.
            w.WriteAttributeString("cnt", XmlConvert.ToString((this.cnt)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("index", XmlConvert.ToString((this.index)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((this.lastCollOffset)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if( WriteXmlOption.All == option )
        {
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // that lies outside square brackets: dn topology/pod-1/node-101/sys/HDfabricAcTxRx1h-3
            // gives HDfabricAcTxRx1h-3, and a/[b/c] gives [b/c]. A dn with no slash outside
            // brackets does not match and is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktAvg", XmlConvert.ToString((this.rxPktAvg)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktCum", XmlConvert.ToString((this.rxPktCum)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktMax", XmlConvert.ToString((this.rxPktMax)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktMin", XmlConvert.ToString((this.rxPktMin)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktPer", XmlConvert.ToString((this.rxPktPer)));
        }
        if( WriteXmlOption.All == option )
        {
            // XmlConvert writes doubles so they read back to the same value, with INF, -INF or NaN
            // for the special values.
            w.WriteAttributeString("rxPktRate", XmlConvert.ToString((this.rxPktRate)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktSpct", XmlConvert.ToString((this.rxPktSpct)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktThr", this.rxPktThr);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("rxPktTr", XmlConvert.ToString((this.rxPktTr)));
        }
        if( WriteXmlOption.All == option )
        {
            // Status is inherited; it is written only under the All option.
            w.WriteAttributeString("status", this.status);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktAvg", XmlConvert.ToString((this.txPktAvg)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktCum", XmlConvert.ToString((this.txPktCum)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktMax", XmlConvert.ToString((this.txPktMax)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktMin", XmlConvert.ToString((this.txPktMin)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktPer", XmlConvert.ToString((this.txPktPer)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktRate", XmlConvert.ToString((this.txPktRate)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktSpct", XmlConvert.ToString((this.txPktSpct)));
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktThr", this.txPktThr);
        }
        if( WriteXmlOption.All == option )
        {
            w.WriteAttributeString("txPktTr", XmlConvert.ToString((this.txPktTr)));
        }
        // Children are written inside this element, after all attributes and before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    
    /// <summary>
    /// Reads the element the reader is positioned on: first its attributes into fields, then each
    /// nested element as a child, and it returns once the matching end tag is reached.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before any parsing and also passed to every child load below.
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute())
        {
            try
            {
                // Names are matched exactly and case-sensitively, so an attribute such as Cnt or
                // CNT falls to the default branch.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // A value such as 70000 overflows ushort and throws, which sends it to the
                        // catch block below.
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
                        // Uses dn as loaded so far, so the fallback works only if the dn attribute
                        // came before rn; if rn is read first, an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "rxPktAvg":
                        this.rxPktAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxPktCum":
                        this.rxPktCum = XmlConvert.ToUInt64(r.Value);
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
                        // Accepts INF, -INF and NaN as well as ordinary numbers.
                        this.rxPktRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "rxPktSpct":
                        this.rxPktSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "rxPktThr":
                        this.rxPktThr = r.Value;
                        break;
                    case "rxPktTr":
                        // Signed parse, so -5 is accepted here while the same text fails for the
                        // unsigned counters.
                        this.rxPktTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "txPktAvg":
                        this.txPktAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txPktCum":
                        this.txPktCum = XmlConvert.ToUInt64(r.Value);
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

                    default:
                        // Attributes with no matching case are kept as text under the transformed
                        // name, so they are retained rather than dropped.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch( Exception )
            {
                // A value that fails to parse, for example cnt="70000" overflowing ushort or
                // rxPktRate="abc", lands here with the field left as it was and the raw text kept
                // under the capitalised name, e.g. "Cnt".
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children or end tag to read, so returning here keeps the
        // reader from going past it.
        if( isEmpty ) return;

        // Each child consumes its own content up to its end tag, so the next EndElement this loop
        // sees belongs to this element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comments between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it stays in the list even if
                // its own load throws partway through.
                AciBase p = ClassFactory.CreateObject(r.Name);
                this.child.Add(p);
                p.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Generate the RN prefix for this MO based on its properties (AMT)
    /// </summary>
    /// 
    public override string MakeRn()
    {
        // Builds the RN from the prefix and index in the same shape as the Meta template: index 3
        // gives HDfabricAcTxRx1h-3.
        return string.Format("HDfabricAcTxRx1h-{0}", index.ToString());
    }
    public string MakePDn()
    {
        // Always returns the literal text None, whatever the object's fields hold.
        return string.Format("None");
    }
    }
}
