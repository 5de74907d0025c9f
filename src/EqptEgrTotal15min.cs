/*
 * Holds one record of egress byte, packet and utilisation statistics that arrives as an XML
 * element, and writes the same record back out as XML. LoadFromXml walks the element's attributes,
 * converts each known name with XmlConvert into the matching private field, and parks unknown or
 * unparsable ones in xtraProperty. It then builds a child object for each nested element through
 * ClassFactory. WriteXml emits the stored values as attributes in alphabetical order and then the
 * children through childWriteXml. The getters expose the fields read-only, and the static meta
 * objects describe every attribute's name, CLR type, access mode and text pattern.
 */
using System;
using System.Xml;


namespace Calranex.Aci
{
/// <summary>
/// The statistics properties have getters only, so within this class the private fields change in
/// one place: the attribute switch in LoadFromXml. The inherited state it also touches is dn, rn,
/// status, child, xtraProperty and dirtyMask0. MarkDirty writes dirtyMask0, and WriteXml checks
/// IsDirty when the option is Dirty.
/// </summary>
public class EqptEgrTotal15min : ManagedObject
{
        /// <summary>
        /// Average Byte
        /// </summary>
        private ulong bytesAvg;

        /// <summary>
        /// Baseline Byte
        /// </summary>
        private ulong bytesBase;

        /// <summary>
        /// Cumulative Byte
        /// </summary>
        private ulong bytesCum;

        /// <summary>
        /// Rolling Counter
        /// </summary>
        private ulong bytesLast;

        /// <summary>
        /// Max Byte
        /// </summary>
        private ulong bytesMax;

        /// <summary>
        /// Min Byte
        /// </summary>
        private ulong bytesMin;

        /// <summary>
        /// Periodic Byte
        /// </summary>
        private ulong bytesPer;

        /// <summary>
        /// Current Byte Rate
        /// </summary>
        private double bytesRate;

        /// <summary>
        /// Average Byte Rate
        /// </summary>
        private double bytesRateAvg;

        /// <summary>
        /// Rate Counter
        /// </summary>
        private double bytesRateLast;

        /// <summary>
        /// Max Byte Rate
        /// </summary>
        private double bytesRateMax;

        /// <summary>
        /// Min Byte Rate
        /// </summary>
        private double bytesRateMin;

        /// <summary>
        /// Suspect Count
        /// </summary>
        private ushort bytesRateSpct;

        /// <summary>
        /// Byte Rate Threshold Type
        /// </summary>
        private string bytesRateThr;

        /// <summary>
        /// Byte Rate Trend
        /// </summary>
        private double bytesRateTr;

        /// <summary>
        /// Byte Rate Trend Baseline
        /// </summary>
        private double bytesRateTrBase;

        /// <summary>
        /// Byte Rate Threshold Value
        /// </summary>
        private double bytesRateTtl;

        /// <summary>
        /// Suspect Count
        /// </summary>
        private ushort bytesSpct;

        /// <summary>
        /// Byte Threshold Type
        /// </summary>
        private string bytesThr;

        /// <summary>
        /// Byte Trend
        /// </summary>
        private long bytesTr;

        /// <summary>
        /// Byte Trend Baseline
        /// </summary>
        private ulong bytesTrBase;
        /// <summary>
        /// Raw text of the childAction attribute, stored without conversion. Unlike the other
        /// attributes it has no entry in the Meta property table. WriteXml still writes it, between
        /// bytesTrBase and cnt.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Number Of Collections During This Interval
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Collection Offset
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as the attribute's raw text and never parsed into a date or checked against
        /// ModTsMeta's pattern, so whatever string the modTs attribute carries ends up here. It
        /// stays null when the attribute is absent.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Average Pktss
        /// </summary>
        private ulong pktsAvg;

        /// <summary>
        /// Baseline Pkts
        /// </summary>
        private ulong pktsBase;

        /// <summary>
        /// Cumulative Pkts
        /// </summary>
        private ulong pktsCum;

