/*
 * Holds one snapshot of byte, packet and utilization counters, rates and thresholds as a
 * managed-object node, and moves it to and from XML. LoadFromXml copies each known attribute of
 * the current element into a typed private field, keeps unknown or unparseable attributes as text
 * in xtraProperty, then builds a child object through ClassFactory for each nested element.
 * WriteXml writes the same values back as attributes of an eqptEgrTotal1mo element and then hands
 * over to childWriteXml. Nothing else in the class assigns the fields, so the getters only expose
 * what a load stored. The static AciPropertyMeta and AciMoMeta tables describe each attribute's
 * name, CLR type and text pattern, and Meta gathers them in one list.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Node total 1 month egress counters snapshot
    /// </summary>
    public class EqptEgrTotal1mo: ManagedObject {
        /// <summary>
        /// Byte counters are unsigned 64-bit and are parsed with XmlConvert.ToUInt64. A negative
        /// text such as "-1" therefore throws, is caught, and is stored in xtraProperty, while the
        /// field keeps its earlier value.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateLast;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// The *Spct fields are ushort, so they hold 0 to 65535. A text such as "70000" overflows
        /// ToUInt16 and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields hold the raw attribute text, copied without any check. BytesRateThrMeta
        /// below carries a comma-separated name pattern for this value, but LoadFromXml never
        /// consults it.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr is a signed long while bytesTrBase is a ulong, so "-5" loads into bytesTr but
        /// fails to parse into bytesTrBase. The same signed/unsigned split holds for
        /// pktsTr/pktsTrBase and, at byte width, for utilTr (sbyte) and utilTrBase (byte).
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// childAction is loaded and written like the public fields, but its property below is
        /// protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort read with ToUInt16, so a count above 65535 in the XML is not stored here
        /// and is kept only as text in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// lastCollOffset is a uint parsed by XmlConvert.ToUInt32, so it cannot hold a negative
        /// number or anything above uint.MaxValue.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvStart and repIntvEnd are stored as the literal attribute text, not as
        /// DateTime. No time-zone or format conversion happens on load or on write.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields one for one in type and parse method. A change
        /// to the type of one group usually needs the same change in the other, in LoadFromXml, in
        /// WriteXml and in the matching meta entry.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateLast;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private double pktsRateTrBase;
        private double pktsRateTtl;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Utilization readings are bytes (0 to 255). The exceptions are utilSpct (ushort), utilThr
        /// (string), utilTr (sbyte, -128 to 127) and utilTtl (long). A text like "300" overflows
        /// XmlConvert.ToByte and is kept only in xtraProperty.
        /// </summary>
        private byte utilAvg;
        private byte utilLast;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        private sbyte utilTr;
        private byte utilTrBase;
        private long utilTtl;

        /// <summary>
        /// FLD_MASK0 is 15, which is binary 1111: the low four bits set. MarkDirty assigns it to
        /// dirtyMask0 as a whole value.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// EqptEgrTotal1mo constructor
        /// </summary>
        public EqptEgrTotal1mo() {
        }

        /// <summary>
        /// EqptEgrTotal1mo constructor
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public EqptEgrTotal1mo(ManagedObject pMo) {
            // The parent link is set first and only then is this object registered with pMo. The
            // second call dereferences pMo, so pMo must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Set dirty flag on this MO
        /// </summary>
        public override void MarkDirty() {
            // This assigns the mask rather than OR-ing it in, so whatever dirtyMask0 held before
            // is replaced by FLD_MASK0's four bits. WriteXml with the Dirty option writes nothing
            // unless IsDirty reports true.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property BytesAvg.
        /// 
        /// </summary>
        public ulong BytesAvg {
            get {
                // Each getter in this class simply returns its backing field. Before any load,
                // every value is its type's default: 0, 0.0 or null.
                return bytesAvg;
            }
        }

        /// <summary>
        /// Property BytesBase.
        /// 
        /// </summary>
        public ulong BytesBase {
            get {
                return bytesBase;
            }
        }

        /// <summary>
        /// Property BytesCum.
        /// 
        /// </summary>
        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }

        /// <summary>
        /// Property BytesLast.
        /// 
        /// </summary>
        public ulong BytesLast {
            get {
                return bytesLast;
            }
        }

        /// <summary>
        /// Property BytesMax.
        /// 
        /// </summary>
        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }

        /// <summary>
        /// Property BytesMin.
        /// 
        /// </summary>
        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }

        /// <summary>
        /// Property BytesPer.
        /// 
        /// </summary>
        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }

        /// <summary>
        /// Property BytesRate.
        /// 
        /// </summary>
        public double BytesRate {
            get {
                // Returns the double exactly as parsed, so it can be NaN or an infinity if the XML
                // held NaN, INF or -INF.
                return bytesRate;
            }
        }

        /// <summary>
        /// Property BytesRateAvg.
        /// 
        /// </summary>
        public double BytesRateAvg {
            get {
                return bytesRateAvg;
            }
        }

        /// <summary>
        /// Property BytesRateLast.
        /// 
        /// </summary>
        public double BytesRateLast {
            get {
                return bytesRateLast;
            }
        }

        /// <summary>
        /// Property BytesRateMax.
        /// 
        /// </summary>
        public double BytesRateMax {
            get {
                return bytesRateMax;
            }
        }

        /// <summary>
        /// Property BytesRateMin.
        /// 
        /// </summary>
        public double BytesRateMin {
            get {
                return bytesRateMin;
            }
        }

        /// <summary>
        /// Property BytesRateSpct.
        /// 
        /// </summary>
        public ushort BytesRateSpct {
            get {
                // A ushort, so this getter never reports more than 65535, whatever the source XML
                // said.
                return bytesRateSpct;
            }
        }

        /// <summary>
        /// Property BytesRateThr.
        /// 
        /// </summary>
        public string BytesRateThr {
            get {
                // Null when the loaded element had no bytesRateThr attribute; otherwise the comma
                // list exactly as received. The text is not split into names or validated here.
                return bytesRateThr;
            }
        }

        /// <summary>
        /// Property BytesRateTr.
        /// 
        /// </summary>
        public double BytesRateTr {
            get {
                return bytesRateTr;
            }
        }

        /// <summary>
        /// Property BytesRateTrBase.
        /// 
        /// </summary>
        public double BytesRateTrBase {
            get {
                return bytesRateTrBase;
            }
        }

        /// <summary>
        /// Property BytesRateTtl.
        /// 
        /// </summary>
        public double BytesRateTtl {
            get {
                return bytesRateTtl;
            }
        }

        /// <summary>
        /// Property BytesSpct.
        /// 
        /// </summary>
        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }

        /// <summary>
        /// Property BytesThr.
        /// 
        /// </summary>
        public string BytesThr {
            get {
                return bytesThr;
            }
        }

        /// <summary>
        /// Property BytesTr.
        /// 
        /// </summary>
        public long BytesTr {
            get {
                // Signed, unlike BytesTrBase. A negative value survives a WriteXml/LoadFromXml
                // round trip because XmlConvert writes and reads the leading minus.
                return bytesTr;
            }
        }

        /// <summary>
        /// Property BytesTrBase.
        /// 
        /// </summary>
        public ulong BytesTrBase {
            get {
                return bytesTrBase;
            }
        }

        /// <summary>
        /// Property ChildAction.
        /// 
        /// </summary>
        protected internal string ChildAction {
            get {
                // protected internal: reachable from this assembly and from subclasses, but not
                // from other outside callers.
                return childAction;
            }
        }

        /// <summary>
        /// Property Cnt.
        /// 
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Property LastCollOffset.
        /// 
        /// </summary>
        public uint LastCollOffset {
            get {
                // Holds whatever ToUInt32 produced; a value that failed to parse leaves this at
                // its previous value, which is 0 on a fresh object.
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Property ModTs.
        /// 
        /// </summary>
        public string ModTs {
            get {
                // Text as received. ModTsMeta lists a timestamp pattern plus the extra values
                // defaultValue and never, but this getter returns whatever string was loaded.
                return modTs;
            }
        }

        /// <summary>
        /// Property PktsAvg.
        /// 
        /// </summary>
        public ulong PktsAvg {
            get {
                return pktsAvg;
            }
        }

        /// <summary>
        /// Property PktsBase.
        /// 
        /// </summary>
        public ulong PktsBase {
            get {
                return pktsBase;
            }
        }

        /// <summary>
        /// Property PktsCum.
        /// 
        /// </summary>
        public ulong PktsCum {
            get {
                return pktsCum;
            }
        }

        /// <summary>
        /// Property PktsLast.
        /// 
        /// </summary>
        public ulong PktsLast {
            get {
                return pktsLast;
            }
        }

        /// <summary>
        /// Property PktsMax.
        /// 
        /// </summary>
        public ulong PktsMax {
            get {
                return pktsMax;
            }
        }

        /// <summary>
        /// Property PktsMin.
        /// 
        /// </summary>
        public ulong PktsMin {
            get {
                return pktsMin;
            }
        }

        /// <summary>
        /// Property PktsPer.
        /// 
        /// </summary>
        public ulong PktsPer {
            get {
                return pktsPer;
            }
        }

        /// <summary>
        /// Property PktsRate.
        /// 
        /// </summary>
        public double PktsRate {
            get {
                return pktsRate;
            }
        }

        /// <summary>
        /// Property PktsRateAvg.
        /// 
        /// </summary>
        public double PktsRateAvg {
            get {
                return pktsRateAvg;
            }
        }

        /// <summary>
        /// Property PktsRateLast.
        /// 
        /// </summary>
        public double PktsRateLast {
            get {
                return pktsRateLast;
            }
        }

        /// <summary>
        /// Property PktsRateMax.
        /// 
        /// </summary>
        public double PktsRateMax {
            get {
                return pktsRateMax;
            }
        }

        /// <summary>
        /// Property PktsRateMin.
        /// 
        /// </summary>
        public double PktsRateMin {
            get {
                return pktsRateMin;
            }
        }

        /// <summary>
        /// Property PktsRateSpct.
        /// 
        /// </summary>
        public ushort PktsRateSpct {
            get {
                // Same ushort limit as BytesRateSpct.
                return pktsRateSpct;
            }
        }

        /// <summary>
        /// Property PktsRateThr.
        /// 
        /// </summary>
        public string PktsRateThr {
            get {
                return pktsRateThr;
            }
        }

        /// <summary>
        /// Property PktsRateTr.
        /// 
        /// </summary>
        public double PktsRateTr {
            get {
                return pktsRateTr;
            }
        }

        /// <summary>
        /// Property PktsRateTrBase.
        /// 
        /// </summary>
        public double PktsRateTrBase {
            get {
                return pktsRateTrBase;
            }
        }

        /// <summary>
        /// Property PktsRateTtl.
        /// 
        /// </summary>
        public double PktsRateTtl {
            get {
                return pktsRateTtl;
            }
        }

        /// <summary>
        /// Property PktsSpct.
        /// 
        /// </summary>
        public ushort PktsSpct {
            get {
                return pktsSpct;
            }
        }

        /// <summary>
        /// Property PktsThr.
        /// 
        /// </summary>
        public string PktsThr {
            get {
                // Null when the loaded element had no pktsThr attribute; otherwise the raw comma
                // list.
                return pktsThr;
            }
        }

        /// <summary>
        /// Property PktsTr.
        /// 
        /// </summary>
        public long PktsTr {
            get {
                // Signed long, so it can hold negative values, while PktsTrBase below is unsigned.
                return pktsTr;
            }
        }

        /// <summary>
        /// Property PktsTrBase.
        /// 
        /// </summary>
        public ulong PktsTrBase {
            get {
                return pktsTrBase;
            }
        }

        /// <summary>
        /// Property RepIntvEnd.
        /// 
        /// </summary>
        public string RepIntvEnd {
            get {
                // RepIntvEnd and RepIntvStart are two independent strings. Nothing here compares
                // them or checks that the start comes before the end.
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Property RepIntvStart.
        /// 
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Property UtilAvg.
        /// 
        /// </summary>
        public byte UtilAvg {
            get {
                // UtilAvg and the byte-typed readings beside it never exceed 255. A larger number
                // in the XML leaves the field as it was and is kept in xtraProperty instead.
                return utilAvg;
            }
        }

        /// <summary>
        /// Property UtilLast.
        /// 
        /// </summary>
        public byte UtilLast {
            get {
                return utilLast;
            }
        }

        /// <summary>
        /// Property UtilMax.
        /// 
        /// </summary>
        public byte UtilMax {
            get {
                return utilMax;
            }
        }

        /// <summary>
        /// Property UtilMin.
        /// 
        /// </summary>
        public byte UtilMin {
            get {
                return utilMin;
            }
        }

        /// <summary>
        /// Property UtilSpct.
        /// 
        /// </summary>
        public ushort UtilSpct {
            get {
                // UtilSpct is a ushort, wider than the byte utilization readings around it.
                return utilSpct;
            }
        }

        /// <summary>
        /// Property UtilThr.
        /// 
        /// </summary>
        public string UtilThr {
            get {
                return utilThr;
            }
        }

        /// <summary>
        /// Property UtilTr.
        /// 
        /// </summary>
        public sbyte UtilTr {
            get {
                // UtilTr is the only sbyte property here and can be negative, down to -128.
                return utilTr;
            }
        }

        /// <summary>
        /// Property UtilTrBase.
        /// 
        /// </summary>
        public byte UtilTrBase {
            get {
                return utilTrBase;
            }
        }

        /// <summary>
        /// Property UtilTtl.
        /// 
        /// </summary>
        public long UtilTtl {
            get {
                // UtilTtl is a long, far wider than the byte-typed utilization readings beside it.
                return utilTtl;
            }
        }

        /// <summary>
        /// Add is part of framework. Customer should not use.
        /// </summary>
        /// <param name="mo">Managed Object</param>
        public void AddChild(ManagedObject mo) {
            // Appends mo to the same child list that LoadFromXml fills from nested elements. The
            // explicit cast to AciBase throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase) mo);
        }
        /// <summary>
        /// WriteXml writes MO into XML string.
        /// </summary>
        /// <param name="w">XML stream writer</param>
        /// <param name="option"> REDIRECT, WRITE_ALL, WRITE_DIRTY</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the fixed element name eqptEgrTotal1mo, which matches the XML name given to
            // Meta. To wrap the same attributes in another element, call the overload below with a
            // different localName.
            WriteXml(w, "eqptEgrTotal1mo", option);
        }
        
        /// <summary>
        /// WriteXml overload
        /// </summary>
        /// <param name="w">XML stream writer</param>
        /// <param name="localName">Top level element</param>
        /// <param name="option"> REDIRECT, WRITE_ALL, WRITE_DIRTY</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // Under the Dirty option a clean object writes nothing at all: no element, not even an
            // empty one. Its children are skipped along with it, because the return comes before
            // childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All. With Dirty (once dirty), or with
            // any other option, the element is written bare and only childWriteXml adds content.
            w.WriteStartElement(localName);
            // XmlConvert.ToString uses the culture-independent XML Schema format, so 1234.5 is
            // written with a dot under any current culture. It parses back with the matching
            // XmlConvert.ToXxx call in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
            // String fields are written as stored and are not checked against the patterns in the
            // metadata below.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", bytesRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", bytesThr);
            // A negative bytesTr is written with its minus sign, for example "-5".
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            // childAction is written with the public values even though its property is protected
            // internal.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn, rn and status are not declared in this class; they are inherited from the base
            // type. They take their alphabetical place among the local attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            // modTs is written exactly as loaded, with no reformatting to the timestamp pattern in
            // ModTsMeta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", pktsRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            // The report interval bounds are written as their loaded text, end before start,
            // following the alphabetical order used throughout.
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The pattern walks from the
            // start, counting '[' and ']' in the balancing group d, and the greedy match backs off
            // to the last '/' met while no bracket is open; that prefix is removed. Example: dn
            // "a/b/c[x/y]" gives "c[x/y]", because the '/' inside the brackets is passed over. A
            // dn with no such '/' matches nothing and is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is written as a plain string, whatever its content.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilLast", XmlConvert.ToString(utilLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilThr", utilThr);
            // A negative utilTr is written with its sign, for example "-3", and reads back through
            // ToSByte.
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTrBase", XmlConvert.ToString(utilTrBase));
            // utilTtl is the last attribute. Anything held in xtraProperty is not written by this
            // method.
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTtl", XmlConvert.ToString(utilTtl));
            // Children are written after all attributes and before the end tag, and they receive
            // the same option value.
            childWriteXml(w, option);
            // Closes the element opened above, whether or not any attributes were written.
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml loads MO from XML
        /// </summary>
        /// <param name="r">XML text reader</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read now. Once MoveToNextAttribute moves the reader onto an
            // attribute, IsEmptyElement reports false, and a self-closing element would then go on
            // to treat its parent's following nodes as its own children.
            bool empty = r.IsEmptyElement;
            // The handle is attached before any attribute is parsed, and the same value is passed
            // unchanged to every child built below, including the null default.
            SetHandle(Acihandle);
            
            // Attributes are handled one at a time in document order. Well-formed XML cannot
            // repeat an attribute name, so each field is set at most once per call.
            while (r.MoveToNextAttribute()) {
                // The try wraps one attribute at a time, so a single bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch(r.Name) {
                case "bytesAvg":
                    // XmlConvert.ToUInt64 throws for an empty string, a fraction or a value too
                    // large. The catch below then records the raw text, and bytesAvg keeps
                    // whatever it held before.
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
                    // ToUInt16 overflows above 65535; the text is then diverted to xtraProperty.
                    bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "bytesRateThr":
                    // Threshold strings are stored verbatim, including an empty string. No parsing
                    // happens here that could fail.
                    bytesRateThr = (r.Value);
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
                    bytesThr = (r.Value);
                    break;
                case "bytesTr":
                    // ToInt64 accepts a leading minus here, unlike the ToUInt64 used for
                    // bytesTrBase just below.
                    bytesTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "bytesTrBase":
                    bytesTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "childAction":
                    childAction = (r.Value);
                    break;
                case "cnt":
                    // cnt uses the same ushort parse as the *Spct fields.
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    // dn is set from its attribute. The rn case below reads dn, so it sees this
                    // element's dn only if dn came earlier in the attribute list.
                    dn = (r.Value);
                    break;
                case "lastCollOffset":
                    // An offset above uint.MaxValue, or a negative one, throws and is kept only as
                    // text.
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    // modTs is copied as text with no check against its pattern.
                    modTs = (r.Value);
                    break;
                case "pktsAvg":
                    // The packet counters parse exactly as their byte counterparts do, so the same
                    // failure rules apply to them.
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
                    // A packet rate such as "12.75" parses the same way under any current culture,
                    // because XmlConvert ignores culture settings.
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
                    pktsRateThr = (r.Value);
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
                    pktsThr = (r.Value);
                    break;
                case "pktsTr":
                    // Like bytesTr, pktsTr is signed and accepts a value such as "-7".
                    pktsTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "pktsTrBase":
                    pktsTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "repIntvEnd":
                    // The report interval bounds are copied as text, so an unusual format is kept
                    // as it is instead of being rejected.
                    repIntvEnd = (r.Value);
                    break;
                case "repIntvStart":
                    repIntvStart = (r.Value);
                    break;
                case "rn":
                    // An empty rn is replaced by the tail of dn after its last '/' outside square
                    // brackets, the same rule WriteXml applies; with dn "a/b/c" it becomes "c". If
                    // dn is still null or empty at this point, the empty rn is kept as it is.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    // status is stored as text, whatever its content.
                    status = (r.Value);
                    break;
                case "utilAvg":
                    // XmlConvert.ToByte throws OverflowException for "300", so utilAvg stays
                    // unchanged and the text is stored in xtraProperty.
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
                    // utilSpct is ushort, unlike the byte readings around it, so "300" fits here.
                    utilSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "utilThr":
                    utilThr = (r.Value);
                    break;
                case "utilTr":
                    // The sbyte range is -128 to 127; "200" overflows and goes to xtraProperty.
                    utilTr = XmlConvert.ToSByte(r.Value);
                    break;
                case "utilTrBase":
                    // utilTrBase is an unsigned byte, so "-1" fails here although it would load
                    // into utilTr.
                    utilTrBase = XmlConvert.ToByte(r.Value);
                    break;
                case "utilTtl":
                    // utilTtl takes the full long range, negative values included.
                    utilTtl = XmlConvert.ToInt64(r.Value);
                    break;
                        default:
                            // An attribute name not listed above is kept as text in xtraProperty
                            // under the key that Utils.FirstCharUpper makes from the name. It is
                            // not lost, even though no typed property exposes it.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a conversion throws, for example a FormatException from
                    // XmlConvert for bytesAvg="", or when the Add above throws. The indexer then
                    // stores or replaces the entry so the raw text is kept. The field being parsed
                    // is left untouched, because its assignment never ran.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag to consume, so loading stops
            // here with the reader still on its last attribute.
            if (empty) {
                return;
            }
            
            // Each Read moves one node forward. Returning at an EndElement is right only if each
            // child's LoadFromXml consumed its own subtree up to and including its end tag;
            // otherwise that child's end tag would end this element early.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes carry nothing this class
                // stores, so they are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Each nested element becomes an object that ClassFactory chooses from its tag
                // name. It is added to child first and then loads itself recursively with the same
                // handle.
                AciBase t = ClassFactory.CreateObject(r.Name);
                child.Add(t);
                t.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// MakePDn is part of framework. Customer should not use.
        /// </summary>
        public string MakePDn() {
            // string.Format with no arguments returns the format text unchanged, so this yields
            // the literal "None" and does not use dn or any field.
            return string.Format("None");
        }

        /// <summary>
        /// A plain public static array, so any caller can reassign its element. Meta below is built
        /// with its own separate array holding the same single entry, not with this one.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type.
        /// Here the type is ulong, matching the field and the ToUInt64 parse above.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list: up to 57 names each followed by a comma,
        /// then one optional final name, all drawn from one fixed set. Both "maxCrit,avgWarn" and
        /// an empty string fit it.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as BytesRateThrMeta, written out again in full; an edit to
        /// the name set has to be repeated in each copy.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as long, matching the signed bytesTr field.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// cnt is described as ushort here, in line with its field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass numbers (0 and 256) in the two slots
        /// after the access type; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a date and time: a four-digit year, month 01 to 12, day up to 31, 'T',
        /// hours 00 to 23, minutes and seconds 00 to 59, then an optional three-digit fraction
        /// after a dot and an optional offset written with '+'. ModTsMeta alone also lists
        /// "defaultValue" and "never" in the array after it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Packet rates are declared double, like the byte rates.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The third copy of the threshold-name pattern, used for the packet-rate threshold.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The fourth copy of the same pattern, for pktsThr.
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// long, matching the signed pktsTr.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the ModTs timestamp pattern, but pass an empty array
        /// where ModTs lists its two extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn shares Dn's 0 and 256 values, and is declared string, as it is read and written.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry; every other property here is ReadOnly. Its pattern
        /// allows up to three of created, modified and deleted separated by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The byte-typed utilization metas match the byte fields and the ToByte parses.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The last copy of the threshold-name pattern, for utilThr.
        /// </summary>
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// sbyte here matches the signed utilTr field and its ToSByte parse.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// long, matching utilTtl and its ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Static field initializers run in textual order, so Meta must stay below every property
        /// meta it lists; moved above them, the array would capture null references. The list keeps
        /// the alphabetical order of the declarations above. It includes Dn, Rn and Status, which
        /// are not fields of this class, and it pairs the class name with the XML name
        /// eqptEgrTotal1mo that WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal1mo", "eqptEgrTotal1mo", "CDeqptEgrTotal1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta}
        );
    }
}
