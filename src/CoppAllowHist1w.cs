/*
 * Holds one set of byte and packet counters, rates, thresholds and report-interval timestamps for
 * an object named "HDcoppAllow1w-{index}", and converts it to and from XML. LoadFromXml is the
 * only code that assigns the private fields. It maps each attribute onto a typed field, sends
 * unknown or unparsable attributes to xtraProperty, and then loads child elements recursively
 * through ClassFactory. WriteXml does the reverse: it writes the same attribute names and then the
 * children through childWriteXml. The static AciPropertyMeta fields describe each attribute's
 * type, access and pattern, and Meta gathers them into the class description.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are used here but declared in the base
    /// chain. This class adds only its own counters and the XML mapping for them.
    /// </summary>
    public class CoppAllowHist1w : ManagedObject {
        /// <summary>
        /// Leaves the object without a parent. Every field stays at its default (zero for numbers,
        /// null for strings) until LoadFromXml runs.
        /// </summary>
        public CoppAllowHist1w() {
        }
        /// <summary>
        /// Links both directions in order. The parent reference is set first, and then the parent
        /// registers this object through AddManagedObject, so the child is already attached when
        /// construction returns.
        /// </summary>
        public CoppAllowHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this)
            ;}
        
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing it in. Every bit of the constant ends
        /// up set, and any other bit that was set before is cleared.
        /// </summary>
        public override void MarkDirty() {
                dirtyMask0 = FLD_MASK0
                ;}
        #region Property
        /// <summary>
        /// All backing fields are private and are assigned only inside LoadFromXml. The public
        /// properties expose them read-only, which matches the ReadOnly access recorded in their
        /// meta entries.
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
        /// The Spct fields are ushort. A loaded value above 65535 makes XmlConvert.ToUInt16 throw,
        /// so the field keeps its earlier value and the text is stored in xtraProperty instead.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields stay as raw strings. Their meta entries give a pattern of
        /// comma-separated tokens, but nothing in this class checks loaded text against that
        /// pattern.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr and pktsTr are signed long, while the other byte and packet counters are ulong.
        /// These two are the only counters that can hold a negative loaded value.
        /// </summary>
        private long bytesTr;
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// index is the naming value. MakeRn builds the relative name from it, and IndexMeta is the
        /// only meta entry marked AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvStart and repIntvEnd are kept as text. No date parsing or range checking
        /// happens in this class.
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
        /// The constant is 0xf, which sets the four lowest bits. MarkDirty is its only user here.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0xfu);
        
        /// <summary>
        /// Property BytesAvg.
        /// value: Specifies the BytesAvg property
        /// </summary>
        public ulong BytesAvg {
            // Returns whatever the last LoadFromXml stored, or 0 if no bytesAvg attribute has been
            // read yet.
            get {
                return this.bytesAvg;
            }
        }
        
        /// <summary>
        /// Property BytesCum.
        /// value: Specifies the BytesCum property
        /// </summary>
        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        }
        
        /// <summary>
        /// Property BytesMax.
        /// value: Specifies the BytesMax property
        /// </summary>
        public ulong BytesMax {
            get {
                return this.bytesMax;
            }
        }
        
        /// <summary>
        /// Property BytesMin.
        /// value: Specifies the BytesMin property
        /// </summary>
        public ulong BytesMin {
            get {
                return this.bytesMin;
            }
        }
        
        /// <summary>
        /// Property BytesPer.
        /// value: Specifies the BytesPer property
        /// </summary>
        public ulong BytesPer {
            get {
                return this.bytesPer;
            }
        }
        
        /// <summary>
        /// Property BytesRate.
        /// value: Specifies the BytesRate property
        /// </summary>
        public double BytesRate {
            get {
                return this.bytesRate;
            }
        }
        
        /// <summary>
        /// Property BytesRateAvg.
        /// value: Specifies the BytesRateAvg property
        /// </summary>
        public double BytesRateAvg {
            get {
                return this.bytesRateAvg;
            }
        }
        
        /// <summary>
        /// Property BytesRateMax.
        /// value: Specifies the BytesRateMax property
        /// </summary>
        public double BytesRateMax {
            get {
                return this.bytesRateMax;
            }
        }
        
        /// <summary>
        /// Property BytesRateMin.
        /// value: Specifies the BytesRateMin property
        /// </summary>
        public double BytesRateMin {
            get {
                return this.bytesRateMin;
            }
        }
        
        /// <summary>
        /// Property BytesRateSpct.
        /// value: Specifies the BytesRateSpct property
        /// </summary>
        public ushort BytesRateSpct {
            get {
                return this.bytesRateSpct;
            }
        }
        
        /// <summary>
        /// Property BytesRateThr.
        /// value: Specifies the BytesRateThr property
        /// </summary>
        public string BytesRateThr {
            // Returns null if no bytesRateThr attribute was read, because string fields are never
            // initialized in this class.
            get {
                return this.bytesRateThr;
            }
        }
        
        /// <summary>
        /// Property BytesRateTr.
        /// value: Specifies the BytesRateTr property
        /// </summary>
        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        }
        
        /// <summary>
        /// Property BytesSpct.
        /// value: Specifies the BytesSpct property
        /// </summary>
        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        }
        
        /// <summary>
        /// Property BytesThr.
        /// value: Specifies the BytesThr property
        /// </summary>
        public string BytesThr {
            get {
                return this.bytesThr;
            }
        }
        
        /// <summary>
        /// Property BytesTr.
        /// value: Specifies the BytesTr property
        /// </summary>
        public long BytesTr {
            // Signed, so unlike BytesCum this can be negative when the loaded text is negative.
            get {
                return this.bytesTr;
            }
        }
        
        protected internal string ChildAction {
            // Has no XML doc and is visible only to derived types and this assembly. LoadFromXml
            // fills it and WriteXml writes it under the name childAction.
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Property Cnt.
        /// value: Specifies the Cnt property
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Property Index.
        /// value: Specifies the Index property
        /// </summary>
        public ushort Index {
            // Feeds MakeRn. A loaded index of 3 gives the relative name HDcoppAllow1w-3.
            get {
                return this.index;
            }
        }
        
        /// <summary>
        /// Property LastCollOffset.
        /// value: Specifies the LastCollOffset property
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Property ModTs.
        /// value: Specifies the ModTs property
        /// </summary>
        public string ModTs {
            // Returns the raw modTs text. Its meta entry also names the values defaultValue and
            // never.
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Property PktsAvg.
        /// value: Specifies the PktsAvg property
        /// </summary>
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }
        
        /// <summary>
        /// Property PktsCum.
        /// value: Specifies the PktsCum property
        /// </summary>
        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }
        
        /// <summary>
        /// Property PktsMax.
        /// value: Specifies the PktsMax property
        /// </summary>
        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }
        
        /// <summary>
        /// Property PktsMin.
        /// value: Specifies the PktsMin property
        /// </summary>
        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }
        
        /// <summary>
        /// Property PktsPer.
        /// value: Specifies the PktsPer property
        /// </summary>
        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }
        
        /// <summary>
        /// Property PktsRate.
        /// value: Specifies the PktsRate property
        /// </summary>
        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }
        
        /// <summary>
        /// Property PktsRateAvg.
        /// value: Specifies the PktsRateAvg property
        /// </summary>
        public double PktsRateAvg {
            get {
                return this.pktsRateAvg;
            }
        }
        
        /// <summary>
        /// Property PktsRateMax.
        /// value: Specifies the PktsRateMax property
        /// </summary>
        public double PktsRateMax {
            get {
                return this.pktsRateMax;
            }
        }
        
        /// <summary>
        /// Property PktsRateMin.
        /// value: Specifies the PktsRateMin property
        /// </summary>
        public double PktsRateMin {
            get {
                return this.pktsRateMin;
            }
        }
        
        /// <summary>
        /// Property PktsRateSpct.
        /// value: Specifies the PktsRateSpct property
        /// </summary>
        public ushort PktsRateSpct {
            get {
                return this.pktsRateSpct;
            }
        }
        
        /// <summary>
        /// Property PktsRateThr.
        /// value: Specifies the PktsRateThr property
        /// </summary>
        public string PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        }
        
        /// <summary>
        /// Property PktsRateTr.
        /// value: Specifies the PktsRateTr property
        /// </summary>
        public double PktsRateTr {
            get {
                return this.pktsRateTr;
            }
        }
        
        /// <summary>
        /// Property PktsSpct.
        /// value: Specifies the PktsSpct property
        /// </summary>
        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }
        
        /// <summary>
        /// Property PktsThr.
        /// value: Specifies the PktsThr property
        /// </summary>
        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }
        
        /// <summary>
        /// Property PktsTr.
        /// value: Specifies the PktsTr property
        /// </summary>
        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }
        
        /// <summary>
        /// Property RepIntvEnd.
        /// value: Specifies the RepIntvEnd property
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// Property RepIntvStart.
        /// value: Specifies the RepIntvStart property
        /// </summary>
        public string RepIntvStart {
            // Returns the interval start as loaded. It is null if the attribute never appeared.
            get {
                return this.repIntvStart;
            }
        }
        #endregion
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added. Unlike the parent-taking constructor, this
        /// does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                child.Add((AciBase)mo)
                ;}
        /// <summary>
        /// Uses coppAllowHist1w as the element name, the same XML name that Meta records for the
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                this.WriteXml(w, "coppAllowHist1w", option)
                ;}
        
        /// <summary>
        /// With option Dirty and a clean object, nothing at all is written. Otherwise the element
        /// is opened, but each attribute below is written only when option is All. Under Dirty, a
        /// dirty object therefore produces an element with no attributes and only the output of
        /// childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                if (((option == WriteXmlOption.Dirty) 
                            && !this.IsDirty())) {
                    return;
                }
                w.WriteStartElement(localName);
                if ((option == WriteXmlOption.All)) {
                    // Numbers pass through XmlConvert.ToString, which formats invariantly. The
                    // matching XmlConvert parser in LoadFromXml can then read the text back
                    // unchanged.
                    w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    // String fields are written as-is, with no conversion step. LoadFromXml reads
                    // them back directly from r.Value.
                    w.WriteAttributeString("bytesRateThr", this.bytesRateThr)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesThr", this.bytesThr)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("childAction", this.childAction)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    // dn is written in alphabetical position between cnt and index. The attribute
                    // order throughout follows the field names alphabetically.
                    w.WriteAttributeString("dn", this.dn)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("index", XmlConvert.ToString(this.index))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("modTs", this.modTs)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateThr", this.pktsRateThr)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsThr", this.pktsThr)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr))
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart)
                    ;}
                if ((option == WriteXmlOption.All)) {
                    // When rn is empty and dn is set, the rn written is derived from dn; the
                    // stored rn itself is not changed. The pattern greedily matches from the start
                    // up to the last slash that is not inside square brackets. The balancing group
                    // d counts open brackets, and the conditional rejects any slash while d is
                    // non-empty. That prefix is replaced with nothing. For example,
                    // a/b/HDcoppAllow1w-4 yields HDcoppAllow1w-4, a/[x/y] yields [x/y], and a dn
                    // with no top-level slash comes back unchanged.
                    w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                    && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn));
                }
                if ((option == WriteXmlOption.All)) {
                    w.WriteAttributeString("status", this.status)
                    ;}
                // Children are written while the element is still open, so they nest inside it.
                // WriteEndElement then closes the element after the last child.
                childWriteXml(w, option)
                ;w.WriteEndElement()
                ;}
        
        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless the element is empty,
        /// its child elements. For a non-empty element, the reader ends on this element's end tag.
        /// For an empty one, it stays on the last attribute read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            			// Captured before moving into the attributes. IsEmptyElement describes the
            			// element only while the reader is on the element node, and it reads false
            			// once the reader sits on an attribute.
            			bool isEmptyElement = r.IsEmptyElement;
            			// Stores the handle before any parsing. The same Acihandle is then passed
            			// unchanged to every child's LoadFromXml.
            			SetHandle(Acihandle);
            			while (r.MoveToNextAttribute()) {
            				// Each attribute is parsed in its own try block, so one bad value does
            				// not stop the rest. For cnt=70000, XmlConvert.ToUInt16 overflows, cnt
            				// keeps its earlier value, and the catch stores the text 70000 in
            				// xtraProperty under the key Cnt.
            				try {
            				switch (r.Name) {
            					case "bytesAvg": bytesAvg = XmlConvert.ToUInt64(r.Value); break;
            					case "bytesCum": bytesCum = XmlConvert.ToUInt64(r.Value); break;
            					case "bytesMax": bytesMax = XmlConvert.ToUInt64(r.Value); break;
            					case "bytesMin": bytesMin = XmlConvert.ToUInt64(r.Value); break;
            					case "bytesPer": bytesPer = XmlConvert.ToUInt64(r.Value); break;
            					case "bytesRate": bytesRate = XmlConvert.ToDouble(r.Value); break;
            					case "bytesRateAvg": bytesRateAvg = XmlConvert.ToDouble(r.Value); break;
            					case "bytesRateMax": bytesRateMax = XmlConvert.ToDouble(r.Value); break;
            					case "bytesRateMin": bytesRateMin = XmlConvert.ToDouble(r.Value); break;
            					case "bytesRateSpct": bytesRateSpct = XmlConvert.ToUInt16(r.Value); break;
            					case "bytesRateThr": bytesRateThr = r.Value; break;
            					case "bytesRateTr": bytesRateTr = XmlConvert.ToDouble(r.Value); break;
            					case "bytesSpct": bytesSpct = XmlConvert.ToUInt16(r.Value); break;
            					case "bytesThr": bytesThr = r.Value; break;
            					case "bytesTr": bytesTr = XmlConvert.ToInt64(r.Value); break;
            					case "childAction": childAction = r.Value; break;
            					case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
            					// dn is read like any other string. The rn case reads this field,
            					// so rn is derived only from a dn attribute that appeared earlier
            					// in the attribute order.
            					case "dn": dn = r.Value; break;
            					case "index": index = XmlConvert.ToUInt16(r.Value); break;
            					case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            					case "modTs": modTs = r.Value; break;
            					case "pktsAvg": pktsAvg = XmlConvert.ToUInt64(r.Value); break;
            					case "pktsCum": pktsCum = XmlConvert.ToUInt64(r.Value); break;
            					case "pktsMax": pktsMax = XmlConvert.ToUInt64(r.Value); break;
            					case "pktsMin": pktsMin = XmlConvert.ToUInt64(r.Value); break;
            					case "pktsPer": pktsPer = XmlConvert.ToUInt64(r.Value); break;
            					case "pktsRate": pktsRate = XmlConvert.ToDouble(r.Value); break;
            					case "pktsRateAvg": pktsRateAvg = XmlConvert.ToDouble(r.Value); break;
            					case "pktsRateMax": pktsRateMax = XmlConvert.ToDouble(r.Value); break;
            					case "pktsRateMin": pktsRateMin = XmlConvert.ToDouble(r.Value); break;
            					case "pktsRateSpct": pktsRateSpct = XmlConvert.ToUInt16(r.Value); break;
            					case "pktsRateThr": pktsRateThr = r.Value; break;
            					case "pktsRateTr": pktsRateTr = XmlConvert.ToDouble(r.Value); break;
            					case "pktsSpct": pktsSpct = XmlConvert.ToUInt16(r.Value); break;
            					case "pktsThr": pktsThr = r.Value; break;
            					case "pktsTr": pktsTr = XmlConvert.ToInt64(r.Value); break;
            					case "repIntvEnd": repIntvEnd = r.Value; break;
            					case "repIntvStart": repIntvStart = r.Value; break;
            					// An empty rn attribute is replaced by the part of dn after its
            					// last unbracketed slash, the same derivation WriteXml uses. A
            					// non-empty value is stored exactly as given.
            					case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value; break;
            					case "status": status = r.Value; break;
            					// Unrecognized names go into xtraProperty, with the first
            					// character capitalized by Utils.FirstCharUpper, so an attribute
            					// foo is kept under Foo. If that Add throws, the catch writes
            					// through the indexer instead.
            					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;	}}
            					catch{
            						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            					}
            			}if (isEmptyElement) return; while (r.Read()) {
            				// The first end tag reached at this level is this element's own. Each
            				// non-empty child's LoadFromXml consumes its own end tag before
            				// control returns here.
            				if (r.NodeType == XmlNodeType.EndElement) break;
                            // Text, whitespace and comments between children are skipped. Only
                            // element nodes create children.
                            if (r.NodeType != XmlNodeType.Element) continue;
                            // The element name selects the concrete type through ClassFactory. The
                            // child is added to child before it loads, so it stays in the list
                            // even if its own LoadFromXml throws partway through.
                            AciBase ci = ClassFactory.CreateObject(r.Name);
            				child.Add(ci); ci.LoadFromXml(r, Acihandle);
            			}}
            /// <summary>
            /// Builds the relative name from index alone. Index 12 gives HDcoppAllow1w-12, which
            /// matches the HDcoppAllow1w-{index} template in Meta.
            /// </summary>
            public override string MakeRn() {
                        return string.Format(@"HDcoppAllow1w-{0}", this.index);
                
            }
            
            /// <summary>
            /// Returns the literal None through string.Format with no arguments, so the result does
            /// not depend on any field.
            /// </summary>
            public string MakePDn() {
                        return string.Format(@"None");
                
            }
            
        /// <summary>
        /// Holds the same two privilege names that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "access-qos", "admin" };
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type, marks it
        /// ReadOnly, and carries a single range string, 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// The pattern allows up to 57 comma-terminated tokens from the listed set, followed by at
        /// most one more token. Both an empty string and a single token such as rateHigh match it.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// Dn and Rn are the only entries that pass Convert.ToUInt32(0) and Convert.ToUInt32(256)
        /// in the two slots every other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32(0), Convert.ToUInt32(256), null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// The only entry with AccessType.Naming. It ties index to the {index} slot of the naming
        /// template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, a T,
        /// hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction, and an
        /// optional +hh:mm offset. Its string array names defaultValue and never, which only ModTs
        /// carries among the timestamps.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// Uses the same threshold token pattern as BytesRateThr, BytesThr and PktsThr. The pattern
        /// has no anchors, and nothing in this class applies it.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but with an empty string array, so it names no
        /// special values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
            );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32(0), Convert.ToUInt32(256), null, new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// The only entry with ReadWrite access. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );
        /// <summary>
        /// Ties together the class name, the XML name coppAllowHist1w and the naming template
        /// HDcoppAllow1w-{index}. It marks the class OutputOnly, repeats the two privileges, and
        /// lists the property metas in alphabetical order by name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllowHist1w", "coppAllowHist1w", "HDcoppAllow1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
            );
    }
}