        /// <summary>
        /// Rolling Counter
        /// </summary>
        private ulong pktsLast;

        /// <summary>
        /// Max Pkts
        /// </summary>
        private ulong pktsMax;

        /// <summary>
        /// Min Pkts
        /// </summary>
        private ulong pktsMin;

        /// <summary>
        /// Periodic Pkts
        /// </summary>
        private ulong pktsPer;

        /// <summary>
        /// Current Pkts Rate
        /// </summary>
        private double pktsRate;

        /// <summary>
        /// Average Pkts Rate
        /// </summary>
        private double pktsRateAvg;

        /// <summary>
        /// Rate Counter
        /// </summary>
        private double pktsRateLast;

        /// <summary>
        /// Max Pkts Rate
        /// </summary>
        private double pktsRateMax;

        /// <summary>
        /// Min Pkts Rate
        /// </summary>
        private double pktsRateMin;

        /// <summary>
        /// Suspect Count
        /// </summary>
        private ushort pktsRateSpct;

        /// <summary>
        /// Pkts Rate Threshold Type
        /// </summary>
        private string pktsRateThr;

        /// <summary>
        /// Pkts Rate Trend
        /// </summary>
        private double pktsRateTr;

        /// <summary>
        /// Pkts Rate Trend Baseline
        /// </summary>
        private double pktsRateTrBase;

        /// <summary>
        /// Pkts Rate Threshold Value
        /// </summary>
        private double pktsRateTtl;

        /// <summary>
        /// Suspect Count
        /// </summary>
        private ushort pktsSpct;

        /// <summary>
        /// Pkts Threshold Type
        /// </summary>
        private string pktsThr;

        /// <summary>
        /// Pkts Trend
        /// </summary>
        private long pktsTr;

        /// <summary>
        /// Pkts Trend Baseline
        /// </summary>
        private ulong pktsTrBase;

        /// <summary>
        /// 15 Minutes Reporting Interval End Time
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// 15 Minutes Reporting Interval Start Time
        /// </summary>
        private string repIntvStart;

        /// <summary>
        /// Average Egress Utilization(%)
        /// </summary>
        private byte utilAvg;

        /// <summary>
        /// Rolling Counter
        /// </summary>
        private byte utilLast;

        /// <summary>
        /// Max Egress Utilization(%)
        /// </summary>
        private byte utilMax;

        /// <summary>
        /// Min Egress Utilization(%)
        /// </summary>
        private byte utilMin;

        /// <summary>
        /// Suspect Count
        /// </summary>
        private ushort utilSpct;

        /// <summary>
        /// Egress Utilization Threshold Type
        /// </summary>
        private string utilThr;

        /// <summary>
        /// Egress Utilization(%) Trend
        /// </summary>
        private sbyte utilTr;

        /// <summary>
        /// Egress Utilization(%) Trend Baseline
        /// </summary>
        private byte utilTrBase;

        /// <summary>
        /// Threshold Value
        /// </summary>
        private long utilTtl;
        /// <summary>
        /// MarkDirty is the only member here that reads this constant. It copies the whole value
        /// into dirtyMask0 rather than setting individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

    #region ACI standard
    /// <summary>
    /// Leaves every field at its type default, with numeric statistics at 0 and the string fields
    /// null, until LoadFromXml assigns them. No parent link is made, unlike the overload below.
    /// </summary>
    public EqptEgrTotal15min()
    {
    }
    
