/*
 * Holds one read-only statistics record and moves it to and from XML: byte and packet counters,
 * rates, threshold strings and a reporting interval. LoadFromXml is the only shown code that sets
 * the data fields. It copies each known attribute into a typed field and keeps unknown or
 * unparsable attributes as raw text in xtraProperty. It then builds child objects through
 * ClassFactory and lets each one read its own subtree. WriteXml writes the same attribute names
 * back in alphabetical order, followed by whatever childWriteXml emits. The static AciPropertyMeta
 * fields describe each attribute's type, version, access and value pattern, and Meta gathers fifty
 * of them together with the class and XML names.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property has a getter and no setter, so an instance's statistics change only
    /// through LoadFromXml. Identity comes from the inherited dn and rn fields, and change state
    /// from the inherited status field.
    /// </summary>
    public class CoppAllow1w : ManagedObject {
        #region - Constructors -

        /// <summary>
        /// Leaves every field at its default: numbers at zero and strings at null. A WriteXml call
        /// with WriteXmlOption.All before any load therefore writes 0 for every numeric attribute.
        /// </summary>
        public CoppAllow1w() { }

        /// <summary>
        /// Links the new object and pMo in both directions. A null pMo reaches pMo.AddManagedObject
        /// and throws NullReferenceException there, unless SetParentManagedObject has already
        /// thrown on it.
        /// </summary>
        public CoppAllow1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // The parent link is set first, so pMo.AddManagedObject receives an object whose
            // parent already points back at pMo.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so afterwards dirtyMask0 holds exactly that
        /// mask and any bit outside it is dropped. WriteXml with WriteXmlOption.Dirty consults
        /// IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #endregion

        #region - Properties -
        /// <summary>
        /// Copied into dirtyMask0 by MarkDirty; no other code in this class reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Byte counters are unsigned 64-bit and parsed with XmlConvert.ToUInt64. A negative or
        /// fractional attribute such as "-1" or "2.5" throws during parsing. The field keeps its
        /// previous value, and the text ends up in xtraProperty instead.
        /// </summary>
        private ulong bytesAvg;
        public ulong BytesAvg { get { return bytesAvg; } }
        private ulong bytesBase;
        public ulong BytesBase { get { return bytesBase; } }
        /// <summary>
        /// Like every ulong counter here, any whole number from 0 up to 18446744073709551615
        /// parses; one past that overflows and is kept as raw text in xtraProperty.
        /// </summary>
        private ulong bytesCum;
        public ulong BytesCum { get { return bytesCum; } }
        private ulong bytesLast;
        public ulong BytesLast { get { return bytesLast; } }
        private ulong bytesMax;
        public ulong BytesMax { get { return bytesMax; } }
        private ulong bytesMin;
        public ulong BytesMin { get { return bytesMin; } }
        private ulong bytesPer;
        public ulong BytesPer { get { return bytesPer; } }
        private double bytesRate;
        public double BytesRate { get { return bytesRate; } }
        private double bytesRateAvg;
        public double BytesRateAvg { get { return bytesRateAvg; } }
        private double bytesRateLast;
        public double BytesRateLast { get { return bytesRateLast; } }
        private double bytesRateMax;
        public double BytesRateMax { get { return bytesRateMax; } }
        private double bytesRateMin;
        public double BytesRateMin { get { return bytesRateMin; } }
        /// <summary>
        /// The two Spct fields per counter family are ushort. A value above 65535, for example
        /// "70000", overflows XmlConvert.ToUInt16 and is stored as text in xtraProperty rather than
        /// here.
        /// </summary>
        private ushort bytesRateSpct;
        public ushort BytesRateSpct { get { return bytesRateSpct; } }
        /// <summary>
        /// Threshold fields keep the raw attribute text without any parsing, so any string is
        /// accepted. BytesRateThrMeta carries a pattern of comma-separated names, but LoadFromXml
        /// never checks a value against it.
        /// </summary>
        private string bytesRateThr;
        public string BytesRateThr { get { return bytesRateThr; } }
        /// <summary>
        /// bytesRateTr is a double while bytesTr is a long, so the two are parsed with different
        /// XmlConvert methods and accept different text. "1.5" loads into this field but fails for
        /// bytesTr.
        /// </summary>
        private double bytesRateTr;
        public double BytesRateTr { get { return bytesRateTr; } }
        /// <summary>
        /// The rate base value is a double while bytesTrBase is a ulong, so a negative or
        /// fractional base is possible here but not there.
        /// </summary>
        private double bytesRateTrBase;
        public double BytesRateTrBase { get { return bytesRateTrBase; } }
        private double bytesRateTtl;
        public double BytesRateTtl { get { return bytesRateTtl; } }
        private ushort bytesSpct;
        public ushort BytesSpct { get { return bytesSpct; } }
        private string bytesThr;
        public string BytesThr { get { return bytesThr; } }
        /// <summary>
        /// bytesTr and pktsTr are the only signed counters and are read with XmlConvert.ToInt64.
        /// "-5" loads as -5 here, while the same text on bytesAvg or any other ulong counter fails
        /// and goes to xtraProperty.
        /// </summary>
        private long bytesTr;
        public long BytesTr { get { return bytesTr; } }
        private ulong bytesTrBase;
        public ulong BytesTrBase { get { return bytesTrBase; } }
        /// <summary>
        /// Read and written like every other attribute, yet it has no AciPropertyMeta and is
        /// missing from Meta's property list. Its getter is protected internal, so only derived
        /// types and code in the same assembly can see it.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// A ushort, so cnt values from 0 to 65535 load; larger ones land in xtraProperty and leave
        /// cnt unchanged.
        /// </summary>
        private ushort cnt;
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so the largest loadable value is 4294967295, the same
        /// number that closes the range string in every metadata entry below.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Kept as a string: LoadFromXml stores the text unchanged. The timestamp pattern in
        /// ModTsMeta, and its extra values defaultValue and never, are not applied while loading.
        /// </summary>
        private string modTs;
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Packet fields mirror the byte fields one for one, with the same types, the same
        /// converters and the same failure handling.
        /// </summary>
        private ulong pktsAvg;
        public ulong PktsAvg { get { return pktsAvg; } }
        private ulong pktsBase;
        public ulong PktsBase { get { return pktsBase; } }
        private ulong pktsCum;
        public ulong PktsCum { get { return pktsCum; } }
        private ulong pktsLast;
        public ulong PktsLast { get { return pktsLast; } }
        private ulong pktsMax;
        public ulong PktsMax { get { return pktsMax; } }
        private ulong pktsMin;
        public ulong PktsMin { get { return pktsMin; } }
        private ulong pktsPer;
        public ulong PktsPer { get { return pktsPer; } }
        private double pktsRate;
        public double PktsRate { get { return pktsRate; } }
        private double pktsRateAvg;
        public double PktsRateAvg { get { return pktsRateAvg; } }
        private double pktsRateLast;
        public double PktsRateLast { get { return pktsRateLast; } }
        private double pktsRateMax;
        public double PktsRateMax { get { return pktsRateMax; } }
        private double pktsRateMin;
        public double PktsRateMin { get { return pktsRateMin; } }
        private ushort pktsRateSpct;
        public ushort PktsRateSpct { get { return pktsRateSpct; } }
        private string pktsRateThr;
        public string PktsRateThr { get { return pktsRateThr; } }
        private double pktsRateTr;
        public double PktsRateTr { get { return pktsRateTr; } }
        private double pktsRateTrBase;
        public double PktsRateTrBase { get { return pktsRateTrBase; } }
        private double pktsRateTtl;
        public double PktsRateTtl { get { return pktsRateTtl; } }
        private ushort pktsSpct;
        public ushort PktsSpct { get { return pktsSpct; } }
        private string pktsThr;
        public string PktsThr { get { return pktsThr; } }
        /// <summary>
        /// Signed like bytesTr, so pktsTr can hold a negative value that no ulong packet counter
        /// can.
        /// </summary>
        private long pktsTr;
        public long PktsTr { get { return pktsTr; } }
        private ulong pktsTrBase;
        public ulong PktsTrBase { get { return pktsTrBase; } }
        /// <summary>
        /// Interval bounds are plain strings copied from the attributes. RepIntvStartMeta and
        /// RepIntvEndMeta describe a timestamp pattern for them, but this class does not enforce
        /// it.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }
        private string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }

        #endregion
        #region - Child Management -
        /// <summary>
        /// The explicit cast throws InvalidCastException for any argument that is not an AciBase at
        /// run time. Null passes the cast and is handed on to child.Add.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        #endregion - Child Management -
        
        #region - Read/Write Xml -

        /// <summary>
        /// Writes under the name coppAllow1w, which Meta also lists as this class's XML name, by
        /// delegating to the overload that takes an element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coppAllow1w", option);
        }


        /// <summary>
        /// Writes one element named localName, with all of its attributes first and its children
        /// after them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty and IsDirty false, the method returns before
            // WriteStartElement, so the output gets no element at all, not even an empty one.
            if((option == WriteXmlOption.Dirty) && (!IsDirty())) { return; }
            w.WriteStartElement(localName);
            // Every attribute line is guarded by option == All. Under any other option the element
            // carries no attributes of its own and contains only what childWriteXml writes.
            // Attributes come out in alphabetical order of their XML names, the same order
            // LoadFromXml's switch uses.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer)); }
            // Doubles go through XmlConvert.ToString(double), which formats with the invariant
            // culture. The decimal separator is therefore always a dot, whatever the current
            // thread culture.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct)); }
            // String fields are passed to WriteAttributeString without conversion, so their text
            // is written exactly as LoadFromXml stored it.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateThr", bytesRateThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesThr", bytesThr); }
            // A long, so a negative bytesTr keeps its minus sign and loads back through
            // XmlConvert.ToInt64.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase)); }
            // childAction is written even though Meta has no entry for it, so output from
            // WriteXmlOption.All has one more attribute than Meta lists.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
            // dn is inherited. It sits between cnt and lastCollOffset to keep the alphabetical
            // order.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            // A uint written with XmlConvert.ToString, which LoadFromXml reads back with ToUInt32.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            // modTs goes out exactly as it was read, with no reformatting of the timestamp.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateThr", pktsRateThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsThr", pktsThr); }
            // pktsTr is the packet-side signed counter, written the same way as bytesTr.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase)); }
            // The interval end and start strings are written as stored, end before start because
            // of the alphabetical order.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // When rn is null or empty but dn is set, a value derived from dn is written instead
            // of an empty rn. The pattern scans dn from its start, pushes the balancing group d on
            // each [ and pops it on each ]. It may only stop at a / while d is empty, and greedy
            // matching makes it stop at the last such slash. For dn uni/tn-a/ap-[x/y], the slash
            // inside the brackets is passed over, so the result is ap-[x/y]. A dn with no
            // qualifying slash gives no match and is written whole. The rn field itself is not
            // changed.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); }
            // status is inherited and written as plain text, last among the attributes.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            // Children must come after all attributes. XmlWriter rejects an attribute once element
            // content has been written, so moving this call above the attribute lines would make
            // those writes fail.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
                
        /// <summary>
        /// Expects r on the start tag of this element. It reads every attribute, then the element's
        /// content, and returns on the first EndElement it meets, or when input runs out. The same
        /// Acihandle goes to SetHandle and to every child's LoadFromXml, so the whole subtree
        /// shares one handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once MoveToNextAttribute puts the reader
            // on an attribute, IsEmptyElement reports false. Read any later, a self-closing
            // element would look as if it had content, and the loop at the bottom would consume
            // the nodes that follow it.
            var inEmptyElement = r.IsEmptyElement;
            // Set before any attribute is parsed.
            SetHandle(Acihandle);

            // Attributes are visited in document order, which matters for the rn case below. That
            // case can use dn only if the dn attribute came earlier in the same element.
            while(r.MoveToNextAttribute()) {
                // The try covers one attribute at a time. A value that fails to convert abandons
                // only its own case, and the loop continues with the next attribute.
                try {
                        switch(r.Name) {
                            case "bytesAvg":
                                // The field is assigned only after conversion succeeds. On
                                // FormatException or OverflowException it keeps whatever it held
                                // before this load, and the catch records the raw text instead.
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
                                // A ushort conversion. "65535" is the largest value that loads;
                                // "65536" overflows and goes to xtraProperty.
                                this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "bytesRateThr":
                                // Threshold text is stored as is; no pattern check happens here.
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
                                // ToInt64 here, unlike the ToUInt64 used for the other byte
                                // counters, so negative values load.
                                this.bytesTr = XmlConvert.ToInt64(r.Value);
                                break;
                            case "bytesTrBase":
                                this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "childAction":
                                // Stored unchanged, and available afterwards only through the
                                // protected internal ChildAction getter.
                                this.childAction = r.Value;
                                break;
                            case "cnt":
                                // A ushort, matching the field, so the same 0 to 65535 limit
                                // applies as for the Spct fields.
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "dn":
                                // dn is stored as read. Both the rn case here and WriteXml derive
                                // rn from it when rn is empty.
                                this.dn = r.Value;
                                break;
                            case "lastCollOffset":
                                // The only uint field; a negative or over-large value fails and is
                                // kept as text in xtraProperty.
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "modTs":
                                // Timestamp text is kept verbatim; the ModTsMeta pattern is not
                                // applied.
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
                                // As with bytesTr, ToInt64 lets a negative pktsTr load.
                                this.pktsTr = XmlConvert.ToInt64(r.Value);
                                break;
                            case "pktsTrBase":
                                this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "repIntvEnd":
                                // Interval strings are stored without parsing, so any text is
                                // accepted.
                                this.repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                this.repIntvStart = r.Value;
                                break;
                            case "rn":
                                // An empty rn attribute is replaced by the part of dn after its
                                // last slash outside square brackets, using the same pattern as
                                // WriteXml. This happens only if dn is already non-empty at this
                                // point, either from an earlier dn attribute or from before the
                                // load. Otherwise the empty text is stored as given.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                                break;
                            case "status":
                                // status is inherited and stored as plain text; StatusMeta's
                                // pattern is not checked here.
                                this.status = r.Value;
                                break;
                             default:
                                // Names not listed above are kept as strings in xtraProperty,
                                // under the key that Utils.FirstCharUpper returns for the
                                // attribute name. If this Add throws, the catch below stores the
                                // same pair through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                } catch { 
                    // Runs for any exception from the switch, so a bad numeric value such as
                    // bytesMax="abc" stays visible as text in xtraProperty while bytesMax keeps
                    // its earlier value. An exception thrown by this line itself is not caught and
                    // leaves LoadFromXml.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content. The reader is left on the last attribute
            // read, or on the element itself if it had none.
            if(inEmptyElement) { return; }         
            // From an attribute node, the first Read moves to the element's first content node.
            // Each later Read moves past the node handled in the previous pass.
            while(r.Read()) {
                // The first EndElement seen here is taken as this element's own end tag. That
                // holds only because each child element's subtree is handed to that child's
                // LoadFromXml, and this relies on those calls stopping on the child's end tag, as
                // this class's own version does.
                if(r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if(r.NodeType != XmlNodeType.Element) { continue; }

                // The raw XML element name is what ClassFactory.CreateObject receives to choose
                // the object to create.
                AciBase child_1 = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in child even if its LoadFromXml
                // throws partway through.
                child.Add(child_1);
                // The child reads its own attributes and content from the reader's current
                // position and passes the handle further down.
                child_1.LoadFromXml(r, Acihandle);
            }        
        }

        #endregion - Read/Write Xml -

        #region - Naming -
        /// <summary>
        /// Always returns the literal None: the format string has no placeholders and no arguments,
        /// so string.Format gives it back unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #endregion - Naming -

        /// <summary>
        /// Holds the same two entries as the privilege array inside Meta, but is a separate array.
        /// It is public, static and not readonly, so a caller can reassign it or change its
        /// elements without touching the array Meta was built with.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };
        #region - Property Meta -
        /// <summary>
        /// Each entry pairs the CLR property name with the XML attribute name and the field's CLR
        /// type, all at Version102j. Numeric entries pass null in the sixth, seventh and eighth
        /// positions and an empty string array. Every entry carries the same range string,
        /// 0-4294967295, whatever the field type.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = 
            new AciPropertyMeta("BytesAvg",
                                "bytesAvg",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesBaseMeta = 
            new AciPropertyMeta("BytesBase",
                                "bytesBase",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = 
            new AciPropertyMeta("BytesCum",
                                "bytesCum",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesLastMeta = 
            new AciPropertyMeta("BytesLast",
                                "bytesLast",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = 
            new AciPropertyMeta("BytesMax",
                                "bytesMax",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = 
            new AciPropertyMeta("BytesMin",
                                "bytesMin",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = 
            new AciPropertyMeta("BytesPer",
                                "bytesPer",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = 
            new AciPropertyMeta("BytesRate",
                                "bytesRate",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = 
            new AciPropertyMeta("BytesRateAvg",
                                "bytesRateAvg",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateLastMeta = 
            new AciPropertyMeta("BytesRateLast",
                                "bytesRateLast",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = 
            new AciPropertyMeta("BytesRateMax",
                                "bytesRateMax",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = 
            new AciPropertyMeta("BytesRateMin",
                                "bytesRateMin",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Declared as ushort, matching the field and its ToUInt16 parsing, although the range
        /// string is the same as for the 64-bit counters.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = 
            new AciPropertyMeta("BytesRateSpct",
                                "bytesRateSpct",
                                typeof(ushort),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one more name without a comma. For example,
        /// avgMajor,rateHigh matches as avgMajor, in the repeated group and rateHigh in the final
        /// group. The pattern has no ^ or $ anchors and its last group is optional, so on its own
        /// it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = 
            new AciPropertyMeta("BytesRateThr",
                                "bytesRateThr",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = 
            new AciPropertyMeta("BytesRateTr",
                                "bytesRateTr",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = 
            new AciPropertyMeta("BytesRateTrBase",
                                "bytesRateTrBase",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTtlMeta = 
            new AciPropertyMeta("BytesRateTtl",
                                "bytesRateTtl",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = 
            new AciPropertyMeta("BytesSpct",
                                "bytesSpct",
                                typeof(ushort),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Uses the same name list as BytesRateThrMeta. BytesThrMeta, BytesRateThrMeta, PktsThrMeta
        /// and PktsRateThrMeta each spell out one identical pattern, so any change to the allowed
        /// names has to be repeated in all four.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = 
            new AciPropertyMeta("BytesThr",
                                "bytesThr",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Declared as long, matching bytesTr and the ToInt64 parsing, unlike the ulong declared by
        /// the neighbouring BytesTrBaseMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = 
            new AciPropertyMeta("BytesTr",
                                "bytesTr",
                                typeof(long),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrBaseMeta = 
            new AciPropertyMeta("BytesTrBase",
                                "bytesTrBase",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Declared as ushort to match the cnt field and its ToUInt16 parsing.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = 
            new AciPropertyMeta("Cnt",
                                "cnt",
                                typeof(ushort),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the sixth and seventh
        /// positions, where every other entry passes null. The dn field itself is inherited and
        /// filled from the dn attribute.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = 
            new AciPropertyMeta("Dn",
                                "dn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0,
                                256,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Declared as uint, the only such entry, matching lastCollOffset and its ToUInt32 parsing.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = 
            new AciPropertyMeta("LastCollOffset",
                                "lastCollOffset",
                                typeof(uint),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// The timestamp pattern requires a four-digit year, a month from 01 to 12, a day from 00
        /// to 31, a T, an hour from 00 to 23, and minutes and seconds from 00 to 59. An optional
        /// dot with three digits and an optional offset may follow, and the offset group accepts
        /// only a leading +. ModTsMeta is the only entry with a non-empty string array, listing
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = 
            new AciPropertyMeta("ModTs",
                                "modTs",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                new string[]{"defaultValue", "never"},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Packet entries mirror the byte entries one for one, with the same types and arguments.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = 
            new AciPropertyMeta("PktsAvg",
                                "pktsAvg",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsBaseMeta = 
            new AciPropertyMeta("PktsBase",
                                "pktsBase",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = 
            new AciPropertyMeta("PktsCum",
                                "pktsCum",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsLastMeta = 
            new AciPropertyMeta("PktsLast",
                                "pktsLast",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = 
            new AciPropertyMeta("PktsMax",
                                "pktsMax",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = 
            new AciPropertyMeta("PktsMin",
                                "pktsMin",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = 
            new AciPropertyMeta("PktsPer",
                                "pktsPer",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = 
            new AciPropertyMeta("PktsRate",
                                "pktsRate",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = 
            new AciPropertyMeta("PktsRateAvg",
                                "pktsRateAvg",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateLastMeta = 
            new AciPropertyMeta("PktsRateLast",
                                "pktsRateLast",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = 
            new AciPropertyMeta("PktsRateMax",
                                "pktsRateMax",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = 
            new AciPropertyMeta("PktsRateMin",
                                "pktsRateMin",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = 
            new AciPropertyMeta("PktsRateSpct",
                                "pktsRateSpct",
                                typeof(ushort),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Carries the same threshold-name pattern as BytesRateThrMeta; edit all four copies
        /// together.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = 
            new AciPropertyMeta("PktsRateThr",
                                "pktsRateThr",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = 
            new AciPropertyMeta("PktsRateTr",
                                "pktsRateTr",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = 
            new AciPropertyMeta("PktsRateTrBase",
                                "pktsRateTrBase",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTtlMeta = 
            new AciPropertyMeta("PktsRateTtl",
                                "pktsRateTtl",
                                typeof(double),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = 
            new AciPropertyMeta("PktsSpct",
                                "pktsSpct",
                                typeof(ushort),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// The fourth copy of the shared threshold-name pattern, describing the pktsThr string
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = 
            new AciPropertyMeta("PktsThr",
                                "pktsThr",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Declared as long like BytesTrMeta, matching the signed pktsTr field.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = 
            new AciPropertyMeta("PktsTr",
                                "pktsTr",
                                typeof(long),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrBaseMeta = 
            new AciPropertyMeta("PktsTrBase",
                                "pktsTrBase",
                                typeof(ulong),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// The same timestamp pattern as ModTsMeta, but with an empty string array, so defaultValue
        /// and never are not listed for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = 
            new AciPropertyMeta("RepIntvEnd",
                                "repIntvEnd",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                new string[]{},
                                new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = 
            new AciPropertyMeta("RepIntvStart",
                                "repIntvStart",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// Like DnMeta, passes 0 and 256 where other entries pass null. The rn field is inherited
        /// and, when empty, is derived from dn on both load and write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = 
            new AciPropertyMeta("Rn",
                                "rn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0,
                                256,
                                null,
                                new string[]{},
                                new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; every other entry here is ReadOnly. Its pattern takes up to
        /// three of created, modified and deleted, separated by commas; for example
        /// created,modified matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
            new AciPropertyMeta("Status",
                                "status",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite,
                                null,
                                null,
                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                new string[]{},
                                new string[]{"0-4294967295"});
        #endregion - Property Meta -

        #region - Mo Meta -
        /// <summary>
        /// Static field initializers run in textual order, so Meta must stay below the fifty
        /// property metas it lists; placed above them it would capture null references. The list
        /// has one entry per attribute WriteXml writes except childAction, in the same alphabetical
        /// order. Its privilege array repeats the entries of AccessPrivilege as a separate array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CoppAllow1w",
            "coppAllow1w",
            "CDcoppAllow1w",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{},
            new string[]{"access-qos", "admin"},
            new AciPropertyMeta[]{
                BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta,
                BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta,
                BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta,
                BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta,
                BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta,
                PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta,
                PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta,
                PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta,
                PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta,
                PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
            }
        );
        #endregion - Mo Meta -
    }
}
