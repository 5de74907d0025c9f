/*
 * Holds one record of byte, packet and utilisation statistics and moves it to and from XML as a
 * node in a tree of ManagedObject objects. LoadFromXml fills the private fields from the
 * attributes of the reader's current element and parks unknown or unparsable attributes in
 * xtraProperty. It then builds a child object for each nested element through ClassFactory and
 * lets that child read itself from the same reader. WriteXml walks the tree back out, writing the
 * full attribute set only when asked for everything and handing the same option to the children.
 * The static meta objects record each attribute's XML name, type, access kind and text pattern,
 * and Meta ties them to the naming rule that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
namespace Calranex.Aci {
    /// <summary>
    /// Each instance is one node. It uses the inherited dn, rn, status, child list, xtraProperty
    /// and dirty mask from its base classes and adds only the statistics fields below. The relative
    /// name is built from index alone, so the other fields play no part in naming.
    /// </summary>
    public class EqptIngrTotalHist1w : ManagedObject {

        /// <summary>
        /// bytesAvg, bytesCum, bytesMax, bytesMin and bytesPer are unsigned 64-bit and are parsed
        /// with XmlConvert.ToUInt64. A negative or fractional attribute value therefore throws
        /// during parsing; the raw text then goes to xtraProperty and the field keeps its earlier
        /// value, which is zero on a fresh object.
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
        /// The Spct fields are ushort, so ToUInt16 throws on any text outside 0 to 65535. For
        /// example, "70000" leaves bytesRateSpct unchanged and stores "70000" under the key
        /// BytesRateSpct in xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The Thr fields keep the attribute text exactly as read. LoadFromXml does not test it
        /// against the pattern in the matching meta object, so any string from the XML ends up
        /// here.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr is a signed long, unlike the unsigned byte counters above, so a value such as
        /// "-5" parses here where it would fail for bytesAvg.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// This is read and written like every other attribute, but its getter is protected
        /// internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort parsed with ToUInt16, so it shares the 0 to 65535 limit of the Spct
        /// fields.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// index is the naming value. MakeRn formats it, Meta's name template refers to it as
        /// {index}, and IndexMeta is the only property meta marked Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs is kept as text and is never parsed into a date type. ModTsMeta carries a
        /// timestamp pattern for it together with the strings defaultValue and never.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields one for one in both type and parsing. pktsTr is
        /// again the only signed integer in the group, and the rate fields are doubles.
        /// </summary>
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
        /// <summary>
        /// The interval bounds are plain strings; RepIntvEndMeta and RepIntvStartMeta give them the
        /// same timestamp pattern as modTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The util values are bytes, so XmlConvert.ToByte rejects anything above 255 or below 0,
        /// and that text lands in xtraProperty instead.
        /// </summary>
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// utilTr is the only sbyte, so it takes -128 to 127. A value such as "200" fits utilAvg
        /// but overflows here.
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// 15 has its low four bits set (binary 1111). MarkDirty writes this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The same single privilege string is passed to Meta as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        //constructor
        public EqptIngrTotalHist1w() {
        }
        //constructor
        public EqptIngrTotalHist1w(ManagedObject pMo) {
            // The parent link is set before the parent is asked to add this object, so the parent
            // receives a child whose parent is already in place. A null pMo cannot get through
            // these two lines, because the second call dereferences it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // This is a plain assignment, not an OR, so any other bits dirtyMask0 held are dropped
            // and exactly the four bits of FLD_MASK0 remain set.
            dirtyMask0 = FLD_MASK0;
        }
        //END GENERAL CLASS REGION
        //BEGIN GETTER SETTER REGION
        public ulong BytesAvg {
            // Every getter in this region only returns its field. No property has a setter, and
            // within this class the fields are assigned only in LoadFromXml, so parsing XML is the
            // only shown way to change them.
            get {
                return this.bytesAvg;
            }
        }
        public ulong BytesCum {
            get {
                return this.bytesCum;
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
        public String BytesRateThr {
            get {
                return this.bytesRateThr;
            }
        }
        /// <summary>
        /// BytesRateTr is a double while BytesTr is a long, so comparing the two needs an explicit
        /// conversion.
        /// </summary>
        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        }
        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        }
        public String BytesThr {
            get {
                return this.bytesThr;
            }
        }
        public long BytesTr {
            get {
                return this.bytesTr;
            }
        }
        /// <summary>
        /// Unlike every other getter here, this one is protected internal, so code in other
        /// assemblies can reach it only through a subclass.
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
        /// <summary>
        /// MakeRn formats this value, so changing the type or range of index also changes the shape
        /// of the relative name.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// This returns null until LoadFromXml has seen a modTs attribute; nothing here supplies a
        /// default.
        /// </summary>
        public String ModTs {
            get {
                return this.modTs;
            }
        }
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }
        public ulong PktsCum {
            get {
                return this.pktsCum;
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
        public String PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        }
        public double PktsRateTr {
            get {
                return this.pktsRateTr;
            }
        }
        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }
        public String PktsThr {
            get {
                return this.pktsThr;
            }
        }
        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }
        /// <summary>
        /// Like the other string getters, this returns null when the element had no repIntvEnd
        /// attribute.
        /// </summary>
        public String RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        public String RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        /// <summary>
        /// The util getters return the raw byte; no scaling is applied anywhere in this class.
        /// </summary>
        public byte UtilAvg {
            get {
                return this.utilAvg;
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
        public String UtilThr {
            get {
                return this.utilThr;
            }
        }
        /// <summary>
        /// UtilTr is the only signed value among the util fields, so negative readings survive
        /// loading only here.
        /// </summary>
        public sbyte UtilTr {
            get {
                return this.utilTr;
            }
        }
        //END GETTER SETTER REGION
        //BEGIN GENERAL CLASS REGION
        public void AddChild(ManagedObject mo) {
            // This only appends to the child list. It does not set mo's parent, unlike the
            // constructor overload, and it does not check whether mo is already in the list.
            this.child.Add((AciBase) mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name passed here matches the XML name that Meta records for this class,
            // so this overload writes the same tag name that LoadFromXml's callers create this
            // class for.
            WriteXml(w, "eqptIngrTotalHist1w", option);
        }
        /// <summary>
        /// Writes one element named localName, then its attributes depending on option, then the
        /// children, then the closing tag. It must be called with the writer at a point where an
        /// element may start.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element. Its
            // children are skipped as well, because the childWriteXml call below is never reached.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute test below checks for All. With any other option, for example Dirty
            // on a dirty object, the element is emitted with no attributes at all and only the
            // children follow.
            w.WriteStartElement(localName);
            if(WriteXmlOption.All== option) {
                // Numbers pass through XmlConvert, which formats without regard to the current
                // culture and renders doubles as INF, -INF or NaN where needed. The XmlConvert
                // parsers in LoadFromXml read this text back.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)this.bytesAvg));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)this.bytesCum));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)this.bytesMax));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)this.bytesMin));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)this.bytesPer));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)this.bytesRate));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((double)this.bytesRateAvg));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((double)this.bytesRateMax));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((double)this.bytesRateMin));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesRateSpct));
            }
            if(WriteXmlOption.All== option) {
                // String fields are written exactly as stored, with no check against the patterns
                // in the meta objects.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((double)this.bytesRateTr));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesSpct));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)this.bytesTr));
            }
            if(WriteXmlOption.All== option) {
                // childAction is written like any public attribute even though its getter is
                // protected internal.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            }
            if(WriteXmlOption.All== option) {
                // dn comes from the base class; LoadFromXml sets it from the dn attribute.
                w.WriteAttributeString("dn", this.dn);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)this.index));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((ulong)this.pktsAvg));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((ulong)this.pktsCum));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((ulong)this.pktsMax));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((ulong)this.pktsMin));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((ulong)this.pktsPer));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((double)this.pktsRate));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((double)this.pktsRateAvg));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((double)this.pktsRateMax));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((double)this.pktsRateMin));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsRateSpct));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((double)this.pktsRateTr));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsSpct));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((long)this.pktsTr));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(WriteXmlOption.All== option) {
                // When rn is empty and dn is not, rn is rebuilt from dn. The regex counts square
                // brackets with a balancing group and greedily matches up to the last slash that
                // is outside every bracket pair; removing that match leaves the final segment. For
                // example, a/b-[x/y]/HDeqptIngrTotal1w-3 yields HDeqptIngrTotal1w-3, and a/c-[p/q]
                // yields c-[p/q]. If dn has no such slash, dn is written whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(WriteXmlOption.All== option) {
                // status comes from the base class and is written in every All pass, whatever its
                // value.
                w.WriteAttributeString("status", this.status);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString((byte)this.utilAvg));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString((byte)this.utilMax));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString((byte)this.utilMin));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString((ushort)this.utilSpct));
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("utilThr", this.utilThr);
            }
            if(WriteXmlOption.All== option) {
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString((sbyte)this.utilTr));
            }
            // Children are written inside this element, and the same option is passed on to them.
            this.childWriteXml(w, option);
            // The element is closed only after the children, so they nest inside it in the output.
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on this element's start tag. Attributes are read first, then nested
        /// elements, and the method returns once this element's end tag is reached or the element
        /// turns out to be empty. The handle is stored here and passed unchanged to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This must be read before the attribute loop. Once MoveToNextAttribute puts the
            // reader on an attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled separately, so one bad value costs only that attribute and
            // the loop carries on with the next one.
            while(r.MoveToNextAttribute()) {
                try {
                    // Names match exactly and are case-sensitive. An attribute spelled BytesAvg,
                    // for example, falls to the default branch rather than setting bytesAvg.
                    switch (r.Name) {
                        case "bytesAvg":
                            // Each typed conversion throws on bad text, and the catch below then
                            // stores the raw string under the capitalised name. The typed field is
                            // left as it was.
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "bytesRateMax":
                            this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                            this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                            this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                            this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                            this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                            this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                            this.pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr":
                            this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only if dn was already read. Attributes are
                            // handled in document order, so an empty rn that comes before dn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "utilAvg":
                            this.utilAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilMax":
                            this.utilMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilMin":
                            this.utilMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilSpct":
                            this.utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "utilThr":
                            this.utilThr = r.Value;
                            break;
                        case "utilTr":
                            this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased. For example, foo="1" is stored as Foo with the value 1.
                            // If Add throws, the catch below writes the same entry through the
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                            // The indexer assigns rather than adds, so this path also covers a
                            // repeated key. The last value seen for that name wins.
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would walk into
            // the parent's content.
            if(isEmpty) {
                return;
            }
            // Each child's LoadFromXml reads through to its own end tag. The first EndElement seen
            // at this level therefore belongs to this element.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class. The child is placed in the list before it
                // loads, so it is already attached while its own subtree is read.
                AciBase child = ClassFactory.CreateObject(r.Name);
                (this.child).Add(child);
                // This recursive call leaves the reader on the child's end tag, and the next Read
                // continues with this element's remaining content.
                child.LoadFromXml(r, Acihandle);
            }
        }
        //END GENERAL CLASS REGION
        public override string MakeRn() {
            // The result is the fixed prefix plus index in decimal. An index of 7 gives
            // HDeqptIngrTotal1w-7, the same form as Meta's HDeqptIngrTotal1w-{index} template.
            return String.Format("HDeqptIngrTotal1w-{0}", this.index.ToString());
        }
        public string MakePDn() {
            // This always returns the literal text None, whatever the parent or dn is.
            return String.Format("None");
        }
        /// <summary>
        /// Each property meta gives a display name, the XML attribute name, the field's CLR type,
        /// Version102j, an access kind, two optional values, an optional pattern and two string
        /// arrays. Every property in this class carries the same range string in the last array.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The threshold pattern is a comma-separated list drawn from one fixed set of names. It
        /// allows up to 57 name-plus-comma repeats followed by at most one final name, so the empty
        /// string also fits it.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only property metas that pass 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming here matches the {index} placeholder in Meta and the value formatted by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, a two-digit day up to 31, a T,
        /// then hours 00 to 23, minutes and seconds. Optional three-digit fractional seconds
        /// follow, then an optional offset that must start with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Both interval bounds share modTs's timestamp pattern but carry no extra strings such as
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta pairs the class name with its XML name and name template, marks the class
        /// OutputOnly and grants the admin privilege. The property list runs in the same
        /// alphabetical order that WriteXml writes the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist1w", "eqptIngrTotalHist1w", "HDeqptIngrTotal1w-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {  }, new string [] { "admin" }, new AciPropertyMeta[] {
            BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, }
        );

    }
}
