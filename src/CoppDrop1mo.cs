/*
 * Holds one record of byte and packet statistics (totals, extremes, rates, trend values, threshold
 * flags and report interval bounds) that is filled from an XML element and written back out as
 * one. LoadFromXml copies each known attribute into a typed field and parks unknown or unparsable
 * attributes in xtraProperty. It then builds nested child objects through ClassFactory and
 * recurses into them. WriteXml emits the fields as attributes of a coppDrop1mo element, derives rn
 * from dn when rn is empty, and lets childWriteXml write the children inside the same element. The
 * static AciPropertyMeta fields describe each attribute's XML name, type, access and pattern, and
 * the Meta object below them collects them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Copp drop 1 month stats class.
    /// </summary>
    public class CoppDrop1mo : ManagedObject {
        /// <summary>
        /// The byte counters are unsigned 64-bit. None of these fields has a setter, and
        /// LoadFromXml is the only code in this class that assigns them, so an object that is never
        /// loaded keeps 0, 0.0 or null in each one.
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
        /// Unsigned 16-bit, so 0 to 65535. A larger value in the XML overflows during parsing and
        /// ends up in xtraProperty instead of here.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields keep the raw attribute text. Nothing in the load or write path checks
        /// them against the comma-separated pattern given in BytesRateThrMeta.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Unlike the other byte counters this trend value is signed, so negative text parses. The
        /// neighbouring bytesTrBase is unsigned.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// Read and written as an attribute like the others, but it has no entry in Meta and its
        /// property is not public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative or oversized text is kept in xtraProperty
        /// under "LastCollOffset" instead of here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are timestamps stored as strings exactly as read.
        /// Their expected shape appears only in the matching Meta patterns and is not enforced
        /// here.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields one for one, with the same types, the same
        /// signed trend value pktsTr, and the same handling in LoadFromXml and WriteXml.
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
        /// repIntvEnd comes before repIntvStart only because the fields are in alphabetical order.
        /// No code in the class relates the two values.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;

        #region Constructors
        /// <summary>
        /// The value that MarkDirty copies into the inherited dirtyMask0 field. It has the low four
        /// bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Leaves every field at its default. LoadFromXml is the path that fills them.
        /// </summary>
        public CoppDrop1mo() { }

        /// <summary>
        /// Links the two objects in both directions: the parent is recorded on this object first,
        /// then the parent is asked to add this object. A null pMo cannot get past the
        /// AddManagedObject call, which dereferences it.
        /// </summary>
        public CoppDrop1mo(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion
    
        #region Properties
        /// <summary>
        /// Average bytes.
        /// </summary>
        public ulong BytesAvg { get { return bytesAvg;} }
 
        /// <summary>
        /// Returned as loaded. The class does no arithmetic, so any relation between a base value
        /// and the values derived from it exists only in the data received.
        /// </summary>
        public ulong BytesBase { get { return bytesBase;} }
 
        /// <summary>
        /// Cumulative bytes.
        /// </summary>
        public ulong BytesCum { get { return bytesCum;} }
 
        public ulong BytesLast { get { return bytesLast;} }
 
        /// <summary>
        /// Maximum bytes.
        /// </summary>
        public ulong BytesMax { get { return bytesMax;} }
 
        /// <summary>
        /// Minimum bytes.
        /// </summary>
        public ulong BytesMin { get { return bytesMin;} }
 
        /// <summary>
        /// Periodic bytes.
        /// </summary>
        public ulong BytesPer { get { return bytesPer;} }
 
        public double BytesRate { get { return bytesRate;} }
 
        public double BytesRateAvg { get { return bytesRateAvg;} }
 
        public double BytesRateLast { get { return bytesRateLast;} }
 
        public double BytesRateMax { get { return bytesRateMax;} }
 
        public double BytesRateMin { get { return bytesRateMin;} }
 
        /// <summary>
        /// Ranges from 0 to 65535. If the attribute overflowed, this keeps its previous value and
        /// the text is found in xtraProperty under "BytesRateSpct".
        /// </summary>
        public ushort BytesRateSpct { get { return bytesRateSpct;} }
 
        /// <summary>
        /// Null if the attribute was absent; otherwise the raw comma-separated list of threshold
        /// names.
        /// </summary>
        public string BytesRateThr { get { return bytesRateThr;} }
 
        public double BytesRateTr { get { return bytesRateTr;} }
 
        public double BytesRateTrBase { get { return bytesRateTrBase;} }
 
        public double BytesRateTtl { get { return bytesRateTtl;} }
 
        public ushort BytesSpct { get { return bytesSpct;} }
 
        public string BytesThr { get { return bytesThr;} }
 
        /// <summary>
        /// Signed to match the long field, so callers must allow negative values here, while
        /// BytesTrBase is unsigned.
        /// </summary>
        public long BytesTr { get { return bytesTr;} }
 
        public ulong BytesTrBase { get { return bytesTrBase;} }
 
        /// <summary>
        /// Protected internal, unlike the public properties, so only derived classes and code in
        /// the same assembly can read the childAction text.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
 
        /// <summary>
        /// Collection Counter
        /// </summary>
        public ushort Cnt { get { return cnt;} }
 
        /// <summary>
        /// Collection Length
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset;} }
 
        /// <summary>
        /// Mod timestamp
        /// </summary>
        public string ModTs { get { return modTs;} }
 
        /// <summary>
        /// Average packets.
        /// </summary>
        public ulong PktsAvg { get { return pktsAvg;} }
 
        public ulong PktsBase { get { return pktsBase;} }
 
        /// <summary>
        /// Cumulative packets.
        /// </summary>
        public ulong PktsCum { get { return pktsCum;} }
 
        public ulong PktsLast { get { return pktsLast;} }
 
        /// <summary>
        /// Maximum packets.
        /// </summary>
        public ulong PktsMax { get { return pktsMax;} }
 
        /// <summary>
        /// Minimum packets.
        /// </summary>
        public ulong PktsMin { get { return pktsMin;} }
 
        public ulong PktsPer { get { return pktsPer;} }
 
        public double PktsRate { get { return pktsRate;} }
 
        public double PktsRateAvg { get { return pktsRateAvg;} }
 
        public double PktsRateLast { get { return pktsRateLast;} }
 
        public double PktsRateMax { get { return pktsRateMax;} }
 
        public double PktsRateMin { get { return pktsRateMin;} }
 
        public ushort PktsRateSpct { get { return pktsRateSpct;} }
 
        public string PktsRateThr { get { return pktsRateThr;} }
 
        public double PktsRateTr { get { return pktsRateTr;} }
 
        public double PktsRateTrBase { get { return pktsRateTrBase;} }
 
        public double PktsRateTtl { get { return pktsRateTtl;} }
 
        public ushort PktsSpct { get { return pktsSpct;} }
 
        public string PktsThr { get { return pktsThr;} }
 
        /// <summary>
        /// Signed, like BytesTr.
        /// </summary>
        public long PktsTr { get { return pktsTr;} }
 
        public ulong PktsTrBase { get { return pktsTrBase;} }
 
        /// <summary>
        /// A raw string that is null if the element had no repIntvEnd attribute.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd;} }
 
        public string RepIntvStart { get { return repIntvStart;} }
 
        #endregion
    
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any higher bits that
        /// were set before are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region add child
        /// <summary>
        /// Appends to the inherited child list. The same object added twice appears twice, and the
        /// cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        #endregion

        #region Writer

        /// <summary>
        /// Writes this object and its children in XML format to the given @XmlWriter.
        /// </summary>
        /// <param name="w">XmlWriter object</param>
        /// <param name="option">Write option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The default entry point. It uses the element name coppDrop1mo, which matches the XML
            // name registered in Meta, and passes the option through unchanged.
            WriteXml(w, "coppDrop1mo", option);
        }

        /// <summary>
        /// Lets the caller choose the element name, so the same fields can be written under another
        /// tag. Every attribute below is guarded by option == WriteXmlOption.All. With Dirty on a
        /// dirty object, or with any other option value, the element is opened and closed with no
        /// attributes of its own, and only childWriteXml, which also receives the option, can add
        /// content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object whose IsDirty() is false writes nothing at all, not even an
            // empty element. Its children are skipped too, because the return comes before
            // childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            #region Attributes
            if (option == WriteXmlOption.All) {
              // Numeric fields go through XmlConvert.ToString, so the text is culture-independent
              // and parses back through the XmlConvert calls in LoadFromXml. Attributes are
              // written in alphabetical order of their XML names, the same order as the Meta
              // property list.
              w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(this.bytesRateLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All) {
              // String fields are written as stored, with no check against the pattern in their
              // Meta entry, so text that was read in is echoed back unchanged.
              w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(this.bytesRateTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(this.bytesRateTtl));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase));
            }

            if (option == WriteXmlOption.All) {
              // childAction is written even though Meta does not list it.
              w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
              // dn is an inherited field and is emitted before rn. A reader that applies
              // attributes in document order, as LoadFromXml does, therefore sees dn first and can
              // use it to fill an empty rn.
              w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(this.pktsRateLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(this.pktsRateTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(this.pktsRateTtl));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
              // When rn is empty but dn is set, rn is derived from dn. The pattern walks from the
              // start, counting square brackets with the balancing group d, and accepts a slash
              // only when every opened bracket has been closed. Because the match is greedy, it
              // settles on the last such slash and removes everything up to and including it. For
              // dn "p/q/[x/y]" that gives "[x/y]", since the slash inside the brackets is skipped.
              // A dn with no slash outside brackets does not match and is written whole.
              w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
              // status is written raw. Its Meta pattern allows a comma list of created, modified
              // and deleted.
              w.WriteAttributeString("status", this.status);
            }
            // Runs before WriteEndElement, so child elements nest inside this one. The same option
            // is passed on.
            childWriteXml(w, option);
            #endregion
            w.WriteEndElement();
        }

        #endregion

        #region reader

        /// <summary>
        /// Read XML and construct the AciObject
        /// </summary>
        /// <param name="r">XmlReader object</param>
        /// <param name="Acihandle">Acihandle object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read while the reader is still on the element. Once
            // MoveToNextAttribute has moved onto an attribute node it reports false, and a
            // self-closing element would then be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            // Stored before any child is created. The same handle, possibly null, is passed to
            // every child's LoadFromXml below.
            this.SetHandle(Acihandle);
            // Each attribute gets its own try, so one bad value does not stop the remaining
            // attributes from being read. Attribute order matters only for the rn case.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "bytesAvg":
                            // Integer fields use XmlConvert, which parses invariant text. It
                            // throws FormatException for text such as "1.5" or "12kb" and
                            // OverflowException for numbers out of range, and the catch below
                            // handles both.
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
                            // Worked case: "70000" exceeds the ushort range, so this line throws.
                            // bytesRateSpct keeps its old value and xtraProperty["BytesRateSpct"]
                            // receives "70000".
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // Raw text is stored without parsing, so these string cases never
                            // reach the catch.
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
                            // Signed, so "-5" is accepted here and stored as -5. The same text for
                            // bytesTrBase fails to parse and is kept in xtraProperty under
                            // "BytesTrBase".
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is inherited. Assigning it here is what lets a later empty rn
                            // attribute be filled from it.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            // The packet cases follow the byte cases with the same parsers, so the
                            // same parse and overflow outcomes apply to each pkts attribute.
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
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            // The interval bounds, like modTs, are taken as raw strings. No
                            // timestamp parsing happens, so any text is accepted.
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback from dn only works if the dn attribute came earlier on
                            // the same element, because attributes are applied in document order.
                            // When rn is empty and dn is already set, the pattern strips
                            // everything up to the last slash. For example, dn "a/b/c" gives rn
                            // "c". When rn is empty and dn is not yet set, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is stored raw and is sent back unchanged by WriteXml with the
                            // All option.
                            this.status = r.Value;
                            break;
                        default:
                            // Attribute names this class does not know are stored instead of
                            // rejected, keyed by FirstCharUpper of the name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any value that XmlConvert cannot parse (FormatException) or that does not
                    // fit the field type (OverflowException) lands here. The raw text is then kept
                    // in xtraProperty under the capitalised attribute name, and the typed field
                    // keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to consume. Returning here leaves
            // the reader on the last attribute, and the caller's next Read moves past the element.
            if (isEmpty) return;

            // Reads the element's content up to its own end tag. Text, whitespace and comment
            // nodes are skipped, and each nested element becomes a child.
            while (r.Read())
            {
                // Each child's LoadFromXml consumes input through its own end tag, or returns on
                // its last attribute if it is self-closing. The next Read here therefore moves
                // past that child, and the first EndElement this loop sees is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory picks the class from the element name. The dynamic cast moves the
                // conversion to AciBase to run time.
                AciBase ch = (dynamic)ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads. If its LoadFromXml throws, the
                // exception leaves this method and the partly loaded child stays in the list.
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Ignores all state and returns the fixed text None. string.Format with no arguments
        /// returns a brace-free format string as it is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same two entries that are passed to Meta, but as its own array instance, so
        /// editing or replacing it does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-qos", "admin" };

        #region META
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, .NET type, version and
        /// access, and every entry passes the same range array as its last argument. The XML names
        /// must match the switch cases in LoadFromXml and the attribute names in WriteXml. Nothing
        /// here enforces that, so a rename has to be made in all three places.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names, for example
        /// "maxCrit,avgWarn": up to 57 names, each followed by a comma, and then at most one final
        /// name. The same pattern is repeated for BytesThr, PktsRateThr and PktsThr.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as long to match the signed field, unlike BytesTrBaseMeta, which is ulong.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots that every other
        /// entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a month from 01 to 12, a two-digit
        /// day up to 31, an hour from 00 to 23, minutes and seconds, an optional three-digit
        /// fraction and an optional +hh:mm offset. Unlike the report interval entries, ModTs also
        /// passes two named values, defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new [] {"defaultValue","never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but without the named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property with ReadWrite access. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Static initializers run in textual order, so Meta must stay below every property meta it
		/// lists; above them, the array would hold nulls. The list covers every written attribute
		/// except childAction, in the same alphabetical order, and the class is registered as
		/// OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CoppDrop1mo","coppDrop1mo","CDcoppDrop1mo",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {  }, 
						new string [] { "access-qos", "admin" },
						new AciPropertyMeta [] { CoppDrop1mo.BytesAvgMeta, CoppDrop1mo.BytesBaseMeta, CoppDrop1mo.BytesCumMeta, CoppDrop1mo.BytesLastMeta, 
		CoppDrop1mo.BytesMaxMeta, CoppDrop1mo.BytesMinMeta, CoppDrop1mo.BytesPerMeta, CoppDrop1mo.BytesRateMeta, 
		CoppDrop1mo.BytesRateAvgMeta, CoppDrop1mo.BytesRateLastMeta, CoppDrop1mo.BytesRateMaxMeta, CoppDrop1mo.BytesRateMinMeta, 
		CoppDrop1mo.BytesRateSpctMeta, CoppDrop1mo.BytesRateThrMeta, CoppDrop1mo.BytesRateTrMeta, CoppDrop1mo.BytesRateTrBaseMeta, 
		CoppDrop1mo.BytesRateTtlMeta, CoppDrop1mo.BytesSpctMeta, CoppDrop1mo.BytesThrMeta, CoppDrop1mo.BytesTrMeta, 
		CoppDrop1mo.BytesTrBaseMeta, CoppDrop1mo.CntMeta, CoppDrop1mo.DnMeta, CoppDrop1mo.LastCollOffsetMeta, 
		CoppDrop1mo.ModTsMeta, CoppDrop1mo.PktsAvgMeta, CoppDrop1mo.PktsBaseMeta, CoppDrop1mo.PktsCumMeta, 
		CoppDrop1mo.PktsLastMeta, CoppDrop1mo.PktsMaxMeta, CoppDrop1mo.PktsMinMeta, CoppDrop1mo.PktsPerMeta, 
		CoppDrop1mo.PktsRateMeta, CoppDrop1mo.PktsRateAvgMeta, CoppDrop1mo.PktsRateLastMeta, CoppDrop1mo.PktsRateMaxMeta, 
		CoppDrop1mo.PktsRateMinMeta, CoppDrop1mo.PktsRateSpctMeta, CoppDrop1mo.PktsRateThrMeta, CoppDrop1mo.PktsRateTrMeta, 
		CoppDrop1mo.PktsRateTrBaseMeta, CoppDrop1mo.PktsRateTtlMeta, CoppDrop1mo.PktsSpctMeta, CoppDrop1mo.PktsThrMeta, 
		CoppDrop1mo.PktsTrMeta, CoppDrop1mo.PktsTrBaseMeta, CoppDrop1mo.RepIntvEndMeta, CoppDrop1mo.RepIntvStartMeta, 
		CoppDrop1mo.RnMeta, CoppDrop1mo.StatusMeta });

		#endregion
	}
}