    /// <summary>
    /// Links the new object to pMo in both directions. SetParentManagedObject records the parent on
    /// this object first, so the link already exists when pMo.AddManagedObject then registers this
    /// object with the parent.
    /// </summary>
    public EqptEgrTotal15min(ManagedObject pMo)
        {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        }
    #endregion

    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 outright, replacing any bits already set instead of
    /// combining with them. Even once dirty, a WriteXml call with WriteXmlOption.Dirty writes only
    /// the element wrapper and its children, because every attribute of this class is gated on
    /// WriteXmlOption.All.
    /// </summary>
    public override void MarkDirty ()
    {
    this.dirtyMask0 = FLD_MASK0;
    }
        /// <summary>
        /// This value changes only when LoadFromXml meets a bytesAvg attribute that parses as an
        /// unsigned 64-bit integer. Otherwise it keeps its previous value, which is 0 on a fresh
        /// object. The other ulong byte counters below (BytesBase, BytesCum, BytesLast, BytesMax,
        /// BytesMin, BytesPer) follow the same rule with their own attribute names.
        /// </summary>
        public ulong BytesAvg
        {
            get
            {
                return this.bytesAvg;
            }
        }

        public ulong BytesBase
        {
            get
            {
                return this.bytesBase;
            }
        }

        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }

