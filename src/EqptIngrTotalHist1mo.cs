/*
 * Models one monthly history record of ingress byte, packet and utilization statistics as a set of
 * getter-only properties, filled from XML and written back to XML. LoadFromXml reads the
 * attributes of one element into typed private fields. Any value it can't map to a field or can't
 * parse goes into xtraProperty as raw text. It then builds a child object through ClassFactory for
 * each nested element. WriteXml emits the same fields as attributes, followed by the children, and
 * MakeRn builds the relative name from index. When rn is empty, both XML paths derive it from dn
 * instead, and the static AciPropertyMeta entries and Meta describe every property's XML name,
 * type and access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// A class for modelling eqptIngrTotalHist1mo
    /// </summary>
    public class EqptIngrTotalHist1mo : ManagedObject
    {

        #region Fields
        /// <summary>
        /// The five byte counters and the five packet counters are ulong and are parsed with
        /// XmlConvert.ToUInt64. Text such as "-1" or "1.5" therefore fails to parse, the raw text
        /// goes into xtraProperty, and the field keeps whatever value it already had (0 on a new
        /// object).
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Sample counts are ushort, 0 to 65535. An attribute of "70000" makes ToUInt16 throw an
        /// OverflowException, which the load loop catches: the text lands in xtraProperty and this
        /// field is left unchanged.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields hold the attribute text exactly as received. Nothing here checks them
        /// against the comma-separated flag pattern in the matching Thr metadata, and they stay
        /// null if the attribute is absent.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Trend counts are signed long, unlike the ulong counters they sit beside, so a negative
        /// trend such as "-250" parses with ToInt64 and is written back as "-250".
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Read and written as a plain attribute like the other strings, but no AciPropertyMeta
        /// entry exists for it in the metadata section. Its property is protected internal rather
        /// than public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, and IndexMeta is the only
        /// metadata entry with AccessType.Naming. It stays 0 when the attribute is missing or fails
        /// to parse.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with ToUInt32, so values above 4294967295 or negative text end up in xtraProperty
        /// instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as text rather than DateTime, so whatever form the XML carries is
        /// written back verbatim. The date-time pattern in ModTsMeta is not applied by the load or
        /// write code here.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Utilization fields are byte, 0 to 255, parsed with ToByte. "256" overflows and is kept
        /// in xtraProperty, leaving the field at its earlier value.
        /// </summary>
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// sbyte covers -128 to 127. ToSByte rejects "-129" or "128" with an OverflowException,
        /// which the load loop catches.
        /// </summary>
        private sbyte utilTr;
        #endregion

        #region Properties
        /// <summary>
        ///Bytes Average value. The average value of the sampled measured values during the sampling interval.
        /// </summary>
        public ulong BytesAvg 
        { 
            // Each property in this region has only a getter. Values change only through
            // LoadFromXml or code that writes the private fields directly, and nothing is
            // validated or converted on read.
            get
            {
                return this.bytesAvg;
            }
        }
        /// <summary>
        ///Bytes Cumulative. The total number of successfully transmitted
        ///octets on ingress.
        /// </summary>
        public ulong BytesCum 
        { 
            get
            {
                return this.bytesCum;
            }
        }
        /// <summary>
        ///Bytes Maximum value. The maximum value of the sampled measured values during the sampling interval.
        /// </summary>
        public ulong BytesMax 
        { 
            get
            {
                return this.bytesMax;
            }
        }
        /// <summary>
        ///Bytes Minimum value. The minimum value of the sampled measured values during the sampling interval.
        /// </summary>
        public ulong BytesMin 
        { 
            get
            {
                return this.bytesMin;
            }
        }
        /// <summary>
        ///Bytes Periodic. The total number of successfully transmitted
        ///octets on ingress.
        /// </summary>
        public ulong BytesPer 
        { 
            get
            {
                return this.bytesPer;
            }
        }
        /// <summary>
        ///Bytes Rate. The average number of packets per second transmitted
        ///on ingress.
        /// </summary>
        public double BytesRate 
        { 
            get
            {
                return this.bytesRate;
            }
        }
        /// <summary>
        ///Bytes Rate Average Value. The average value of the sampled measured values during the sampling interval.
        /// </summary>
        public double BytesRateAvg 
        { 
            get
            {
                return this.bytesRateAvg;
            }
        }
        /// <summary>
        ///Bytes Rate Maximum value. The maximum value of the sampled measured values during the sampling interval.
        /// </summary>
        public double BytesRateMax 
        { 
            get
            {
                return this.bytesRateMax;
            }
        }
        /// <summary>
        ///Bytes Rate Minimum value. The minimum value of the sampled measured values during the sampling interval.
        /// </summary>
        public double BytesRateMin 
        { 
            get
            {
                return this.bytesRateMin;
            }
        }
        /// <summary>
        ///The total number of samples taken for this statistic collection. If a sample is missing, it does not get counted.
        /// </summary>
        public ushort BytesRateSpct 
        { 
            get
            {
                return this.bytesRateSpct;
            }
        }
        /// <summary>
        ///Bytes Rate Threshold value. Indication of whether the bytesRate statistic crossed any major or minor threshold in either the raising or falling direction.
        /// </summary>
        public string BytesRateThr 
        { 
            get
            {
                return this.bytesRateThr;
            }
        }
        /// <summary>
        ///Bytes Rate Trend. 
        ///When subtracted from reading value, the trend direction for bytesRate is indicated.
        /// </summary>
        public double BytesRateTr 
        { 
            get
            {
                return this.bytesRateTr;
            }
        }
        /// <summary>
        ///The total number of samples taken for this statistic collection.
        ///If a sample is missing, it does not get counted.
        /// </summary>
        public ushort BytesSpct 
        { 
            get
            {
                return this.bytesSpct;
            }
        }
        /// <summary>
        ///Bytes Threshold value. Indication of whether the bytes statistic crossed any major or minor threshold in either the raising or falling direction.
        /// </summary>
        public string BytesThr 
        { 
            get
            {
                return this.bytesThr;
            }
        }
        /// <summary>
        ///Bytes Trend. 
        ///The difference between the lastReading and the previous average value. The formula is: (lastReading - previous avg).
        /// </summary>
        public long BytesTr 
        { 
            get
            {
                return this.bytesTr;
            }
        }
        /// <summary>
        ///Children Action.
        /// </summary>
        protected internal string ChildAction 
        { 
            // Unlike the statistics getters, this one is protected internal, so callers outside
            // the assembly that are not derived types can't read the value.
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        ///Count. The total number of samples collected since the statistics were last reset.
        /// </summary>
        public ushort Cnt 
        { 
            get
            {
                return this.cnt;
            }
        }
        /// <summary>
        ///Index. The naming index of this history record.
        /// </summary>
        public ushort Index 
        { 
            // Read by MakeRn. After a load it holds the parsed index attribute, or 0 if the
            // attribute was absent or unparsable.
            get
            {
                return this.index;
            }
        }
        /// <summary>
        ///Last Collection Offset. The latest offset that the system tried to collect at. This field is for informational purposes
        /// </summary>
        public uint LastCollOffset 
        { 
            get
            {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        ///Modified Time. The time when the entity was last updated (UTC).
        /// </summary>
        public string ModTs 
        { 
            get
            {
                return this.modTs;
            }
        }
        /// <summary>
        ///Packets Average value. The average value of the sampled measured values during the sampling interval.
        /// </summary>
        public ulong PktsAvg 
        { 
            get
            {
                return this.pktsAvg;
            }
        }
        /// <summary>
        ///Packets Cumulative. The total number of successfully transmitted
        ///packets on ingress.
        /// </summary>
        public ulong PktsCum 
        { 
            get
            {
                return this.pktsCum;
            }
        }
        /// <summary>
        ///Packets Maximum value. The maximum value of the sampled measured values during the sampling interval.
        /// </summary>
        public ulong PktsMax 
        { 
            get
            {
                return this.pktsMax;
            }
        }
        /// <summary>
        ///Packets Minimum value. The minimum value of the sampled measured values during the sampling interval.
        /// </summary>
        public ulong PktsMin 
        { 
            get
            {
                return this.pktsMin;
            }
        }
        /// <summary>
        ///Packets Periodic. The total number of successfully transmitted
        ///packets on ingress.
        /// </summary>
        public ulong PktsPer 
        { 
            get
            {
                return this.pktsPer;
            }
        }
        /// <summary>
        ///Packets Rate. The average number of packets per second transmitted
        ///on ingress.
        /// </summary>
        public double PktsRate 
        { 
            get
            {
                return this.pktsRate;
            }
        }
        /// <summary>
        ///Packets Rate Average Value. The average value of the sampled measured values during the sampling interval.
        /// </summary>
        public double PktsRateAvg 
        { 
            get
            {
                return this.pktsRateAvg;
            }
        }
        /// <summary>
        ///Packets Rate Maximum value. The maximum value of the sampled measured values during the sampling interval.
        /// </summary>
        public double PktsRateMax 
        { 
            get
            {
                return this.pktsRateMax;
            }
        }
        /// <summary>
        ///Packets Rate Minimum value. The minimum value of the sampled measured values during the sampling interval.
        /// </summary>
        public double PktsRateMin 
        { 
            get
            {
                return this.pktsRateMin;
            }
        }
        /// <summary>
        ///The total number of samples taken for this statistic collection. If a sample is missing, it does not get counted.
        /// </summary>
        public ushort PktsRateSpct 
        { 
            get
            {
                return this.pktsRateSpct;
            }
        }
        /// <summary>
        ///Packets Rate Threshold value. Indication of whether the pktsRate statistic crossed any major or minor threshold in either the raising or falling direction.
        /// </summary>
        public string PktsRateThr 
        { 
            get
            {
                return this.pktsRateThr;
            }
        }
        /// <summary>
        ///Packets Rate Trend. 
        ///When subtracted from reading value, the trend direction for pktsRate is indicated.
        /// </summary>
        public double PktsRateTr 
        { 
            get
            {
                return this.pktsRateTr;
            }
        }
        /// <summary>
        ///The total number of samples taken for this statistic collection.
        ///If a sample is missing, it does not get counted.
        /// </summary>
        public ushort PktsSpct 
        { 
            get
            {
                return this.pktsSpct;
            }
        }
        /// <summary>
        ///Packets Threshold value. Indication of whether the pkts statistic crossed any major or minor threshold in either the raising or falling direction.
        /// </summary>
        public string PktsThr 
        { 
            get
            {
                return this.pktsThr;
            }
        }
        /// <summary>
        ///Packets Trend. 
        ///The difference between the lastReading and the previous average value. The formula is: (lastReading - previous avg).
        /// </summary>
        public long PktsTr 
        { 
            get
            {
                return this.pktsTr;
            }
        }
        /// <summary>
        ///Repeat End Time. The time when the repetition period ended and the current stats that are displayed started being collected (UTC)
        /// </summary>
        public string RepIntvEnd 
        { 
            get
            {
                // Returned as the raw text read from the repIntvEnd attribute; no time-zone
                // conversion or parsing happens here.
                return this.repIntvEnd;
            }
        }
        /// <summary>
        ///Repetition Period Start Time. The start time of the current 1 month sampling interval (UTC) The data in this sample interval is stored in 1mo class
        /// </summary>
        public string RepIntvStart 
        { 
            get
            {
                return this.repIntvStart;
            }
        }
        /// <summary>
        ///Utilization Average value. The average value of the sampled measured values during the sampling interval.
        /// </summary>
        public byte UtilAvg 
        { 
            get
            {
                return this.utilAvg;
            }
        }
        /// <summary>
        ///Utilization Maximum value. The maximum value of the sampled measured values during the sampling interval.
        /// </summary>
        public byte UtilMax 
        { 
            get
            {
                return this.utilMax;
            }
        }
        /// <summary>
        ///Utilization Minimum value. The minimum value of the sampled measured values during the sampling interval.
        /// </summary>
        public byte UtilMin 
        { 
            get
            {
                return this.utilMin;
            }
        }
        /// <summary>
        ///The total number of samples taken for this statistic collection. If a sample is missing, it does not get counted.
        /// </summary>
        public ushort UtilSpct 
        { 
            get
            {
                return this.utilSpct;
            }
        }
        /// <summary>
        ///Utilization Threshold value. Indication of whether the util statistic crossed any major or minor threshold in either the raising or falling direction.
        /// </summary>
        public string UtilThr 
        { 
            get
            {
                return this.utilThr;
            }
        }
        /// <summary>
        ///Utilization Trend. 
        ///The  Utilization trend shows the difference between the lastReading and the previous average value. The formula is: (lastReading - previous avg)
        /// </summary>
        public sbyte UtilTr 
        { 
            get
            {
                return this.utilTr;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// Note: Use @link{AciHandle::GetManagedObject} to read an existing managed object or @link{AciHandle::SetManagedObject} to create and change a new managed object.
        /// </summary>
        public EqptIngrTotalHist1mo() : base()
        {
        }
        /// <summary>
        /// Constructor.
        /// Note: Use @link{AciHandle::GetManagedObject} to read and existing managed object or @link{AciHandle::SetManagedObject} to create and change a new managed object.
        /// </summary>
        /// <param name="pMo">Parent managed object; the new object is set as its child</param>
        public EqptIngrTotalHist1mo(ManagedObject pMo) : base()
        {
            // Links both ways: first this object records pMo as its parent, then pMo registers
            // this object as a child. pMo must be non-null, because calling AddManagedObject on a
            // null reference throws a NullReferenceException.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region methods
        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than combining it with bits already
        /// set. Any bit above the low four is cleared by this call.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = EqptIngrTotalHist1mo.FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml emits. There is
        /// no null or duplicate check, so the list can hold the same object more than once.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Delegates with the element name eqptIngrTotalHist1mo, which is the same XML name given
        /// to Meta. The other overload lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrTotalHist1mo", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Only the Dirty option can skip the object entirely, and only when IsDirty reports
            // false. With All the element is always written.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            // The start element must precede every attribute call below, since XmlWriter attaches
            // attributes to the most recently opened element.
            w.WriteStartElement(localName);

            // Each attribute below sits behind the same option == All test. For any other option,
            // including Dirty on a dirty object, the element is written with no attributes at all,
            // only its children.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes invariant-culture integer text, for example
                // 1234567890 as "1234567890", which is exactly the form ToUInt64 in LoadFromXml
                // accepts back.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as they are, without conversion. The same text comes
                // back unchanged through the matching case in LoadFromXml.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                // A negative trend is written with a leading minus sign, for example "-250", which
                // ToInt64 accepts on reload.
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn and status are base-class fields, and so is rn at the rn attribute. They are
                // written in alphabetical position alongside this class's own fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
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
                // When rn is empty and dn is not, rn is derived with a balancing-group regex. Each
                // '[' pushes group d and each ']' pops it, and (?(d)(?!)) rejects any match that
                // ends inside brackets. The greedy match therefore stops at the last slash at
                // bracket depth zero: dn "a/b-[x/y]/HDeqptIngrTotal1mo-7" gives
                // "HDeqptIngrTotal1mo-7". A dn with no such slash is written unchanged, and a
                // non-empty rn is always written as it stands.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is the only property whose metadata is ReadWrite, yet it is still written
                // only when option is All.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(this.utilAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(this.utilMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(this.utilMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(this.utilSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilThr", this.utilThr);
            }
            if (option == WriteXmlOption.All)
            {
                // utilTr is signed, so -3 is written as "-3".
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(this.utilTr));
            }


            // Children are written only after every attribute, because XmlWriter refuses new
            // attributes once the element has content. Moving this call earlier would make the
            // next WriteAttributeString throw.
            this.childWriteXml(w, option);
            // If no children were written, WriteEndElement closes the element in its short
            // self-closing form, which LoadFromXml then sees as an empty element.
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this element's start tag, since the method reads
        /// IsEmptyElement and then the attributes from there. Acihandle may be left null and is
        /// passed unchanged to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. For a self-closing element such as one written with
            // no children, once is true and the method stops after the attributes.
            var once = r.IsEmptyElement;
            // The handle is set before any attribute is parsed; the same argument goes to each
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, one at a time. A failure on one does not
            // stop the rest, because the try sits inside the loop.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively, so an attribute spelled "BytesAvg" does
                    // not reach the bytesAvg case and goes to the default branch instead.
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            // For bytesAvg="500" the field becomes 500. For bytesAvg="abc"
                            // ToUInt64 throws a FormatException and the catch stores "abc" in
                            // xtraProperty.
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            // Accepts invariant-culture text and the XML spellings INF, -INF and
                            // NaN, so a comma decimal such as "1,5" throws and goes to
                            // xtraProperty.
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // Threshold strings are stored without parsing, so these cases never
                            // throw.
                            this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            // ToInt64 accepts a leading minus, so negative trends load without
                            // falling into the catch.
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must already be set when the rn case runs for the derivation
                            // there to use this element's dn.
                            this.dn = r.Value;
                            break;
                        case "index":
                            // A failed parse here leaves index at its earlier value, and MakeRn
                            // keeps producing the name from that value.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                            this.pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr":
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        // The derivation runs only when the rn attribute is present but empty. A
                        // missing rn attribute never reaches this case, and rn keeps whatever
                        // value it already had.
                        case "rn":
                            // For example dn "topology/pod-1/node-101/HDeqptIngrTotal1mo-3" yields
                            // rn "HDeqptIngrTotal1mo-3". It only works if dn was already read from
                            // an earlier attribute in the same element; otherwise dn still holds
                            // whatever it had before.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "utilAvg":
                            // "256" or "-1" throws an OverflowException here, and the raw text is
                            // kept in xtraProperty under the attribute's key.
                            this.utilAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "utilMax":
                            this.utilMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "utilMin":
                            this.utilMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "utilSpct":
                            this.utilSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "utilThr":
                            this.utilThr = r.Value;
                            break;
                        case "utilTr":
                            // ToSByte rejects values outside -128 to 127, for example "200".
                            this.utilTr = XmlConvert.ToSByte(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept as strings in xtraProperty, under a
                            // key built by Utils.FirstCharUpper. If Add throws, for instance
                            // because the key already exists, the catch below stores the value by
                            // indexer, so the later value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Every exception type is caught, whether it comes from a conversion or from
                    // Add. The raw text is stored, and the typed field keeps its previous value (0
                    // on a fresh object).
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, and calling Read here would move the
            // reader past this element.
            if (once)
            {
                return;
            }
            // Each Read steps to the next node after this element's start tag or after the child
            // just loaded.
            while (r.Read())
            {
                // Returns at the first end tag met. This is this element's own end tag only if
                // each child's LoadFromXml left the reader on that child's end tag or empty
                // element; otherwise the loop ends early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped without being
                // stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the child's type through ClassFactory.
                AciBase cm = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads. If its LoadFromXml throws, the
                // exception is not caught here, and the partly loaded child stays in the list.
                child.Add(cm);
                cm.LoadFromXml(r,Acihandle);


            }
        }
        /// <summary>
        /// Builds the relative name from index in the same shape as Meta's template
        /// HDeqptIngrTotal1mo-{index}. Index 3 gives "HDeqptIngrTotal1mo-3", and a new object with
        /// index 0 gives "HDeqptIngrTotal1mo-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrTotal1mo-{0}",this.index.ToString());
        }
        /// <summary>
        /// Returns the literal "None" whatever the object's state. string.Format with no arguments
        /// returns the text unchanged, since it holds no braces.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
        /// <summary>
        /// 0xf is binary 1111, the four low bits that MarkDirty places into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (uint)0xfU;
        #region MetaData
        /// <summary>
        /// This is List of properties which are transalted from ascii to meaningful string
        /// For instance severity code 0 will be translated to "not-reported"
        /// 98 will be "critical"
        /// To make this work, this lists need to be populated with static array along with the property
        /// </summary>
        private static Dictionary<String, int> propertyIndex;
        /// <summary>
        /// Managed Object Information
        /// </summary>
        public static string[] AccessPrivilege = new string[] { @"admin" };
        /// <summary>
        /// Each entry pairs the public property name with its XML attribute name, the field's .NET
        /// type, the version tag and the access type. Every entry in this class passes the same
        /// final range array "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as ushort to match the bytesRateSpct field, the type LoadFromXml parses with
        /// ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated flags from the listed set, followed by at
        /// most one more without a comma. An empty string also matches, since both parts may repeat
        /// zero times.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Typed long, matching the signed bytesTr field and its ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Only Dn and Rn pass the numeric arguments 0 and 256; every other entry passes null in
        /// those two places.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, UInt32.Parse("0"), UInt32.Parse("256"), null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The single Naming entry. Its XML name, index, is the placeholder in Meta's relative-name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern reads as year-month-day, the letter T, then hours:minutes:seconds, with an
        /// optional three-digit fraction and an optional "+HH:MM" offset. This entry alone also
        /// lists the extra values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same date-time pattern as ModTsMeta but with no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Rn shares Dn's 0 and 256 arguments. The rn text itself comes from MakeRn's format or
        /// from the dn-stripping regex in the XML code.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, UInt32.Parse("0"), UInt32.Parse("256"), null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, joined by commas, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Typed byte for the three utilization aggregates, matching the ToByte parse in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold flag pattern as the byte and packet Thr entries. It is not applied when
        /// utilThr is loaded.
        /// </summary>
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Typed sbyte, matching the signed utilTr field and its ToSByte parse.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the rn template
        /// matching MakeRn, OutputOnly access and the admin privilege. It holds all 45 property
        /// entries in one array. A new field needs an entry here, as well as a case in LoadFromXml
        /// and an attribute in WriteXml, to appear consistently in metadata and XML.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist1mo", "eqptIngrTotalHist1mo", @"HDeqptIngrTotal1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { @"admin" }, new AciPropertyMeta[]{ BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta });
        #endregion
    }
}
