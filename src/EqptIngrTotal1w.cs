/*
 * Holds one read-only snapshot of ingress byte, packet and utilization counters and moves it
 * between XML and typed fields. LoadFromXml goes through the attributes of one element and
 * converts each known name with XmlConvert into its field. It puts any unknown or unparsable
 * attribute into xtraProperty as raw text, then builds and loads child objects through
 * ClassFactory until the element closes. WriteXml goes the other way: it emits every field as an
 * attribute only when asked for all of them, then hands the children to childWriteXml. The static
 * AciPropertyMeta entries and the closing Meta describe each attribute's name, type and pattern,
 * and repeat the attribute names used by both XML methods, so renaming an attribute means changing
 * the field, both XML methods and its entry together.
 */
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci {
    /// <summary>
    /// The fields declared here are assigned only inside LoadFromXml and are exposed through
    /// getter-only properties. Any attribute missing from the loaded XML leaves its field at zero
    /// or null. A second LoadFromXml call overwrites only the fields whose attributes it finds and
    /// leaves the others as they were.
    /// </summary>
    public class EqptIngrTotal1w : ManagedObject {
        /// <summary>
        /// Byte counters are unsigned 64-bit. XmlConvert.ToUInt64 throws on negative or non-numeric
        /// text, and the catch in LoadFromXml then keeps that text in xtraProperty while the field
        /// holds its earlier value.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// Rate fields are doubles. XmlConvert reads and writes the XML spellings INF, -INF and NaN
        /// and uses a round-trip format, so these values survive a load followed by a write.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateLast;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Spct values are ushort, so an attribute above 65535, for example "70000", fails ToUInt16
        /// and is kept as text in xtraProperty instead of being truncated.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold strings are copied verbatim from the attribute. The comma-separated pattern
        /// carried by the matching Meta entry is not applied when loading.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The trend value is a signed long while its base bytesTrBase is unsigned. The text "-5"
        /// therefore loads into bytesTr, but the same text sent as bytesTrBase fails and goes to
        /// xtraProperty.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// childAction is read and written like the other attributes, but its getter is only
        /// protected internal and Meta has no property entry for it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so any count from 0 to 65535 loads; larger text is kept as a string in
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// Stored as the raw attribute text; no date parsing or check against the ModTsMeta pattern
        /// happens on load.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields one for one, with the same types, so every rule
        /// stated for a byte field holds for its packet twin.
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
        /// <summary>
        /// Interval bounds are kept as raw strings exactly as received, in the same way as modTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Utilization values are single bytes from 0 to 255. An attribute of "256" fails ToByte
        /// and ends up in xtraProperty under "UtilAvg", with utilAvg left unchanged.
        /// </summary>
        private byte utilAvg;
        private byte utilLast;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// utilTr is the only signed byte, -128 to 127, so "-3" loads while "200" does not.
        /// </summary>
        private sbyte utilTr;
        private byte utilTrBase;
        /// <summary>
        /// utilTtl is a signed long, unlike the byte-sized utilization readings around it.
        /// </summary>
        private long utilTtl;

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 as a whole. Any bits held there before are
        /// replaced, not combined.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates an instance with no parent link. Every field stays at zero or null until
        /// LoadFromXml runs on it.
        /// </summary>
        public EqptIngrTotal1w()
        :
        base() {
        }

        /// <summary>
        /// Links both ways in a fixed order. The parent is recorded on this object first, and only
        /// then is this object handed to the parent's AddManagedObject, so the back-reference is
        /// already in place when the parent receives it. pMo is used by both calls.
        /// </summary>
        public EqptIngrTotal1w(ManagedObject pMo)
        : 
        base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Even after this call, a WriteXmlOption.Dirty write emits this element without any of its
        /// own attributes, because every attribute line in WriteXml also requires
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The getters that follow only return their fields. None has a setter, and none checks the
        /// value against the range or pattern in its Meta entry.
        /// </summary>
        public ulong BytesAvg {
            get {
                return this.bytesAvg;
            }
        }

        public ulong BytesBase {
            get {
                return this.bytesBase;
            }
        }

        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        }

        public ulong BytesLast {
            get {
                return this.bytesLast;
            }
        }

        public ulong BytesMax {
            get {
                return this.bytesMax;
            }
        }

        public ulong BytesMin {
            get {
                return this.bytesMin;
            }
        }

        public ulong BytesPer {
            get {
                return this.bytesPer;
            }
        }

        /// <summary>
        /// Returns the double exactly as XmlConvert parsed it, so it may be INF or NaN if the XML
        /// said so.
        /// </summary>
        public double BytesRate {
            get {
                return this.bytesRate;
            }
        }

        public double BytesRateAvg {
            get {
                return this.bytesRateAvg;
            }
        }

        public double BytesRateLast {
            get {
                return this.bytesRateLast;
            }
        }

        public double BytesRateMax {
            get {
                return this.bytesRateMax;
            }
        }

        public double BytesRateMin {
            get {
                return this.bytesRateMin;
            }
        }

        public ushort BytesRateSpct {
            get {
                return this.bytesRateSpct;
            }
        }

        public string BytesRateThr {
            get {
                return this.bytesRateThr;
            }
        }

        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        }

        public double BytesRateTrBase {
            get {
                return this.bytesRateTrBase;
            }
        }

        public double BytesRateTtl {
            get {
                return this.bytesRateTtl;
            }
        }

        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        }

        public string BytesThr {
            get {
                return this.bytesThr;
            }
        }

        /// <summary>
        /// Signed, unlike BytesTrBase, so a negative value here is a normal loaded result.
        /// </summary>
        public long BytesTr {
            get {
                return this.bytesTr;
            }
        }

        public ulong BytesTrBase {
            get {
                return this.bytesTrBase;
            }
        }

        /// <summary>
        /// Reachable only from derived classes and the same assembly, unlike the public getters
        /// around it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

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

        /// <summary>
        /// Returns the raw text as loaded, or null if the attribute never arrived. No date
        /// conversion happens here.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// The packet getters mirror the byte getters above with identical types.
        /// </summary>
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }

        public ulong PktsBase {
            get {
                return this.pktsBase;
            }
        }

        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }

        public ulong PktsLast {
            get {
                return this.pktsLast;
            }
        }

        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }

        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }

        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }

        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }

        public double PktsRateAvg {
            get {
                return this.pktsRateAvg;
            }
        }

        public double PktsRateLast {
            get {
                return this.pktsRateLast;
            }
        }

        public double PktsRateMax {
            get {
                return this.pktsRateMax;
            }
        }

        public double PktsRateMin {
            get {
                return this.pktsRateMin;
            }
        }

        public ushort PktsRateSpct {
            get {
                return this.pktsRateSpct;
            }
        }

        public string PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        }

        public double PktsRateTr {
            get {
                return this.pktsRateTr;
            }
        }

        public double PktsRateTrBase {
            get {
                return this.pktsRateTrBase;
            }
        }

        public double PktsRateTtl {
            get {
                return this.pktsRateTtl;
            }
        }

        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }

        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }

        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }

        public ulong PktsTrBase {
            get {
                return this.pktsTrBase;
            }
        }

        /// <summary>
        /// Returns the raw attribute text. Callers that need a time value must parse it themselves.
        /// </summary>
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

        /// <summary>
        /// Utilization getters return single bytes, except UtilSpct (ushort), UtilThr (string),
        /// UtilTr (sbyte) and UtilTtl (long).
        /// </summary>
        public byte UtilAvg {
            get {
                return this.utilAvg;
            }
        }

        public byte UtilLast {
            get {
                return this.utilLast;
            }
        }

        public byte UtilMax {
            get {
                return this.utilMax;
            }
        }

        public byte UtilMin {
            get {
                return this.utilMin;
            }
        }

        public ushort UtilSpct {
            get {
                return this.utilSpct;
            }
        }

        public string UtilThr {
            get {
                return this.utilThr;
            }
        }

        /// <summary>
        /// The only sbyte getter. Code that compares it with the byte UtilTrBase must allow for
        /// negative values.
        /// </summary>
        public sbyte UtilTr {
            get {
                return this.utilTr;
            }
        }

        public byte UtilTrBase {
            get {
                return this.utilTrBase;
            }
        }

        /// <summary>
        /// A long, so it can hold totals far beyond the byte range of the individual utilization
        /// readings.
        /// </summary>
        public long UtilTtl {
            get {
                return this.utilTtl;
            }
        }

        #region raw UCS api

        /// <summary>
        /// Only appends to the child collection. Unlike the constructor that takes a parent, it
        /// sets no parent link on mo and calls no AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Writes under the element name eqptIngrTotal1w, the same string Meta carries as its XML
        /// name. Call the three-argument overload to put the same data under another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrTotal1w", option);
        }
        /// <summary>
        /// With Dirty on a clean object, nothing at all is written, neither an empty element nor
        /// any children. With Dirty on a dirty object, the element is written bare and only the
        /// children are passed on. Any option other than All writes none of this object's own
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Opening the element here ties it to the WriteEndElement at the end. childWriteXml
            // runs in between so that children nest inside this element.
            w.WriteStartElement(localName);
            // Attributes come out in alphabetical order, the same order as Meta's property list.
            // Each cast is to the field's own type and only selects the matching
            // XmlConvert.ToString overload, so no value changes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong) this.bytesAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", XmlConvert.ToString((ulong) this.bytesBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong) this.bytesCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", XmlConvert.ToString((ulong) this.bytesLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong) this.bytesMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong) this.bytesMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong) this.bytesPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", XmlConvert.ToString((double) this.bytesRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString((double) this.bytesRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", XmlConvert.ToString((double) this.bytesRateLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", XmlConvert.ToString((double) this.bytesRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", XmlConvert.ToString((double) this.bytesRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString((ushort) this.bytesRateSpct));
            // String attributes are written as held, without any check against the pattern in
            // their Meta entry.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", XmlConvert.ToString((double) this.bytesRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString((double) this.bytesRateTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString((double) this.bytesRateTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort) this.bytesSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", this.bytesThr);
            // Written with the long overload, so a negative trend keeps its minus sign, for
            // example -120.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", XmlConvert.ToString((long) this.bytesTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", XmlConvert.ToString((ulong) this.bytesTrBase));
            // childAction goes out like any other attribute even though Meta lists no property for
            // it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) this.cnt));
            // dn, rn and status are fields declared outside this class; they are written here in
            // their alphabetical places.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString((ulong) this.pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", XmlConvert.ToString((ulong) this.pktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString((ulong) this.pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", XmlConvert.ToString((ulong) this.pktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString((ulong) this.pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString((ulong) this.pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString((ulong) this.pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString((double) this.pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString((double) this.pktsRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", XmlConvert.ToString((double) this.pktsRateLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", XmlConvert.ToString((double) this.pktsRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", XmlConvert.ToString((double) this.pktsRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString((ushort) this.pktsRateSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", XmlConvert.ToString((double) this.pktsRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString((double) this.pktsRateTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString((double) this.pktsRateTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString((ushort) this.pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString((long) this.pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString((ulong) this.pktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // An empty rn with a non-empty dn is written as the last dn segment. The pattern
            // counts [ and ] and only stops at a slash outside brackets, so the dn "x/y/n-[p/q]"
            // yields "n-[p/q]", not "q]". A dn with no such slash does not match and is written
            // whole. A stored non-empty rn is always written as is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", XmlConvert.ToString((byte) this.utilAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilLast", XmlConvert.ToString((byte) this.utilLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMax", XmlConvert.ToString((byte) this.utilMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMin", XmlConvert.ToString((byte) this.utilMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", XmlConvert.ToString((ushort) this.utilSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilThr", this.utilThr);
            // Uses the sbyte overload, so a loaded value of -3 is written back as "-3".
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTr", XmlConvert.ToString((sbyte) this.utilTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTrBase", XmlConvert.ToString((byte) this.utilTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTtl", XmlConvert.ToString((long) this.utilTtl));
            // Children get the same option, so in a Dirty pass each child makes its own dirty
            // check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on this element's
        /// end tag, or, for an empty element, on the last attribute read (on the element itself if
        /// there were none), so the caller's next Read continues with the following node.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Must be read before moving to the attributes. On an attribute node IsEmptyElement is
            // false, so a later check would send an empty element into the child loop, where it
            // would consume the parent's following nodes.
            bool isEmpty = r.IsEmptyElement;  
            // The handle is set before any child exists, and the same handle is passed to every
            // child loaded below.
            SetHandle(Acihandle);
            // Attributes are handled in document order. Each field is assigned only after its
            // conversion succeeds, so a failed conversion leaves the field at its earlier value.
            while (r.MoveToNextAttribute()) {
                // One try per attribute, so a bad value loses only that attribute and the loop
                // goes on with the next one.
                try {
                    switch (r.Name) {
                    case "bytesAvg":
                        this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesBase":
                        this.bytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesCum":
                        this.bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesLast":
                        this.bytesLast = XmlConvert.ToUInt64(r.Value);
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
                        this.bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateAvg":
                        this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateLast":
                        this.bytesRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateMax":
                        this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateMin":
                        this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateSpct":
                        // ToUInt16 throws for text outside 0 to 65535, for example "70000", and
                        // the catch then keeps the text in xtraProperty.
                        this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesRateThr":
                        // Taken verbatim; any string, including an empty one, is accepted here.
                        this.bytesRateThr = r.Value;
                        break;
                    case "bytesRateTr":
                        this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateTrBase":
                        this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateTtl":
                        this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        this.bytesThr = r.Value;
                        break;
                    case "bytesTr":
                        // Signed parse, so "-120" loads as -120 here, while the same text for
                        // bytesTrBase below fails and goes to xtraProperty.
                        this.bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "bytesTrBase":
                        // Unsigned parse, so negative text fails here and the field keeps its
                        // earlier value.
                        this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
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
                        // ToUInt32 accepts 0 to 4294967295; anything outside that is kept as text
                        // instead.
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "pktsAvg":
                        this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsBase":
                        this.pktsBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsCum":
                        this.pktsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsLast":
                        this.pktsLast = XmlConvert.ToUInt64(r.Value);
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
                    case "pktsRateLast":
                        this.pktsRateLast = XmlConvert.ToDouble(r.Value);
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
                    case "pktsRateTrBase":
                        this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateTtl":
                        this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsSpct":
                        this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsThr":
                        this.pktsThr = r.Value;
                        break;
                    case "pktsTr":
                        // Signed like bytesTr, so negative packet trends load normally.
                        this.pktsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "pktsTrBase":
                        this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // An empty rn is rebuilt from dn only if dn has already been read. This
                        // depends on the controller sending dn before rn, and the alphabetical
                        // attribute order does that. The pattern strips everything up to the last
                        // slash: "a/b/c" gives "c". If rn comes first or dn is empty, rn stays
                        // empty.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "utilAvg":
                        // ToByte accepts only 0 to 255, so "255" loads and "256" is kept as text
                        // in xtraProperty.
                        this.utilAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "utilLast":
                        this.utilLast = XmlConvert.ToByte(r.Value);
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
                        // ToSByte takes -128 to 127, so "-128" loads and "128" goes to
                        // xtraProperty.
                        this.utilTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "utilTrBase":
                        this.utilTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "utilTtl":
                        // A long parse, so totals well beyond a single byte load without failing.
                        this.utilTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    // Unknown attributes are kept under their name with the first letter raised,
                    // so "fooBar" is stored as "FooBar". If Add throws, for instance on a key
                    // already present, the catch below writes the entry through the indexer
                    // instead.
                    default: 
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch { 
                    // Catches any exception from a conversion or from Add and keeps the raw text,
                    // so a bad attribute value does not stop the load. When the same key arrives
                    // twice on this path, the later value replaces the earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag of its own. Reading on from here would
            // swallow the parent's following nodes.
            if (isEmpty){
               return;
            }

            // The first Read moves past the attributes into the content. A child's LoadFromXml
            // returns positioned on its own end tag, so the next EndElement seen here belongs to
            // this element.
            while (r.Read()) {
                // Returning on the end tag leaves it for the caller's next Read to step past.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element){
                    continue;
                }
                   
                // The tag name picks the class to create. The child is added to the list before it
                // is loaded, so it is present even if its own load throws partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The recursive call shares the reader and consumes the child's whole subtree
                // before control returns here.
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //raw UCS api

        #region Mo doc

        /// <summary>
        /// Always returns the literal "None", whatever dn holds. string.Format with no placeholders
        /// and no arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn(){
           return string.Format("None");
        }

        /// <summary>
        /// list of access privileges
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin",
            };

        /// <summary>
        /// Each property entry pairs the C# property name with the XML attribute name used by
        /// WriteXml and LoadFromXml, records the field's CLR type and marks the property ReadOnly.
        /// The trailing one-element range string is the same on every entry, whatever the type.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta(
            "BytesAvg",
            "bytesAvg",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta(
            "BytesBase",
            "bytesBase",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta(
            "BytesCum",
            "bytesCum",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta(
            "BytesLast",
            "bytesLast",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta(
            "BytesMax",
            "bytesMax",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta(
            "BytesMin",
            "bytesMin",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta(
            "BytesPer",
            "bytesPer",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta(
            "BytesRate",
            "bytesRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta(
            "BytesRateAvg",
            "bytesRateAvg",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta(
            "BytesRateLast",
            "bytesRateLast",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta(
            "BytesRateMax",
            "bytesRateMax",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta(
            "BytesRateMin",
            "bytesRateMin",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Recorded as ushort, matching the ToUInt16 parse and the ushort cast used when writing.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta(
            "BytesRateSpct",
            "bytesRateSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// The pattern allows a comma-separated list of names: up to 57 names each followed by a
        /// comma, then at most one more name. For example, "maxCrit,avgWarn" fits. Every part is
        /// optional, so the empty string fits too.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta(
            "BytesRateThr",
            "bytesRateThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta(
            "BytesRateTr",
            "bytesRateTr",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta(
            "BytesRateTrBase",
            "bytesRateTrBase",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta(
            "BytesRateTtl",
            "bytesRateTtl",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta(
            "BytesSpct",
            "bytesSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Same name list and shape as BytesRateThrMeta. The five Thr entries (bytes rate, bytes,
        /// packets rate, packets and utilization) each carry their own copy of this pattern, so a
        /// change to the list must be made in all five.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta(
            "BytesThr",
            "bytesThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Recorded as long, the one signed 64-bit type among the byte entries, matching the
        /// ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta(
            "BytesTr",
            "bytesTr",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta(
            "BytesTrBase",
            "bytesTrBase",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Recorded as ushort, the same type the cnt field and its ToUInt16 parse use.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Dn and Rn pass 0 and 256 in the slot where every other entry here passes two nulls. The
        /// dn field itself is declared outside this class and set by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
             0,256,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, an hour from 00 to 23,
        /// minutes and seconds from 00 to 59, an optional dot with three digits, and an optional
        /// offset written with a plus sign. It is the only entry here with a non-empty second
        /// array, holding "defaultValue" and "never", words the pattern cannot match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never", },
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// The packet entries mirror the byte entries one for one, with the same types and the same
        /// pattern for the Thr entries. Keep both lists in step with their field pairs.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta(
            "PktsAvg",
            "pktsAvg",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta(
            "PktsBase",
            "pktsBase",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta(
            "PktsCum",
            "pktsCum",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta(
            "PktsLast",
            "pktsLast",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta(
            "PktsMax",
            "pktsMax",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta(
            "PktsMin",
            "pktsMin",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta(
            "PktsPer",
            "pktsPer",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta(
            "PktsRate",
            "pktsRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta(
            "PktsRateAvg",
            "pktsRateAvg",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta(
            "PktsRateLast",
            "pktsRateLast",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta(
            "PktsRateMax",
            "pktsRateMax",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta(
            "PktsRateMin",
            "pktsRateMin",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta(
            "PktsRateSpct",
            "pktsRateSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta(
            "PktsRateThr",
            "pktsRateThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta(
            "PktsRateTr",
            "pktsRateTr",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta(
            "PktsRateTrBase",
            "pktsRateTrBase",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta(
            "PktsRateTtl",
            "pktsRateTtl",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta(
            "PktsSpct",
            "pktsSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta(
            "PktsThr",
            "pktsThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta(
            "PktsTr",
            "pktsTr",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta(
            "PktsTrBase",
            "pktsTrBase",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Same date-time pattern as ModTsMeta, but with an empty array after it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                    null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                    null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// When empty, rn is rebuilt from dn both on load and on write; see the rn branches in
        /// LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
             0,256,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// The only ReadWrite entry. The pattern takes up to three of created, modified and deleted
        /// joined by commas, for example "created,modified", and also fits the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
                       null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Recorded as byte, matching the ToByte parse, so loaded values stay within 0 to 255.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta(
            "UtilAvg",
            "utilAvg",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta(
            "UtilLast",
            "utilLast",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta(
            "UtilMax",
            "utilMax",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta(
            "UtilMin",
            "utilMin",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta(
            "UtilSpct",
            "utilSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta(
            "UtilThr",
            "utilThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Recorded as sbyte, the only signed byte type among these entries, matching the ToSByte
        /// parse.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta(
            "UtilTr",
            "utilTr",
            typeof(sbyte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta(
            "UtilTrBase",
            "utilTrBase",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Recorded as long, matching the ToInt64 parse and the long cast in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta(
            "UtilTtl",
            "utilTtl",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
                       null,
            null,
            null,
            new string[] {},
            new string[] {@"0-4294967295"}
        );

        /// <summary>
        /// Class-level description: the C# name, the XML element name that WriteXml uses, a third
        /// name, OutputOnly access, an empty array, the admin privilege and the property entries
        /// above in alphabetical order. It lists 59 properties: the attributes of the 57 fields
        /// declared here except childAction, plus dn, rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( 
            "EqptIngrTotal1w",
            "eqptIngrTotal1w",
            "CDeqptIngrTotal1w",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {@"admin"},
            new AciPropertyMeta[] {
                        BytesAvgMeta,
                        BytesBaseMeta,
                        BytesCumMeta,
                        BytesLastMeta,
                        BytesMaxMeta,
                        BytesMinMeta,
                        BytesPerMeta,
                        BytesRateMeta,
                        BytesRateAvgMeta,
                        BytesRateLastMeta,
                        BytesRateMaxMeta,
                        BytesRateMinMeta,
                        BytesRateSpctMeta,
                        BytesRateThrMeta,
                        BytesRateTrMeta,
                        BytesRateTrBaseMeta,
                        BytesRateTtlMeta,
                        BytesSpctMeta,
                        BytesThrMeta,
                        BytesTrMeta,
                        BytesTrBaseMeta,
                        CntMeta,
                        DnMeta,
                        LastCollOffsetMeta,
                        ModTsMeta,
                        PktsAvgMeta,
                        PktsBaseMeta,
                        PktsCumMeta,
                        PktsLastMeta,
                        PktsMaxMeta,
                        PktsMinMeta,
                        PktsPerMeta,
                        PktsRateMeta,
                        PktsRateAvgMeta,
                        PktsRateLastMeta,
                        PktsRateMaxMeta,
                        PktsRateMinMeta,
                        PktsRateSpctMeta,
                        PktsRateThrMeta,
                        PktsRateTrMeta,
                        PktsRateTrBaseMeta,
                        PktsRateTtlMeta,
                        PktsSpctMeta,
                        PktsThrMeta,
                        PktsTrMeta,
                        PktsTrBaseMeta,
                        RepIntvEndMeta,
                        RepIntvStartMeta,
                        RnMeta,
                        StatusMeta,
                        UtilAvgMeta,
                        UtilLastMeta,
                        UtilMaxMeta,
                        UtilMinMeta,
                        UtilSpctMeta,
                        UtilThrMeta,
                        UtilTrMeta,
                        UtilTrBaseMeta,
                        UtilTtlMeta,
            }
        );


        #endregion //Mo doc
    }
}