        /// <summary>
        /// The field is loaded by XmlConvert.ToUInt64. A text such as 18446744073709551616, one
        /// past the ulong maximum, overflows. The catch in LoadFromXml then keeps the text in
        /// xtraProperty and this property returns whatever value it held before.
        /// </summary>
        public ulong BytesLast
        {
            get
            {
                return this.bytesLast;
            }
        }

        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }

        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }

        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }

        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }

        public double BytesRateAvg
        {
            get
            {
                return this.bytesRateAvg;
            }
        }

        public double BytesRateLast
        {
            get
            {
                return this.bytesRateLast;
            }
        }

        public double BytesRateMax
        {
            get
            {
                return this.bytesRateMax;
            }
        }

        public double BytesRateMin
        {
            get
            {
                return this.bytesRateMin;
            }
        }

        /// <summary>
        /// A ushort, read with XmlConvert.ToUInt16, so only 0 to 65535 load here. A text of 70000
        /// overflows, lands in xtraProperty, and leaves this value unchanged. BytesSpct, PktsSpct,
        /// PktsRateSpct, UtilSpct and Cnt share this range.
        /// </summary>
        public ushort BytesRateSpct
        {
            get
            {
                return this.bytesRateSpct;
            }
        }

        /// <summary>
        /// Raw attribute text, null when no bytesRateThr attribute was read. LoadFromXml does not
        /// match it against the comma-separated pattern in BytesRateThrMeta, so any string is
        /// accepted here.
        /// </summary>
        public string BytesRateThr
        {
            get
            {
                return this.bytesRateThr;
            }
        }

        public double BytesRateTr
        {
            get
            {
                return this.bytesRateTr;
            }
        }

        public double BytesRateTrBase
        {
            get
            {
                return this.bytesRateTrBase;
            }
        }

        /// <summary>
        /// Double, like the other byte-rate values, whereas UtilTtl below is a signed 64-bit
        /// integer. Code copying values between these properties must convert explicitly.
        /// </summary>
        public double BytesRateTtl
        {
            get
            {
                return this.bytesRateTtl;
            }
        }

        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }

        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }

        /// <summary>
        /// Signed 64-bit and read with XmlConvert.ToInt64, so a text such as -1200 loads here.
        /// BytesTrBase is unsigned, and the same text fails its ToUInt64 parse and goes to
        /// xtraProperty. The two trend fields do not share a value range.
        /// </summary>
        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }

        public ulong BytesTrBase
        {
            get
            {
                return this.bytesTrBase;
            }
        }

        /// <summary>
        /// Protected internal rather than public, so only derived classes and code in the same
        /// assembly can read the childAction text. WriteXml still exposes it in every full write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// A 16-bit unsigned value from the cnt attribute, read with XmlConvert.ToUInt16. An empty
        /// or non-numeric cnt attribute leaves this at its previous value.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// A uint read with XmlConvert.ToUInt32. For example, 4294967295 loads, while 4294967296
        /// overflows into xtraProperty and this value stays as it was.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the unparsed modTs text. Callers needing a time value must parse it themselves,
        /// and they should expect strings that do not match the timestamp pattern in ModTsMeta.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The pkts properties mirror the bytes ones member for member, with the same CLR types and
        /// the same XmlConvert calls in LoadFromXml. A change to one family's parsing or types
        /// needs the same change in the other to keep them consistent.
        /// </summary>
        public ulong PktsAvg
        {
            get
            {
                return this.pktsAvg;
            }
        }

        public ulong PktsBase
        {
            get
            {
                return this.pktsBase;
            }
        }

        public ulong PktsCum
        {
            get
            {
                return this.pktsCum;
            }
        }

        public ulong PktsLast
        {
            get
            {
                return this.pktsLast;
            }
        }

        public ulong PktsMax
        {
            get
            {
                return this.pktsMax;
            }
        }

        public ulong PktsMin
        {
            get
            {
                return this.pktsMin;
            }
        }

        public ulong PktsPer
        {
            get
            {
                return this.pktsPer;
            }
        }

        public double PktsRate
        {
            get
            {
                return this.pktsRate;
            }
        }

        public double PktsRateAvg
        {
            get
            {
                return this.pktsRateAvg;
            }
        }

        public double PktsRateLast
        {
            get
            {
                return this.pktsRateLast;
            }
        }

        public double PktsRateMax
        {
            get
            {
                return this.pktsRateMax;
            }
        }

        public double PktsRateMin
        {
            get
            {
                return this.pktsRateMin;
            }
        }

        public ushort PktsRateSpct
        {
            get
            {
                return this.pktsRateSpct;
            }
        }

        /// <summary>
        /// Raw text like the other threshold strings. It is null until a pktsRateThr attribute is
        /// read, and it is never validated against PktsRateThrMeta's pattern.
        /// </summary>
        public string PktsRateThr
        {
            get
            {
                return this.pktsRateThr;
            }
        }

        public double PktsRateTr
        {
            get
            {
                return this.pktsRateTr;
            }
        }

        public double PktsRateTrBase
        {
            get
            {
                return this.pktsRateTrBase;
            }
        }

        public double PktsRateTtl
        {
            get
            {
                return this.pktsRateTtl;
            }
        }

        public ushort PktsSpct
        {
            get
            {
                return this.pktsSpct;
            }
        }

        public string PktsThr
        {
            get
            {
                return this.pktsThr;
            }
        }

        /// <summary>
        /// Signed 64-bit, while its baseline PktsTrBase is unsigned. A negative text such as -3
        /// therefore loads here, but would be shunted to xtraProperty if it appeared as pktsTrBase.
        /// </summary>
        public long PktsTr
        {
            get
            {
                return this.pktsTr;
            }
        }

        public ulong PktsTrBase
        {
            get
            {
                return this.pktsTrBase;
            }
        }

        /// <summary>
        /// Raw text of repIntvEnd, not converted to a date and not checked against the timestamp
        /// pattern in RepIntvEndMeta. RepIntvStart below is handled the same way.
        /// </summary>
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

        /// <summary>
        /// A byte read with XmlConvert.ToByte, so only 0 to 255 load. A text of 300 overflows, goes
        /// to xtraProperty, and this stays at its earlier value. UtilLast, UtilMax, UtilMin and
        /// UtilTrBase share the same limit.
        /// </summary>
        public byte UtilAvg
        {
            get
            {
                return this.utilAvg;
            }
        }

        public byte UtilLast
        {
            get
            {
                return this.utilLast;
            }
        }

        public byte UtilMax
        {
            get
            {
                return this.utilMax;
            }
        }

        public byte UtilMin
        {
            get
            {
                return this.utilMin;
            }
        }

        public ushort UtilSpct
        {
            get
            {
                return this.utilSpct;
            }
        }

        public string UtilThr
        {
            get
            {
                return this.utilThr;
            }
        }

        /// <summary>
        /// Signed byte read with XmlConvert.ToSByte, covering -128 to 127. A text of -5 loads,
        /// while 200 overflows into xtraProperty even though UtilTrBase would accept it.
        /// </summary>
        public sbyte UtilTr
        {
            get
            {
                return this.utilTr;
            }
        }

        public byte UtilTrBase
        {
            get
            {
                return this.utilTrBase;
            }
        }

        /// <summary>
        /// Signed 64-bit from XmlConvert.ToInt64, unlike the double threshold values of the byte
        /// and packet rates. A text with a fractional part, such as 12.5, fails here and is kept in
        /// xtraProperty.
        /// </summary>
        public long UtilTtl
        {
            get
            {
                return this.utilTtl;
            }
        }

        #region ACI standard
        /// <summary>
        /// Casts to AciBase before appending to child, so an argument whose runtime type is not an
        /// AciBase throws InvalidCastException. This method does not check whether the same object
        /// is already in the list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with the fixed element name eqptEgrTotal15min, the same
        /// XML name that Meta registers. Callers needing a different element name call the overload
        /// directly.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrTotal15min", option);
        }

        /// <summary>
        /// Writes one element named localName. Its attributes come from the fields, dn, rn and
        /// status in alphabetical order, and its content comes from the children that childWriteXml
        /// writes. The element is closed at the end.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element. The writer is left exactly where it was.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The start tag comes first because XmlWriter accepts attributes only directly after a
            // start element and before any content.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same test. With any option other than All,
            // the element carries no attributes of its own, and only its children are written
            // inside it.
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert.ToString, which gives the culture-invariant
                // form that the matching XmlConvert parse in LoadFromXml reads back.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(this.bytesRateLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as stored, with no conversion. Whatever text
                // LoadFromXml took from the attribute is reproduced unchanged.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(this.bytesRateTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(this.bytesRateTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction is written even though the Meta property table has no entry for it.
                // Emitted XML therefore carries one attribute more than that table lists.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is inherited state, filled by the dn case in LoadFromXml. It is also the
                // source used below to derive rn when rn itself is empty.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(this.pktsRateLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(this.pktsRateTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(this.pktsRateTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty and dn is not, the written value is derived from dn.
                // The pattern matches the longest prefix ending in a slash that sits outside
                // square brackets, and the replace removes it. For example, a/b-[x/y]/c gives c,
                // and a/b-[x/y] gives b-[x/y] because the slash inside the brackets is skipped. A
                // dn with no such slash is written unchanged. The rn field itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited state, filled by the status case in LoadFromXml. StatusMeta
                // marks it as the only read-write property.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilAvg", XmlConvert.ToString(this.utilAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilLast", XmlConvert.ToString(this.utilLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilMax", XmlConvert.ToString(this.utilMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilMin", XmlConvert.ToString(this.utilMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilSpct", XmlConvert.ToString(this.utilSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilThr", this.utilThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilTr", XmlConvert.ToString(this.utilTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilTrBase", XmlConvert.ToString(this.utilTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilTtl", XmlConvert.ToString(this.utilTtl));
            }
            // Children are written after every attribute. XmlWriter cannot add attributes once
            // element content has started, and this placement also nests each child inside this
            // element.
            childWriteXml(w, option);
            // Closes the element opened above, so the nesting of elements stays matched even when
            // no attributes or children were written.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on. First each attribute is
        /// converted into its field, or stored in xtraProperty. Then, unless the element is empty,
        /// each nested element is built and loaded as a child. Fields not named by any attribute
        /// keep their previous values.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop moves the reader off the element node, because only
            // on the element node does this property describe the element. Read later, it could
            // not tell a self-closing element from one with content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is processed. The same handle is passed on
            // to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are visited in document order. That order matters for rn, which reads dn
            // at the moment the rn attribute is reached.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try. One value that fails to parse affects only that
                // attribute, and the remaining attributes still load.
                try
                {
                    // Names are matched exactly and case-sensitively. For example, an attribute
                    // named BytesAvg does not reach the bytesAvg case and falls to default.
                    switch (r.Name)
                    {
                                            case "bytesAvg":
                                             {
                                                // XmlConvert.ToUInt64 throws on text that is not an
                                                // unsigned integer or that exceeds the ulong range.
                                                // The assignment is then skipped and the catch below
                                                // keeps the raw text instead.
                                                this.bytesAvg = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesBase":
                                             {
                                                this.bytesBase = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesCum":
                                             {
                                                this.bytesCum = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesLast":
                                             {
                                                this.bytesLast = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesMax":
                                             {
                                                this.bytesMax = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesMin":
                                             {
                                                this.bytesMin = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesPer":
                                             {
                                                this.bytesPer = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesRate":
                                             {
                                                this.bytesRate = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateAvg":
                                             {
                                                this.bytesRateAvg = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateLast":
                                             {
                                                this.bytesRateLast = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateMax":
                                             {
                                                this.bytesRateMax = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateMin":
                                             {
                                                this.bytesRateMin = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateSpct":
                                             {
                                                // ToUInt16 limits this to 0 through 65535. Anything
                                                // larger, negative or non-numeric ends in
                                                // xtraProperty.
                                                this.bytesRateSpct = XmlConvert.ToUInt16 (r.Value);
                                                break;
                                                }
                                            case "bytesRateThr":
                                             {
                                                // String attributes are copied as-is, with no
                                                // validation. These cases cannot throw, so they
                                                // never reach the catch.
                                                this.bytesRateThr = r.Value;
                                                break;
                                                }
                                            case "bytesRateTr":
                                             {
                                                this.bytesRateTr = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateTrBase":
                                             {
                                                this.bytesRateTrBase = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesRateTtl":
                                             {
                                                this.bytesRateTtl = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "bytesSpct":
                                             {
                                                this.bytesSpct = XmlConvert.ToUInt16 (r.Value);
                                                break;
                                                }
                                            case "bytesThr":
                                             {
                                                this.bytesThr = r.Value;
                                                break;
                                                }
                                            case "bytesTr":
                                             {
                                                // A signed parse, so values such as -42 load here,
                                                // unlike the ulong fields, which reject a leading
                                                // minus.
                                                this.bytesTr = XmlConvert.ToInt64 (r.Value);
                                                break;
                                                }
                                            case "bytesTrBase":
                                             {
                                                this.bytesTrBase = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "childAction":
                                             {
                                                this.childAction = r.Value;
                                                break;
                                                }
                                            case "cnt":
                                             {
                                                this.cnt = XmlConvert.ToUInt16 (r.Value);
                                                break;
                                                }
                                            case "dn":
                                             {
                                                // dn is set only when its attribute is reached. An
                                                // rn attribute that comes earlier in the element is
                                                // derived from the older dn, or is left empty if dn
                                                // was still empty then.
                                                this.dn = r.Value;
                                                break;
                                                }
                                            case "lastCollOffset":
                                             {
                                                this.lastCollOffset = XmlConvert.ToUInt32 (r.Value);
                                                break;
                                                }
                                            case "modTs":
                                             {
                                                this.modTs = r.Value;
                                                break;
                                                }
                                            case "pktsAvg":
                                             {
                                                this.pktsAvg = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsBase":
                                             {
                                                this.pktsBase = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsCum":
                                             {
                                                this.pktsCum = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsLast":
                                             {
                                                this.pktsLast = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsMax":
                                             {
                                                this.pktsMax = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsMin":
                                             {
                                                this.pktsMin = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsPer":
                                             {
                                                this.pktsPer = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsRate":
                                             {
                                                this.pktsRate = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateAvg":
                                             {
                                                this.pktsRateAvg = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateLast":
                                             {
                                                this.pktsRateLast = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateMax":
                                             {
                                                this.pktsRateMax = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateMin":
                                             {
                                                this.pktsRateMin = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateSpct":
                                             {
                                                this.pktsRateSpct = XmlConvert.ToUInt16 (r.Value);
                                                break;
                                                }
                                            case "pktsRateThr":
                                             {
                                                this.pktsRateThr = r.Value;
                                                break;
                                                }
                                            case "pktsRateTr":
                                             {
                                                this.pktsRateTr = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateTrBase":
                                             {
                                                this.pktsRateTrBase = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsRateTtl":
                                             {
                                                this.pktsRateTtl = XmlConvert.ToDouble (r.Value);
                                                break;
                                                }
                                            case "pktsSpct":
                                             {
                                                this.pktsSpct = XmlConvert.ToUInt16 (r.Value);
                                                break;
                                                }
                                            case "pktsThr":
                                             {
                                                this.pktsThr = r.Value;
                                                break;
                                                }
                                            case "pktsTr":
                                             {
                                                this.pktsTr = XmlConvert.ToInt64 (r.Value);
                                                break;
                                                }
                                            case "pktsTrBase":
                                             {
                                                this.pktsTrBase = XmlConvert.ToUInt64 (r.Value);
                                                break;
                                                }
                                            case "repIntvEnd":
                                             {
                                                this.repIntvEnd = r.Value;
                                                break;
                                                }
                                            case "repIntvStart":
                                             {
                                                this.repIntvStart = r.Value;
                                                break;
                                                }
                                            case "rn":
                                             {
                                                // An empty rn attribute is replaced by the last
                                                // slash-separated segment of dn that lies outside
                                                // square brackets, the same derivation WriteXml
                                                // uses. For example, dn a/b-[x/y]/c gives c. A
                                                // non-empty rn is kept as sent. When no rn attribute
                                                // exists at all, this step never runs and rn keeps
                                                // its previous value.
                                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                                break;
                                                }
                                            case "status":
                                             {
                                                this.status = r.Value;
                                                break;
                                                }
                                            case "utilAvg":
                                             {
                                                // XmlConvert.ToByte allows 0 through 255. A text of
                                                // 256 throws OverflowException, and the raw text is
                                                // stored in xtraProperty instead.
                                                this.utilAvg = XmlConvert.ToByte (r.Value);
                                                break;
                                                }
                                            case "utilLast":
                                             {
                                                this.utilLast = XmlConvert.ToByte (r.Value);
                                                break;
                                                }
                                            case "utilMax":
                                             {
                                                this.utilMax = XmlConvert.ToByte (r.Value);
                                                break;
                                                }
                                            case "utilMin":
                                             {
                                                this.utilMin = XmlConvert.ToByte (r.Value);
                                                break;
                                                }
                                            case "utilSpct":
                                             {
                                                this.utilSpct = XmlConvert.ToUInt16 (r.Value);
                                                break;
                                                }
                                            case "utilThr":
                                             {
                                                this.utilThr = r.Value;
                                                break;
                                                }
                                            case "utilTr":
                                             {
                                                // The only signed byte field. -128 through 127 load,
                                                // while 128 or more throws and is kept in
                                                // xtraProperty.
                                                this.utilTr = XmlConvert.ToSByte (r.Value);
                                                break;
                                                }
                                            case "utilTrBase":
                                             {
                                                this.utilTrBase = XmlConvert.ToByte (r.Value);
                                                break;
                                                }
                                            case "utilTtl":
                                             {
                                                // Parsed as a 64-bit signed integer, so a fractional
                                                // text such as 7.5 is rejected here and kept in
                                                // xtraProperty.
                                                this.utilTtl = XmlConvert.ToInt64 (r.Value);
                                                break;
                                                }
                    // Any attribute name without a case, including ones carried by newer senders,
                    // is kept rather than dropped. Its key is the form Utils.FirstCharUpper
                    // produces from the attribute name.
                    default:
                                                    // Should this Add call throw, the catch below stores
                                                    // the same key and value by indexed assignment
                                                    // instead. A repeated name therefore ends up holding
                                                    // the latest value.
                                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                                    break;
                    }
                }
                catch(Exception)
                {
                    // Reached when a conversion or the Add above throws. The raw text is stored
                    // under the transformed attribute name, and the typed field, if any, keeps its
                    // earlier value. The exception itself is not rethrown or recorded.
                    xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read. Returning here also keeps the loop
            // below from reading past this element into the nodes that follow it.
            if (isEmpty)
            {
                return;
            }
            // Each Read advances to the next node after this element's start tag. Text, whitespace
            // and comments are passed over, and each element found becomes a child.
            while (r.Read())
            {
                // Returns at the first end tag it reads. This relies on each child's LoadFromXml
                // having consumed that child's content through its own end tag, so that the end
                // tag seen here is this element's.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Only element nodes create children, so text content, whitespace and comments
                // inside this element are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class through ClassFactory. The cast throws
                // InvalidCastException if the created object is not an AciBase, and that exception
                // is outside the per-attribute try, so it leaves this method.
                AciBase CurMo = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child is appended before it loads. If its load throws, it stays in the list
                // only partly filled.
                child.Add(CurMo);
                // The child reads its own attributes and content with the reader on its start tag,
                // using the same handle this object received.
                CurMo.LoadFromXml(r,Acihandle);
                }
        }

        /// <summary>
        /// Returns the literal text None on every call, whatever the object's state. Format is
        /// given no arguments, so the string passes through unchanged.
        /// </summary>
        public string MakePDn()
        {
            String PDN = String.Format("None");
            return PDN;
        }
    #endregion
    
    /// <summary>
    /// Holds the same single privilege name, admin, that Meta is built with. The array is public,
    /// static and not readonly, so any caller can replace or edit it, and it is not linked to
    /// Meta's copy.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin"};

    #region Meta information
    /// <summary>
    /// The arguments are, in order: the property name, the XML attribute name, the CLR type, a
    /// version constant, an access type, two null slots, a pattern slot (null here), an empty
    /// string array and a one-item range array. Most entries differ only in names, type and
    /// pattern.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// The pattern accepts a comma-separated list of names drawn from the alternation, made of up
    /// to 57 repeats of a name followed by a comma and then an optional final name. For example,
    /// maxCrit,avgWarn matches. The pattern is only declared here, and LoadFromXml does not apply
    /// it to the bytesRateThr text.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// Dn and Rn are the only entries that pass 0 and 256 in the two slots that the other entries
    /// leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// Besides a timestamp pattern, this is the only entry whose string array is not empty; it
    /// holds defaultValue and never. The pattern covers a four-digit year, month, day, a T, hours,
    /// minutes and seconds, an optional three-digit fraction and an optional plus-sign offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta, but with an empty string array.
    /// RepIntvStartMeta below is identical apart from its names.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// The rn attribute it describes may be derived from dn rather than sent. Both LoadFromXml and
    /// WriteXml fill an empty rn from dn's last segment outside square brackets.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// The only entry with AccessType.ReadWrite, while every other property entry is ReadOnly. The
    /// pattern allows up to three of created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// Declares typeof(byte) to match utilAvg and its ToByte parse, so text outside 0 through 255
    /// does not load into the field.
    /// </summary>
    public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );

    /// <summary>
    /// The only sbyte entry, matching utilTr and its ToSByte parse, which accepts -128 through 127.
    /// </summary>
    public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );

    public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );
    #endregion

    #region Meta
    /// <summary>
    /// Registers the class and XML names, the CDeqptEgrTotal15min text, the OutputOnly access type,
    /// the admin privilege and the property table. The table is in the same alphabetical attribute
    /// order WriteXml uses, except that it has no entry for childAction. A property added to the
    /// class needs a meta field here, a switch case in LoadFromXml and a write in WriteXml to stay
    /// consistent.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal15min", "eqptEgrTotal15min", "CDeqptEgrTotal15min",
    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta}
    );
    #endregion


}
}
