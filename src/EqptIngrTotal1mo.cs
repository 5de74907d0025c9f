using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci { 
    /// <summary>A class that represents concrete eqptIngrTotal1mo MO.</summary>
    public class EqptIngrTotal1mo : ManagedObject {
        /// <summary>The average byte of the sampling interval.</summary>
        private ulong bytesAvg;
        /// <summary>The cumulative byte count.</summary>
        private ulong bytesBase;
        /// <summary>The attribute is reserved.</summary>
        private ulong bytesCum;
        /// <summary>The most recent sampling interval byte.</summary>
        private ulong bytesLast;
        /// <summary>The maximum byte of the sampling interval.</summary>
        private ulong bytesMax;
        /// <summary>The minimum byte of the sampling interval.</summary>
        private ulong bytesMin;
        /// <summary>The periodic byte count.</summary>
        private ulong bytesPer;
        /// <summary>The byte rate of change per second.</summary>
        private double bytesRate;
        /// <summary>The average bytes per second rate of change.</summary>
        private double bytesRateAvg;
        /// <summary>The most recent sampling interval bytes per second rate of change.</summary>
        private double bytesRateLast;
        /// <summary>The maximum bytes per second rate of change during the sampling interval.</summary>
        private double bytesRateMax;
        /// <summary>The minimum bytes per second rate of change during the sampling interval.</summary>
        private double bytesRateMin;
        /// <summary>The percentage of bytes second rate of change samples in the thresholded range.</summary>
        private ushort bytesRateSpct;
        /// <summary>The threshold value for  bytes per second rate of change as outlined by the tag.</summary>
        private string bytesRateThr;
        /// <summary>The bytes second rate of change trend.</summary>
        private double bytesRateTr;
        /// <summary>The bytes per second rate of change after a trend has been applied.</summary>
        private double bytesRateTrBase;
        /// <summary>Total bytes per second rate of change in the sampling interval.</summary>
        private double bytesRateTtl;
        /// <summary>The percentage of byte samples in the thresholded range.</summary>
        private ushort bytesSpct;
        /// <summary>The threshold value for byte as outlined by the tag.</summary>
        private string bytesThr;
        /// <summary>The byte trend.</summary>
        private long bytesTr;
        /// <summary>The sampling byte after a trend has been applied.</summary>
        private ulong bytesTrBase;
        /// <summary>The action to take on the MO.</summary>
        private string childAction;
        /// <summary>The number of collections that make up the above interval..</summary>
        private ushort cnt;
        /// <summary>Collection offset for the stats Mo. Updated on every stats collection.</summary>
        private uint lastCollOffset;
        /// <summary>The timestamp of the last configuration modification.</summary>
        private string modTs;
        /// <summary>The average packet of the sampling interval.</summary>
        private ulong pktsAvg;
        /// <summary>The cumulative packet count.</summary>
        private ulong pktsBase;
        /// <summary>The attribute is reserved.</summary>
        private ulong pktsCum;
        /// <summary>The most recent sampling interval packet.</summary>
        private ulong pktsLast;
        /// <summary>The maximum packet of the sampling interval.</summary>
        private ulong pktsMax;
        /// <summary>The minimum packet of the sampling interval.</summary>
        private ulong pktsMin;
        /// <summary>The periodic packet count.</summary>
        private ulong pktsPer;
        /// <summary>The packet rate of change per second.</summary>
        private double pktsRate;
        /// <summary>The average packets per second rate of change.</summary>
        private double pktsRateAvg;
        /// <summary>The most recent sampling interval packets per second rate of change.</summary>
        private double pktsRateLast;
        /// <summary>The maximum packets per second rate of change during the sampling interval.</summary>
        private double pktsRateMax;
        /// <summary>The minimum packets per second rate of change during the sampling interval.</summary>
        private double pktsRateMin;
        /// <summary>The percentage of packets per second rate of change samples in the thresholded range.</summary>
        private ushort pktsRateSpct;
        /// <summary>The threshold value for  packets per second rate of change as outlined by the tag.</summary>
        private string pktsRateThr;
        /// <summary>The packets second rate of change trend.</summary>
        private double pktsRateTr;
        /// <summary>The packets per second rate of change after a trend has been applied.</summary>
        private double pktsRateTrBase;
        /// <summary>Total packets per second rate of change in the sampling interval.</summary>
        private double pktsRateTtl;
        /// <summary>The percentage of packet samples in the thresholded range.</summary>
        private ushort pktsSpct;
        /// <summary>The threshold value for packet as outlined by the tag.</summary>
        private string pktsThr;
        /// <summary>The packet trend.</summary>
        private long pktsTr;
        /// <summary>The sampling packet after a trend has been applied.</summary>
        private ulong pktsTrBase;
        /// <summary>The date and time that this collection interval ended. This is the local time at the end of the sample. It is formatted as the following example: 2018-01-01T10:00:00.000-08:00</summary>
        private string repIntvEnd;
        /// <summary>The date and time that this collection interval started. This is the local time at the beginning of the sample. It is formatted as the following example: 2018-01-01T09:55:00.000-08:00</summary>
        private string repIntvStart;
        /// <summary>The average utilization of the sampling interval.</summary>
        private byte utilAvg;
        /// <summary>The most recent sampling interval utilization.</summary>
        private byte utilLast;
        /// <summary>The maximum utilization of the sampling interval.</summary>
        private byte utilMax;
        /// <summary>The minimum utilization of the sampling interval.</summary>
        private byte utilMin;
        /// <summary>The percentage of utilization samples in the thresholded range.</summary>
        private ushort utilSpct;
        /// <summary>The threshold value for utilization as outlined by the tag.</summary>
        private string utilThr;
        /// <summary>The utilization trend.</summary>
        private sbyte utilTr;
        /// <summary>The sampling utilization after a trend has been applied.</summary>
        private byte utilTrBase;
        /// <summary>The throughput of the ingress traffic over the sampling interval. It is measured in Kbits.</summary>
        private long utilTtl;
        /// <summary>
        /// Bit mask that MarkDirty copies into dirtyMask0. Only the four low bits are set (0xf), so
        /// any flag above bit 3 stays clear after marking.
        /// </summary>
        const uint FLD_MASK0 = (uint)(0xfU);
        /// <summary>
        /// Creates a detached object with no parent. LoadFromXml fills the fields later.
        /// </summary>
        public EqptIngrTotal1mo() : base() {}
        /// <summary>
        /// Attaches the new object to pMo in both directions: this object records pMo as its
        /// parent, and pMo adds this object to its own children. pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public EqptIngrTotal1mo(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the whole mask rather than OR-ing bits in, so any earlier dirty state is replaced
        /// by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}

        /// <summary>
        /// Gets the bytesAvg property.
        /// The average byte of the sampling interval.
        /// <summary>
        public ulong BytesAvg {
            get { return bytesAvg; }
        }

        /// <summary>
        /// Gets the bytesBase property.
        /// The cumulative byte count.
        /// <summary>
        public ulong BytesBase {
            get { return bytesBase; }
        }

        /// <summary>
        /// Gets the bytesCum property.
        /// The attribute is reserved.
        /// <summary>
        public ulong BytesCum {
            get { return bytesCum; }
        }

        /// <summary>
        /// Gets the bytesLast property.
        /// The most recent sampling interval byte.
        /// <summary>
        public ulong BytesLast {
            get { return bytesLast; }
        }

        /// <summary>
        /// Gets the bytesMax property.
        /// The maximum byte of the sampling interval.
        /// <summary>
        public ulong BytesMax {
            get { return bytesMax; }
        }

        /// <summary>
        /// Gets the bytesMin property.
        /// The minimum byte of the sampling interval.
        /// <summary>
        public ulong BytesMin {
            get { return bytesMin; }
        }

        /// <summary>
        /// Gets the bytesPer property.
        /// The periodic byte count.
        /// <summary>
        public ulong BytesPer {
            get { return bytesPer; }
        }

        /// <summary>
        /// Gets the bytesRate property.
        /// The byte rate of change per second.
        /// <summary>
        public double BytesRate {
            get { return bytesRate; }
        }

        /// <summary>
        /// Gets the bytesRateAvg property.
        /// The average bytes per second rate of change.
        /// <summary>
        public double BytesRateAvg {
            get { return bytesRateAvg; }
        }

        /// <summary>
        /// Gets the bytesRateLast property.
        /// The most recent sampling interval bytes per second rate of change.
        /// <summary>
        public double BytesRateLast {
            get { return bytesRateLast; }
        }

        /// <summary>
        /// Gets the bytesRateMax property.
        /// The maximum bytes per second rate of change during the sampling interval.
        /// <summary>
        public double BytesRateMax {
            get { return bytesRateMax; }
        }

        /// <summary>
        /// Gets the bytesRateMin property.
        /// The minimum bytes per second rate of change during the sampling interval.
        /// <summary>
        public double BytesRateMin {
            get { return bytesRateMin; }
        }

        /// <summary>
        /// Gets the bytesRateSpct property.
        /// The percentage of bytes second rate of change samples in the thresholded range.
        /// <summary>
        public ushort BytesRateSpct {
            get { return bytesRateSpct; }
        }

        /// <summary>
        /// Gets the bytesRateThr property.
        /// The threshold value for  bytes per second rate of change as outlined by the tag.
        /// <summary>
        public string BytesRateThr {
            get { return bytesRateThr; }
        }

        /// <summary>
        /// Gets the bytesRateTr property.
        /// The bytes second rate of change trend.
        /// <summary>
        public double BytesRateTr {
            get { return bytesRateTr; }
        }

        /// <summary>
        /// Gets the bytesRateTrBase property.
        /// The bytes per second rate of change after a trend has been applied.
        /// <summary>
        public double BytesRateTrBase {
            get { return bytesRateTrBase; }
        }

        /// <summary>
        /// Gets the bytesRateTtl property.
        /// Total bytes per second rate of change in the sampling interval.
        /// <summary>
        public double BytesRateTtl {
            get { return bytesRateTtl; }
        }

        /// <summary>
        /// Gets the bytesSpct property.
        /// The percentage of byte samples in the thresholded range.
        /// <summary>
        public ushort BytesSpct {
            get { return bytesSpct; }
        }

        /// <summary>
        /// Gets the bytesThr property.
        /// The threshold value for byte as outlined by the tag.
        /// <summary>
        public string BytesThr {
            get { return bytesThr; }
        }

        /// <summary>
        /// Gets the bytesTr property.
        /// The byte trend.
        /// <summary>
        public long BytesTr {
            // Signed, unlike BytesTrBase, so the trend can be negative while the trended base
            // cannot.
            get { return bytesTr; }
        }

        /// <summary>
        /// Gets the bytesTrBase property.
        /// The sampling byte after a trend has been applied.
        /// <summary>
        public ulong BytesTrBase {
            get { return bytesTrBase; }
        }

        /// <summary>
        /// Gets the childAction property.
        /// The action to take on the MO.
        /// <summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Gets the cnt property.
        /// The number of collections that make up the above interval..
        /// <summary>
        public ushort Cnt {
            get { return cnt; }
        }

        /// <summary>
        /// Gets the lastCollOffset property.
        /// Collection offset for the stats Mo. Updated on every stats collection.
        /// <summary>
        public uint LastCollOffset {
            // Read-only here. The value only changes when LoadFromXml reads it.
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Gets the modTs property.
        /// The timestamp of the last configuration modification.
        /// <summary>
        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Gets the pktsAvg property.
        /// The average packet of the sampling interval.
        /// <summary>
        public ulong PktsAvg {
            get { return pktsAvg; }
        }

        /// <summary>
        /// Gets the pktsBase property.
        /// The cumulative packet count.
        /// <summary>
        public ulong PktsBase {
            get { return pktsBase; }
        }

        /// <summary>
        /// Gets the pktsCum property.
        /// The attribute is reserved.
        /// <summary>
        public ulong PktsCum {
            get { return pktsCum; }
        }

        /// <summary>
        /// Gets the pktsLast property.
        /// The most recent sampling interval packet.
        /// <summary>
        public ulong PktsLast {
            get { return pktsLast; }
        }

        /// <summary>
        /// Gets the pktsMax property.
        /// The maximum packet of the sampling interval.
        /// <summary>
        public ulong PktsMax {
            get { return pktsMax; }
        }

        /// <summary>
        /// Gets the pktsMin property.
        /// The minimum packet of the sampling interval.
        /// <summary>
        public ulong PktsMin {
            get { return pktsMin; }
        }

        /// <summary>
        /// Gets the pktsPer property.
        /// The periodic packet count.
        /// <summary>
        public ulong PktsPer {
            get { return pktsPer; }
        }

        /// <summary>
        /// Gets the pktsRate property.
        /// The packet rate of change per second.
        /// <summary>
        public double PktsRate {
            get { return pktsRate; }
        }

        /// <summary>
        /// Gets the pktsRateAvg property.
        /// The average packets per second rate of change.
        /// <summary>
        public double PktsRateAvg {
            get { return pktsRateAvg; }
        }

        /// <summary>
        /// Gets the pktsRateLast property.
        /// The most recent sampling interval packets per second rate of change.
        /// <summary>
        public double PktsRateLast {
            get { return pktsRateLast; }
        }

        /// <summary>
        /// Gets the pktsRateMax property.
        /// The maximum packets per second rate of change during the sampling interval.
        /// <summary>
        public double PktsRateMax {
            get { return pktsRateMax; }
        }

        /// <summary>
        /// Gets the pktsRateMin property.
        /// The minimum packets per second rate of change during the sampling interval.
        /// <summary>
        public double PktsRateMin {
            get { return pktsRateMin; }
        }

        /// <summary>
        /// Gets the pktsRateSpct property.
        /// The percentage of packets per second rate of change samples in the thresholded range.
        /// <summary>
        public ushort PktsRateSpct {
            get { return pktsRateSpct; }
        }

        /// <summary>
        /// Gets the pktsRateThr property.
        /// The threshold value for  packets per second rate of change as outlined by the tag.
        /// <summary>
        public string PktsRateThr {
            get { return pktsRateThr; }
        }

        /// <summary>
        /// Gets the pktsRateTr property.
        /// The packets second rate of change trend.
        /// <summary>
        public double PktsRateTr {
            get { return pktsRateTr; }
        }

        /// <summary>
        /// Gets the pktsRateTrBase property.
        /// The packets per second rate of change after a trend has been applied.
        /// <summary>
        public double PktsRateTrBase {
            get { return pktsRateTrBase; }
        }

        /// <summary>
        /// Gets the pktsRateTtl property.
        /// Total packets per second rate of change in the sampling interval.
        /// <summary>
        public double PktsRateTtl {
            get { return pktsRateTtl; }
        }

        /// <summary>
        /// Gets the pktsSpct property.
        /// The percentage of packet samples in the thresholded range.
        /// <summary>
        public ushort PktsSpct {
            get { return pktsSpct; }
        }

        /// <summary>
        /// Gets the pktsThr property.
        /// The threshold value for packet as outlined by the tag.
        /// <summary>
        public string PktsThr {
            get { return pktsThr; }
        }

        /// <summary>
        /// Gets the pktsTr property.
        /// The packet trend.
        /// <summary>
        public long PktsTr {
            get { return pktsTr; }
        }

        /// <summary>
        /// Gets the pktsTrBase property.
        /// The sampling packet after a trend has been applied.
        /// <summary>
        public ulong PktsTrBase {
            get { return pktsTrBase; }
        }

        /// <summary>
        /// Gets the repIntvEnd property.
        /// The date and time that this collection interval ended. This is the local time at the end of the sample. It is formatted as the following example: 2018-01-01T10:00:00.000-08:00
        /// <summary>
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }

        /// <summary>
        /// Gets the repIntvStart property.
        /// The date and time that this collection interval started. This is the local time at the beginning of the sample. It is formatted as the following example: 2018-01-01T09:55:00.000-08:00
        /// <summary>
        public string RepIntvStart {
            get { return repIntvStart; }
        }

        /// <summary>
        /// Gets the utilAvg property.
        /// The average utilization of the sampling interval.
        /// <summary>
        public byte UtilAvg {
            get { return utilAvg; }
        }

        /// <summary>
        /// Gets the utilLast property.
        /// The most recent sampling interval utilization.
        /// <summary>
        public byte UtilLast {
            get { return utilLast; }
        }

        /// <summary>
        /// Gets the utilMax property.
        /// The maximum utilization of the sampling interval.
        /// <summary>
        public byte UtilMax {
            get { return utilMax; }
        }

        /// <summary>
        /// Gets the utilMin property.
        /// The minimum utilization of the sampling interval.
        /// <summary>
        public byte UtilMin {
            get { return utilMin; }
        }

        /// <summary>
        /// Gets the utilSpct property.
        /// The percentage of utilization samples in the thresholded range.
        /// <summary>
        public ushort UtilSpct {
            get { return utilSpct; }
        }

        /// <summary>
        /// Gets the utilThr property.
        /// The threshold value for utilization as outlined by the tag.
        /// <summary>
        public string UtilThr {
            get { return utilThr; }
        }

        /// <summary>
        /// Gets the utilTr property.
        /// The utilization trend.
        /// <summary>
        public sbyte UtilTr {
            // Signed byte, so parsing accepts only -128 to 127. A value outside that range lands
            // in xtraProperty instead of this field.
            get { return utilTr; }
        }

        /// <summary>
        /// Gets the utilTrBase property.
        /// The sampling utilization after a trend has been applied.
        /// <summary>
        public byte UtilTrBase {
            get { return utilTrBase; }
        }

        /// <summary>
        /// Gets the utilTtl property.
        /// The throughput of the ingress traffic over the sampling interval. It is measured in Kbits.
        /// <summary>
        public long UtilTtl {
            // Kbits, held as a signed 64-bit value even though the utilisation figures beside it
            // are single bytes.
            get { return utilTtl; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, and then nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name, so a round trip through LoadFromXml and ClassFactory
        /// finds this type again.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "eqptIngrTotal1mo", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing is written at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by All. Under any other option the element is written
            // bare, and only the children follow.
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers culture-invariantly, which is what
                // XmlConvert.ToUInt64 and the other parsers in LoadFromXml expect.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
            }
            if (option == WriteXmlOption.All) {
                // Threshold strings are written as stored, without conversion.
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written before rn, so a reader that handles attributes in order sees dn
                // first and can use it when rn is empty.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilLast", XmlConvert.ToString(utilLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilThr", utilThr);
            }
            if (option == WriteXmlOption.All) {
                // Negative trends are written with a leading minus sign, which ToSByte accepts on
                // load.
                w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilTrBase", XmlConvert.ToString(utilTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilTtl", XmlConvert.ToString(utilTtl));
            }
            // Children are written after all attributes and before the end tag. Attributes must
            // come before any child content in XmlWriter.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element, then its child elements. On return, the
        /// reader sits on this element's end tag, or on the start tag itself when the element is
        /// empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        	// Captured before moving to the attributes. Once the reader sits on an attribute node,
        	// IsEmptyElement no longer describes the element.
        	var empty = r.IsEmptyElement;
        	// The handle is set before parsing and is passed on unchanged to every child loaded
        	// below.
        	SetHandle(Acihandle);
        	while (r.MoveToNextAttribute()) {
        		// A value that fails to parse is kept under its attribute name in xtraProperty,
        		// and the field keeps its earlier value. Examples are "300" for a byte field or
        		// "-1" for an unsigned field.
        		try {
        			switch (r.Name) {
                        case "bytesAvg":
        					// Unsigned 64-bit parse. A negative or non-numeric text throws and is
        					// caught below.
        					bytesAvg = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesBase":
        					bytesBase = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesCum":
        					bytesCum = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesLast":
        					bytesLast = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesMax":
        					bytesMax = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesMin":
        					bytesMin = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesPer":
        					bytesPer = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "bytesRate":
        					bytesRate = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateAvg":
        					bytesRateAvg = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateLast":
        					bytesRateLast = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateMax":
        					bytesRateMax = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateMin":
        					bytesRateMin = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateSpct":
        					bytesRateSpct = XmlConvert.ToUInt16(r.Value);
        					break;
                        case "bytesRateThr":
        					// Threshold text is stored as is. It is not checked against the
        					// pattern in BytesRateThrMeta here.
        					bytesRateThr = r.Value;
        					break;
                        case "bytesRateTr":
        					bytesRateTr = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateTrBase":
        					bytesRateTrBase = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesRateTtl":
        					bytesRateTtl = XmlConvert.ToDouble(r.Value);
        					break;
                        case "bytesSpct":
        					bytesSpct = XmlConvert.ToUInt16(r.Value);
        					break;
                        case "bytesThr":
        					bytesThr = r.Value;
        					break;
                        case "bytesTr":
        					bytesTr = XmlConvert.ToInt64(r.Value);
        					break;
                        case "bytesTrBase":
        					bytesTrBase = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "childAction":
        					childAction = r.Value;
        					break;
                        case "cnt":
        					// cnt is a ushort, so values above 65535 overflow and fall into
        					// xtraProperty.
        					cnt = XmlConvert.ToUInt16(r.Value);
        					break;
                        case "dn":
        					// The rn fallback below depends on dn being read first. If rn comes
        					// before dn in the element, an empty rn stays empty.
        					dn = r.Value;
        					break;
                        case "lastCollOffset":
        					lastCollOffset = XmlConvert.ToUInt32(r.Value);
        					break;
                        case "modTs":
        					modTs = r.Value;
        					break;
                        case "pktsAvg":
        					pktsAvg = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsBase":
        					pktsBase = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsCum":
        					pktsCum = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsLast":
        					pktsLast = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsMax":
        					pktsMax = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsMin":
        					pktsMin = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsPer":
        					pktsPer = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "pktsRate":
        					pktsRate = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateAvg":
        					pktsRateAvg = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateLast":
        					pktsRateLast = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateMax":
        					pktsRateMax = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateMin":
        					pktsRateMin = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateSpct":
        					pktsRateSpct = XmlConvert.ToUInt16(r.Value);
        					break;
                        case "pktsRateThr":
        					pktsRateThr = r.Value;
        					break;
                        case "pktsRateTr":
        					pktsRateTr = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateTrBase":
        					pktsRateTrBase = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsRateTtl":
        					pktsRateTtl = XmlConvert.ToDouble(r.Value);
        					break;
                        case "pktsSpct":
        					pktsSpct = XmlConvert.ToUInt16(r.Value);
        					break;
                        case "pktsThr":
        					pktsThr = r.Value;
        					break;
                        case "pktsTr":
        					pktsTr = XmlConvert.ToInt64(r.Value);
        					break;
                        case "pktsTrBase":
        					pktsTrBase = XmlConvert.ToUInt64(r.Value);
        					break;
                        case "repIntvEnd":
        					repIntvEnd = r.Value;
        					break;
                        case "repIntvStart":
        					repIntvStart = r.Value;
        					break;
                        case "rn":
        					// Same fallback as WriteXml: an empty rn becomes the last segment of
        					// dn, for example "x/y" becomes "y", but only when dn is already set.
        					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        					break;
                        case "status":
        					status = r.Value;
        					break;
                        case "utilAvg":
        					// Byte parse, so only 0 to 255 is accepted. Anything else goes to
        					// xtraProperty.
        					utilAvg = XmlConvert.ToByte(r.Value);
        					break;
                        case "utilLast":
        					utilLast = XmlConvert.ToByte(r.Value);
        					break;
                        case "utilMax":
        					utilMax = XmlConvert.ToByte(r.Value);
        					break;
                        case "utilMin":
        					utilMin = XmlConvert.ToByte(r.Value);
        					break;
                        case "utilSpct":
        					utilSpct = XmlConvert.ToUInt16(r.Value);
        					break;
                        case "utilThr":
        					utilThr = r.Value;
        					break;
                        case "utilTr":
        					// Signed byte parse, -128 to 127.
        					utilTr = XmlConvert.ToSByte(r.Value);
        					break;
                        case "utilTrBase":
        					utilTrBase = XmlConvert.ToByte(r.Value);
        					break;
                        case "utilTtl":
        					utilTtl = XmlConvert.ToInt64(r.Value);
        					break;
                        default:
        					// Unknown attributes are not dropped. They are stored with the first
        					// letter of the name upper-cased by Utils.FirstCharUpper, so "fooBar"
        					// becomes "FooBar".
        					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
        					break;
        			}
        		} catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        	}
        	// An empty element has no end tag. Reading on would consume the following sibling's
        	// nodes as if they were children.
        	if (empty) return;
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
            // is this element's own end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen from its element name by ClassFactory. The child is
                // added to the list before it is loaded, so it stays in the list even if loading
                // it throws.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the literal "None". string.Format with no placeholders returns the text
        /// unchanged.
        /// </summary>
        public string MakePDn() {
        	return string.Format("None");
        }
        /// <summary>
        /// Matches the single "admin" privilege given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesAvg property.
            /// <summary>
            public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesBase property.
            /// <summary>
            public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesCum property.
            /// <summary>
            public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesLast property.
            /// <summary>
            public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesMax property.
            /// <summary>
            public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesMin property.
            /// <summary>
            public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesPer property.
            /// <summary>
            public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRate property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateAvg property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateLast property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateMax property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateMin property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateSpct property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateThr property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateTr property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateTrBase property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesRateTtl property.
            /// <summary>
            public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesSpct property.
            /// <summary>
            public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesThr property.
            /// <summary>
            public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesTr property.
            /// <summary>
            public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.BytesTrBase property.
            /// <summary>
            public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.Cnt property.
            /// <summary>
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.Dn property.
            /// <summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.LastCollOffset property.
            /// <summary>
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.ModTs property.
            /// <summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsAvg property.
            /// <summary>
            public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsBase property.
            /// <summary>
            public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsCum property.
            /// <summary>
            public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsLast property.
            /// <summary>
            public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsMax property.
            /// <summary>
            public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsMin property.
            /// <summary>
            public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsPer property.
            /// <summary>
            public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRate property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateAvg property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateLast property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateMax property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateMin property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateSpct property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateThr property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateTr property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateTrBase property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsRateTtl property.
            /// <summary>
            public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsSpct property.
            /// <summary>
            public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsThr property.
            /// <summary>
            public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsTr property.
            /// <summary>
            public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.PktsTrBase property.
            /// <summary>
            public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.RepIntvEnd property.
            /// <summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.RepIntvStart property.
            /// <summary>
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.Rn property.
            /// <summary>
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.Status property.
            /// <summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilAvg property.
            /// <summary>
            public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilLast property.
            /// <summary>
            public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilMax property.
            /// <summary>
            public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilMin property.
            /// <summary>
            public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilSpct property.
            /// <summary>
            public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilThr property.
            /// <summary>
            public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilTr property.
            /// <summary>
            public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilTrBase property.
            /// <summary>
            public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo.UtilTtl property.
            /// <summary>
            public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[]{"0-4294967295"});
            /// <summary>
            /// The meta information for EqptIngrTotal1mo class.
            /// <summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotal1mo", "eqptIngrTotal1mo", "CDeqptIngrTotal1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[1]{"admin"}, new[]{BytesAvgMeta,BytesBaseMeta,BytesCumMeta,BytesLastMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesRateAvgMeta,BytesRateLastMeta,BytesRateMaxMeta,BytesRateMinMeta,BytesRateSpctMeta,BytesRateThrMeta,BytesRateTrMeta,BytesRateTrBaseMeta,BytesRateTtlMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,BytesTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,PktsAvgMeta,PktsBaseMeta,PktsCumMeta,PktsLastMeta,PktsMaxMeta,PktsMinMeta,PktsPerMeta,PktsRateMeta,PktsRateAvgMeta,PktsRateLastMeta,PktsRateMaxMeta,PktsRateMinMeta,PktsRateSpctMeta,PktsRateThrMeta,PktsRateTrMeta,PktsRateTrBaseMeta,PktsRateTtlMeta,PktsSpctMeta,PktsThrMeta,PktsTrMeta,PktsTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UtilAvgMeta,UtilLastMeta,UtilMaxMeta,UtilMinMeta,UtilSpctMeta,UtilThrMeta,UtilTrMeta,UtilTrBaseMeta,UtilTtlMeta});
		}
}
