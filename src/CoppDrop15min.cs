/*
 * Keeps one read-only record of byte and packet statistics, serialized under the XML element name
 * coppDrop15min, and moves it between that XML form and typed fields. LoadFromXml is the only code
 * here that sets the fields. It parses each attribute into its field and sends unknown or
 * unparseable ones to xtraProperty, then turns nested elements into child objects built by
 * ClassFactory and loaded recursively with the same handle. WriteXml writes the same attributes
 * back in alphabetical order, then the children, deriving rn from dn when rn is empty. Static
 * metadata records each property's type, access and allowed text, plus the privileges for the
 * class.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;
    


    
    /// <summary>
    /// Every data field is private behind a getter-only property, so a caller cannot change a
    /// statistic directly. Within this class the values, including the inherited dn, rn and status,
    /// change only when LoadFromXml reads attributes into them.
    /// </summary>
    public class CoppDrop15min : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at zero and every string field null, and attaches to no
        /// parent; such an instance writes zeros for each numeric attribute until LoadFromXml fills
        /// it.
        /// </summary>
        public CoppDrop15min() : 
                base() {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions: the parent reference is set on this
        /// object first, then pMo adds it to its own children. A null pMo cannot complete this
        /// constructor, since AddManagedObject is called on it.
        /// </summary>
        public CoppDrop15min(ManagedObject pMo) : 
                base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Marks the object dirty by assigning FLD_MASK0. 15u is binary 1111, so the four low bits
        /// of dirtyMask0 are set together. Because this is an assignment rather than an OR, any
        /// higher bit set earlier is cleared. WriteXml with WriteXmlOption.Dirty consults IsDirty
        /// before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The byte counters from here to bytesPer are ulong and are parsed with
        /// XmlConvert.ToUInt64, so only unsigned integer text reaches them. Text such as -1 or 1.5
        /// throws inside LoadFromXml, the raw string goes to xtraProperty, and the field keeps its
        /// earlier value.
        /// </summary>
        private ulong bytesAvg;
        
        private ulong bytesBase;
        
        private ulong bytesCum;
        
        private ulong bytesLast;
        
        private ulong bytesMax;
        
        private ulong bytesMin;
        
        private ulong bytesPer;
        
        /// <summary>
        /// The rate fields are double and pass through XmlConvert in both directions, so special
        /// values round-trip as INF, -INF and NaN and a value like 12.5 is written as 12.5 whatever
        /// the machine's locale.
        /// </summary>
        private double bytesRate;
        
        private double bytesRateAvg;
        
        private double bytesRateLast;
        
        private double bytesRateMax;
        
        private double bytesRateMin;
        
        /// <summary>
        /// The Spct fields are ushort, holding 0 to 65535. An attribute such as 70000 makes
        /// XmlConvert.ToUInt16 throw an OverflowException, and LoadFromXml then keeps the text
        /// under BytesRateSpct in xtraProperty instead.
        /// </summary>
        private ushort bytesRateSpct;
        
        /// <summary>
        /// Threshold fields stay raw strings: LoadFromXml copies the attribute text without
        /// checking it against the token pattern in BytesRateThrMeta, and WriteXml writes it back
        /// unchanged.
        /// </summary>
        private string bytesRateThr;
        
        private double bytesRateTr;
        
        private double bytesRateTrBase;
        
        private double bytesRateTtl;
        
        private ushort bytesSpct;
        
        private string bytesThr;
        
        /// <summary>
        /// Unlike bytesTrBase and the other byte counters, bytesTr is a signed long parsed with
        /// XmlConvert.ToInt64. An attribute of -5 loads here, while the same text for bytesTrBase
        /// would throw and be kept only in xtraProperty.
        /// </summary>
        private long bytesTr;
        
        private ulong bytesTrBase;
        
        /// <summary>
        /// childAction is loaded and written like the statistics, but its property is protected
        /// internal rather than public like the other getters.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// cnt is a ushort, so it tops out at 65535. A larger attribute value is not wrapped;
        /// XmlConvert.ToUInt16 rejects it, and the text is kept under Cnt in xtraProperty.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// lastCollOffset is a uint parsed with XmlConvert.ToUInt32, so a negative or fractional
        /// attribute is rejected rather than truncated.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// modTs is held as raw text; ModTsMeta describes a timestamp pattern, but nothing in this
        /// class parses it into a date value.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// The packet fields from here to pktsTrBase mirror the byte fields one for one, with the
        /// same types, parsing and write order. A change to one group usually needs the matching
        /// change to the other in LoadFromXml, WriteXml and the metadata.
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
        
        /// <summary>
        /// pktsTr is signed like bytesTr, so negative text loads here, while pktsTrBase, a ulong,
        /// rejects it.
        /// </summary>
        private long pktsTr;
        
        private ulong pktsTrBase;
        
        /// <summary>
        /// The report interval bounds are plain strings copied from and to the XML without parsing;
        /// RepIntvEndMeta and RepIntvStartMeta hold the expected timestamp pattern.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// Value MarkDirty assigns to dirtyMask0; 15u has exactly the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Each public property below returns its field with no conversion. It gives whatever
        /// LoadFromXml last stored, or the type default (0 or null) if that attribute never
        /// arrived.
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
        /// BytesTr returns long, so callers must allow negative values here, unlike BytesTrBase and
        /// the other byte counters.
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
        /// Unlike the public getters around it, this accessor is protected internal, so only
        /// derived classes and code in the same assembly can read ChildAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Cnt is limited to 0 through 65535 by its ushort type; out-of-range input never reaches
        /// it.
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
        /// RepIntvEnd returns the raw text; a caller needing a time value must parse it, following
        /// the pattern in RepIntvEndMeta.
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
        /// Appends mo to the child list after an explicit cast to AciBase; an instance that is not
        /// an AciBase throws InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Writes this object under the element name coppDrop15min by delegating to the overload
        /// that takes a local name; the default option, WriteXmlOption.All, writes every attribute.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coppDrop15min", option);
        }
        
        /// <summary>
        /// Writes one element named localName with this object's attributes, then its children. The
        /// option decides whether anything is written and which attributes appear. With Dirty, the
        /// element is skipped when IsDirty is false. Attributes appear only for All, so any other
        /// option that passes the first check yields an element carrying only its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The double negation means: skip only when option is Dirty and the object is not
            // dirty. Option All on a clean object still writes, and option Dirty writes when
            // IsDirty returns true.
            if ((((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)) 
                        == false)) {
                // The start tag is opened only inside the check, so a skipped object leaves no
                // empty element behind; on the normal path WriteEndElement below closes it.
                w.WriteStartElement(localName);
                if ((option == WriteXmlOption.All)) {
                    // Attributes go out in alphabetical order of their names. Each numeric value
                    // passes through XmlConvert.ToString, which formats independently of culture,
                    // so 1234 is written as 1234 with no group separators.
                    w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
                }
                if ((option == WriteXmlOption.All)) {
                    // String fields are written as they are, with no conversion; the XmlWriter
                    // escapes characters such as & and < inside the attribute value.
                    w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesThr", this.bytesThr);
                }
                if ((option == WriteXmlOption.All)) {
                    // bytesTr is a long, so a negative value is written with its minus sign, for
                    // example -5.
                    w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
                }
                if ((option == WriteXmlOption.All)) {
                    // dn and status come from inherited members rather than fields declared here,
                    // but they take their alphabetical slot among the other attributes.
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsThr", this.pktsThr);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
                if ((option == WriteXmlOption.All)) {
                    // When rn is empty and dn is set, rn is taken from dn by stripping the longest
                    // prefix that ends in a slash outside square brackets. The balancing group d
                    // counts open brackets, and the conditional fails while any remain open. For
                    // dn a/b[c/d]/e the prefix a/b[c/d]/ is removed and rn is e; the slash inside
                    // [c/d] is never a cut point. If dn has no such slash, as in x[y/z], nothing
                    // is removed and rn equals dn. A non-empty rn is written unchanged.
                    w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) 
                                    && (string.IsNullOrEmpty(this.dn) == false)) 
                                    && (this.dn.Length > 0)) 
                                    ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty)) : this.rn));
                }
                if ((option == WriteXmlOption.All)) {
                    // status is written last among the attributes; its meta is the only one here
                    // marked ReadWrite.
                    w.WriteAttributeString("status", this.status);
                }
                // Children are written after all attributes and before the end tag, because
                // XmlWriter needs an element's attributes before its content; this nests each
                // child's element inside this one.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Fills this object from a reader positioned on this object's start element. Attributes
        /// are read first into fields. Then, unless the element is empty, each nested element
        /// becomes a child object loaded recursively until this element's end tag is reached. In
        /// that case the reader is left on the end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute it no longer describes the element; this flag decides below
            // whether any child content is read.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute or child is loaded, and the same handle is
            // passed to every child created below.
            SetHandle(Acihandle);
            // MoveToNextAttribute walks the attributes in document order, so the relative order of
            // dn and rn in the XML matters for the rn case below.
            while (r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so a bad value costs only that
                // attribute; the remaining attributes and the children still load.
                try {
                    #pragma warning disable 162
                    switch (r.Name) {
                            case "bytesAvg":
                                // XmlConvert.ToUInt64 accepts surrounding whitespace but no sign
                                // or decimal point, so 42 loads while -42 or 4.2 throws and ends
                                // in the catch.
                                this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesBase":
                                this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesCum":
                                this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesLast":
                                this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesMax":
                                this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesMin":
                                this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesPer":
                                this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesRate":
                                this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateAvg":
                                this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateLast":
                                this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateMax":
                                this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateMin":
                                this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateSpct":
                                // The range check comes from ToUInt16 itself: 65535 loads, 65536
                                // throws OverflowException and the text goes to xtraProperty.
                                this.bytesRateSpct = ((ushort)(System.Xml.XmlConvert.ToUInt16(r.Value)));
                                break;
                            case "bytesRateThr":
                                // Threshold text is copied verbatim; a list such as maxCrit,avgLow
                                // is stored as one string and not split or validated.
                                this.bytesRateThr = r.Value;
                                break;
                            case "bytesRateTr":
                                this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateTrBase":
                                this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateTtl":
                                this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesSpct":
                                this.bytesSpct = ((ushort)(System.Xml.XmlConvert.ToUInt16(r.Value)));
                                break;
                            case "bytesThr":
                                this.bytesThr = r.Value;
                                break;
                            case "bytesTr":
                                // Signed parse: -5 is accepted here, unlike for the ulong byte
                                // fields.
                                this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            case "bytesTrBase":
                                this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "cnt":
                                // A cnt of 65536 overflows ToUInt16; cnt keeps its previous value
                                // (0 on a fresh object) and xtraProperty gets Cnt set to 65536.
                                this.cnt = ((ushort)(System.Xml.XmlConvert.ToUInt16(r.Value)));
                                break;
                            case "dn":
                                // dn is stored here, and a later rn attribute reads it. If rn
                                // comes before dn in the XML, an empty rn cannot be derived from
                                // dn and stays empty.
                                this.dn = r.Value;
                                break;
                            case "lastCollOffset":
                                // uint parse: text outside 0 to 4294967295, a sign or a fraction
                                // throws and goes to the catch.
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "modTs":
                                this.modTs = r.Value;
                                break;
                            case "pktsAvg":
                                // Packet counters follow the same rule as the byte counters: only
                                // unsigned integer text loads.
                                this.pktsAvg = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsBase":
                                this.pktsBase = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsCum":
                                this.pktsCum = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsLast":
                                this.pktsLast = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsMax":
                                this.pktsMax = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsMin":
                                this.pktsMin = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsPer":
                                this.pktsPer = ((ulong)(System.Xml.XmlConvert.ToUInt64(r.Value)));
                                break;
                            case "pktsRate":
                                this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateAvg":
                                this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateLast":
                                this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateMax":
                                this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateMin":
                                this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateSpct":
                                this.pktsRateSpct = ((ushort)(System.Xml.XmlConvert.ToUInt16(r.Value)));
                                break;
                            case "pktsRateThr":
                                this.pktsRateThr = r.Value;
                                break;
                            case "pktsRateTr":
                                this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateTrBase":
                                this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateTtl":
                                this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsSpct":
                                this.pktsSpct = ((ushort)(System.Xml.XmlConvert.ToUInt16(r.Value)));
                                break;
                            case "pktsThr":
                                this.pktsThr = r.Value;
                                break;
                            case "pktsTr":
                                this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            case "pktsTrBase":
                                this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "repIntvEnd":
                                this.repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                this.repIntvStart = r.Value;
                                break;
                            case "rn":
                                // An empty rn attribute is replaced by the part of dn after the
                                // last slash outside square brackets, using the same pattern as
                                // WriteXml. For dn a/b[c/d]/e, an empty rn becomes e. A non-empty
                                // rn, or an empty one with no dn read yet, is kept as read.
                                this.rn = ((string.IsNullOrEmpty(r.Value) 
                                                    && (string.IsNullOrEmpty(this.dn) == false)) 
                                                    && (this.dn.Length > 0)) 
                                                    ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty)) : (r.Value);
                                break;
                            case "status":
                                // status is taken as text, with no check against the StatusMeta
                                // pattern.
                                this.status = r.Value;
                                break;
                            default:
                                // Any attribute without a field of its own is kept in xtraProperty
                                // under its name with the first character upper-cased, so fooBar
                                // is stored as FooBar. If Add throws, the catch below assigns the
                                // value through the indexer instead, so the attribute is still
                                // recorded.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                    #pragma warning restore 162
                }
                catch (Exception) {
                    // A failed parse or a failed Add lands here: the raw text is stored under the
                    // upper-cased name and the field keeps its previous value. For cnt="abc", cnt
                    // is unchanged and xtraProperty gets Cnt set to abc.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <coppDrop15min .../> has no content and no end tag, so
            // reading further would consume the parent's nodes; returning here keeps the reader
            // within this element.
            if (empty) {
                return;
            }
            // Each Read advances one node; the loop also ends when input runs out, leaving the
            // object with whatever children were loaded so far.
            while (r.Read()) {
                // This end tag belongs to this element, because each child's LoadFromXml consumes
                // its own content through its own end tag before control returns to this loop.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped rather than treated as objects.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from the element name alone; the reader is still on
                // the child's start element here, which its LoadFromXml expects.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so if its LoadFromXml throws,
                // the partly loaded child stays among this object's children.
                this.child.Add(managedObject);
                // Recursion passes the same handle and hands the reader to the child, which must
                // leave it past its own content so the next Read continues with this element's
                // nodes.
                managedObject.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text None and looks at neither dn, rn nor any parent; string.Format
        /// with no arguments returns its format string as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists the same two privileges that Meta carries for the class, but as a separate public
        /// static array, so changing one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-qos",
                "admin"};
        
        /// <summary>
        /// Each property meta passes the C# name, the XML attribute name, the CLR type, a version
        /// constant and an access type. Then come two slots left null here, a pattern slot and two
        /// string arrays. Every statistic in this class is ReadOnly, and its declared type matches
        /// the field LoadFromXml parses.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The Spct metas declare UInt16, the ushort their fields hold.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The pattern describes a comma-separated list of threshold tokens: up to 57 tokens each
        /// followed by a comma, then at most one more, so at most 58 tokens. Since both parts may
        /// repeat zero times, the empty string also fits. A value such as maxCrit,avgLow matches.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Same token list and repetition limits as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Int64 here matches the signed bytesTr field.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// UInt16 matches the ushort cnt field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// DnMeta and RnMeta are the only property metas here that fill the two slots after the
        /// access type, with 0 and 256; all others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// UInt32 matches the uint lastCollOffset field.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, a T,
        /// hour 00 to 23, minute and second 00 to 59, optional three-digit milliseconds, and an
        /// optional offset written only with a plus sign. This is the only meta here whose first
        /// string array is not empty; it holds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The packet metas repeat the byte metas in the same order and with the same types.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Same token list and limits as the byte threshold metas, so at most 58 comma-separated
        /// tokens.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty first string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern and arrays as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Same shape as DnMeta, including 0 and 256 after the access type.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The only property meta here with ReadWrite access. Its pattern allows up to two
        /// comma-terminated words from created, modified and deleted, plus one more, so
        /// created,modified fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Class-level metadata. It holds the class name, the XML element name coppDrop15min that
        /// WriteXml uses by default, a third name string, the version constant and OutputOnly
        /// access. Then come an empty array, the privileges access-qos and admin, and the 50
        /// property metas in alphabetical order of their XML names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDrop15min", "coppDrop15min", "CDcoppDrop15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                            }, new string[] {
                                "access-qos", 
                                "admin"}, new AciPropertyMeta[] {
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
                                StatusMeta});
    }
}
