/*
 * Represents a read-only record of byte, packet and utilization statistics that is filled from XML
 * and written back to XML. LoadFromXml copies each known attribute into a private field, parsing
 * numbers with XmlConvert and sending unknown or unparseable attributes to xtraProperty. It then
 * builds nested child objects through ClassFactory for the elements it meets inside. WriteXml does
 * the reverse: with WriteXmlOption.All it writes every field as an attribute, in alphabetical name
 * order, and then hands the children to childWriteXml. The fields have no setters, so loading is
 * the only way this class fills them, and MakeRn rebuilds the relative name from index alone.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// Historical 1w egress totals
    /// </summary>
    public class EqptEgrTotalHist1w : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, 0 for numbers and null for strings, until LoadFromXml
        /// runs. This constructor links no parent itself.
        /// </summary>
        public EqptEgrTotalHist1w()
        {
        }
        /// <summary>
        /// Links this object to pMo both ways: it first records pMo as the parent, then asks pMo to
        /// add this object. Because pMo is dereferenced, passing null ends in an exception rather
        /// than producing a detached object.
        /// </summary>
        public EqptEgrTotalHist1w(ManagedObject pMo)
        {
            // Done before AddManagedObject, so the parent link is already set when pMo is asked to
            // add this object.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Mark all properties dirty, useful for Batch properties
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with the whole FLD_MASK0 value instead of OR-ing bits in, so
            // any narrower mask held before is replaced. Nothing else in this class writes
            // dirtyMask0, since none of the properties has a setter.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// "bytesAvg"
        /// </summary>
        public ulong BytesAvg {
            get {
                return bytesAvg;
            }
        }
        /// <summary>
        /// An unsigned 64-bit counter parsed with XmlConvert.ToUInt64. A negative or non-numeric
        /// attribute is not stored here; it goes to xtraProperty and the field keeps its previous
        /// value. The same holds for the other ulong byte fields below.
        /// </summary>
        private ulong bytesAvg;
        /// <summary>
        /// "bytesCum"
        /// </summary>
        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }
        private ulong bytesCum;
        /// <summary>
        /// "bytesMax"
        /// </summary>
        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }
        private ulong bytesMax;
        /// <summary>
        /// "bytesMin"
        /// </summary>
        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }
        private ulong bytesMin;
        /// <summary>
        /// "bytesPer"
        /// </summary>
        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }
        private ulong bytesPer;
        /// <summary>
        /// "bytesRate"
        /// </summary>
        public double BytesRate {
            get {
                return bytesRate;
            }
        }
        private double bytesRate;
        /// <summary>
        /// "bytesRateAvg"
        /// </summary>
        public double BytesRateAvg {
            get {
                return bytesRateAvg;
            }
        }
        private double bytesRateAvg;
        /// <summary>
        /// "bytesRateMax"
        /// </summary>
        public double BytesRateMax {
            get {
                return bytesRateMax;
            }
        }
        private double bytesRateMax;
        /// <summary>
        /// "bytesRateMin"
        /// </summary>
        public double BytesRateMin {
            get {
                return bytesRateMin;
            }
        }
        private double bytesRateMin;
        /// <summary>
        /// "bytesRateSpct"
        /// </summary>
        public ushort BytesRateSpct {
            get {
                return bytesRateSpct;
            }
        }
        /// <summary>
        /// Held as a ushort, so only 0 to 65535 loads. A larger attribute value overflows in
        /// XmlConvert.ToUInt16 and is kept as text in xtraProperty instead.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// "bytesRateThr"
        /// </summary>
        public string BytesRateThr {
            get {
                return bytesRateThr;
            }
        }
        /// <summary>
        /// Stored as the raw attribute text, with no check against the pattern in BytesRateThrMeta.
        /// Whatever string arrives is kept and written back unchanged.
        /// </summary>
        private string bytesRateThr;
        /// <summary>
        /// "bytesRateTr"
        /// </summary>
        public double BytesRateTr {
            get {
                return bytesRateTr;
            }
        }
        private double bytesRateTr;
        /// <summary>
        /// "bytesSpct"
        /// </summary>
        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }
        private ushort bytesSpct;
        /// <summary>
        /// "bytesThr"
        /// </summary>
        public string BytesThr {
            get {
                return bytesThr;
            }
        }
        private string bytesThr;
        /// <summary>
        /// "bytesTr"
        /// </summary>
        public long BytesTr {
            get {
                return bytesTr;
            }
        }
        /// <summary>
        /// Signed, unlike the other byte counters, because LoadFromXml uses XmlConvert.ToInt64. A
        /// value such as -12 loads here, while the same text for bytesAvg would fail and land in
        /// xtraProperty.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// "childAction"
        /// </summary>
        protected internal string ChildAction {
            // Unlike the other properties this one is protected internal. WriteXml still emits
            // childAction as an attribute, so its value appears in serialized output even though
            // it is not public here.
            get {
                return childAction;
            }
        }
        private string childAction;
        /// <summary>
        /// "cnt"
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// A ushort like index; a cnt attribute above 65535 fails to parse and goes to
        /// xtraProperty, leaving the old count in place.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// "index"
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }
        /// <summary>
        /// The naming value that MakeRn formats into the relative name, so index 3 gives
        /// HDeqptEgrTotal1w-3. It is filled only from the index attribute; with no such attribute
        /// it stays 0 and MakeRn yields HDeqptEgrTotal1w-0.
        /// </summary>
        private ushort index;
        /// <summary>
        /// "lastCollOffset"
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295. Anything outside that
        /// range, or any negative text, is kept as a string in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// "modTs"
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// Kept as text, not converted to DateTime. ModTsMeta describes the expected timestamp
        /// shape, but LoadFromXml stores whatever string arrives.
        /// </summary>
        private string modTs;
        /// <summary>
        /// "pktsAvg"
        /// </summary>
        public ulong PktsAvg {
            get {
                return pktsAvg;
            }
        }
        /// <summary>
        /// The packet fields mirror the byte fields one for one in type and parser, so the same
        /// overflow, sign and fallback rules apply to each of them.
        /// </summary>
        private ulong pktsAvg;
        /// <summary>
        /// "pktsCum"
        /// </summary>
        public ulong PktsCum {
            get {
                return pktsCum;
            }
        }
        private ulong pktsCum;
        /// <summary>
        /// "pktsMax"
        /// </summary>
        public ulong PktsMax {
            get {
                return pktsMax;
            }
        }
        private ulong pktsMax;
        /// <summary>
        /// "pktsMin"
        /// </summary>
        public ulong PktsMin {
            get {
                return pktsMin;
            }
        }
        private ulong pktsMin;
        /// <summary>
        /// "pktsPer"
        /// </summary>
        public ulong PktsPer {
            get {
                return pktsPer;
            }
        }
        private ulong pktsPer;
        /// <summary>
        /// "pktsRate"
        /// </summary>
        public double PktsRate {
            get {
                return pktsRate;
            }
        }
        private double pktsRate;
        /// <summary>
        /// "pktsRateAvg"
        /// </summary>
        public double PktsRateAvg {
            get {
                return pktsRateAvg;
            }
        }
        private double pktsRateAvg;
        /// <summary>
        /// "pktsRateMax"
        /// </summary>
        public double PktsRateMax {
            get {
                return pktsRateMax;
            }
        }
        private double pktsRateMax;
        /// <summary>
        /// "pktsRateMin"
        /// </summary>
        public double PktsRateMin {
            get {
                return pktsRateMin;
            }
        }
        private double pktsRateMin;
        /// <summary>
        /// "pktsRateSpct"
        /// </summary>
        public ushort PktsRateSpct {
            get {
                return pktsRateSpct;
            }
        }
        private ushort pktsRateSpct;
        /// <summary>
        /// "pktsRateThr"
        /// </summary>
        public string PktsRateThr {
            get {
                return pktsRateThr;
            }
        }
        private string pktsRateThr;
        /// <summary>
        /// "pktsRateTr"
        /// </summary>
        public double PktsRateTr {
            get {
                return pktsRateTr;
            }
        }
        private double pktsRateTr;
        /// <summary>
        /// "pktsSpct"
        /// </summary>
        public ushort PktsSpct {
            get {
                return pktsSpct;
            }
        }
        private ushort pktsSpct;
        /// <summary>
        /// "pktsThr"
        /// </summary>
        public string PktsThr {
            get {
                return pktsThr;
            }
        }
        private string pktsThr;
        /// <summary>
        /// "pktsTr"
        /// </summary>
        public long PktsTr {
            get {
                return pktsTr;
            }
        }
        /// <summary>
        /// Signed like bytesTr and parsed with XmlConvert.ToInt64, so it is the only packet field
        /// that can hold a negative value.
        /// </summary>
        private long pktsTr;
        /// <summary>
        /// "repIntvEnd"
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        /// <summary>
        /// Like repIntvStart and modTs, a timestamp kept as the raw attribute string. Nothing here
        /// checks that the start value comes before the end value.
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// "repIntvStart"
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        private string repIntvStart;
        /// <summary>
        /// "utilAvg"
        /// </summary>
        public byte UtilAvg {
            get {
                return utilAvg;
            }
        }
        /// <summary>
        /// A byte, so only 0 to 255 loads. An attribute value of 300 overflows in
        /// XmlConvert.ToByte; the field keeps its earlier value and xtraProperty receives the text
        /// 300 under the key built from utilAvg.
        /// </summary>
        private byte utilAvg;
        /// <summary>
        /// "utilMax"
        /// </summary>
        public byte UtilMax {
            get {
                return utilMax;
            }
        }
        private byte utilMax;
        /// <summary>
        /// "utilMin"
        /// </summary>
        public byte UtilMin {
            get {
                return utilMin;
            }
        }
        private byte utilMin;
        /// <summary>
        /// "utilSpct"
        /// </summary>
        public ushort UtilSpct {
            get {
                return utilSpct;
            }
        }
        private ushort utilSpct;
        /// <summary>
        /// "utilThr"
        /// </summary>
        public string UtilThr {
            get {
                return utilThr;
            }
        }
        private string utilThr;
        /// <summary>
        /// "utilTr"
        /// </summary>
        public sbyte UtilTr {
            get {
                return utilTr;
            }
        }
        /// <summary>
        /// A signed byte with range -128 to 127, the only utilization field that can be negative.
        /// An attribute of 200 fails in XmlConvert.ToSByte and goes to xtraProperty.
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// The full mask that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Add another ManagedObject
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends mo to child without linking mo back to this object as its parent, unlike the
            // constructor that takes a parent. AddChild itself does no null or duplicate check.
            child.Add(mo);
        }
        #region Virtual Functions
        /// <summary>
        /// Writes the element under the fixed tag eqptEgrTotalHist1w, the same XML name Meta
        /// declares, by delegating to the overload that takes a local name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrTotalHist1w", option);
        }
        /// <summary>
        /// Writes one element named localName; its attributes and children depend on option, as the
        /// steps below show.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a record that IsDirty reports as clean produces no output at all, not
            // even an empty element. With All this check is skipped and the element is always
            // written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            // From here the element is always opened, but every attribute line below is guarded by
            // option == WriteXmlOption.All. A dirty write, or any option other than All, emits
            // this element with no attributes of its own, only what childWriteXml adds.
            w.WriteStartElement(localName);
            // Attributes follow the alphabetical order of their names. Numbers go through
            // XmlConvert.ToString, which uses invariant formatting, so LoadFromXml's matching
            // XmlConvert parsers read them back whatever the machine's locale.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(bytesRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(bytesRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(bytesRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(bytesRateSpct));
            // String fields are written as they are, with no conversion, since they were taken
            // verbatim from the loaded attribute.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", bytesRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(bytesRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", bytesThr);
            // bytesTr and pktsTr are written as signed numbers, so a negative value loaded earlier
            // appears with its minus sign.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            // dn, and below rn and status, are not declared in this class; they are inherited and
            // are written alongside the local fields.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(pktsRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(pktsRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(pktsRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(pktsRateSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", pktsRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(pktsRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the rn attribute is computed from dn on the fly,
            // without storing it in the rn field. The pattern counts square brackets with a
            // balancing group and will not stop inside an open bracket, so it removes the prefix
            // up to the last slash at bracket depth zero. For example, dn x/y/item-[p/q] gives
            // item-[p/q], not q]. If dn has no such slash, nothing matches and rn becomes the
            // whole dn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // StatusMeta marks status as the one ReadWrite property, yet it is written only under
            // All, just like the read-only fields.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(utilAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(utilMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(utilMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(utilSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilThr", utilThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(utilTr));
            // Children are written after all attributes, because XmlWriter rejects attributes once
            // child content has started. option is passed on unchanged.
            childWriteXml(w, option);
            // Closes the element opened above; if no children were written, XmlWriter emits it as
            // a self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads the attributes, then
        /// the nested elements unless the element is empty, and returns after consuming this
        /// element's end tag. Acihandle goes to SetHandle and is passed to every child load.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute. Reading it later would treat a self-closing element as
            // having content.
            var isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read, and the same value is
            // handed to each child below.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. Fields whose attributes are absent
            // keep their current values, so loading into an object that was used before can mix
            // old and new data.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "bytesAvg":
                        // XmlConvert.ToUInt64 throws for text that is not a plain non-negative
                        // integer or that exceeds ulong range. The catch below then records the
                        // raw text instead.
                        bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesCum":
                        bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesMax":
                        bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesMin":
                        bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesPer":
                        bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesRate":
                        bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateAvg":
                        bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateMax":
                        bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateMin":
                        bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateSpct":
                        bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bytesRateThr":
                        bytesRateThr = r.Value;
                        break;
                        case "bytesRateTr":
                        bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesSpct":
                        bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bytesThr":
                        bytesThr = r.Value;
                        break;
                        case "bytesTr":
                        bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "cnt":
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        // dn is read into the inherited field here; the rn case below relies on
                        // this having happened earlier in the same loop.
                        dn = r.Value;
                        break;
                        case "index":
                        // index feeds MakeRn. A value above 65535 fails ToUInt16, so MakeRn keeps
                        // formatting whatever index was held before.
                        index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                        modTs = r.Value;
                        break;
                        case "pktsAvg":
                        pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsCum":
                        pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsMax":
                        pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsMin":
                        pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsPer":
                        pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsRate":
                        pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateAvg":
                        pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateMax":
                        pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateMin":
                        pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateSpct":
                        pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pktsRateThr":
                        pktsRateThr = r.Value;
                        break;
                        case "pktsRateTr":
                        pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsSpct":
                        pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pktsThr":
                        pktsThr = r.Value;
                        break;
                        case "pktsTr":
                        pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                        case "rn":
                        // An empty rn is rebuilt from dn only if the dn attribute has already been
                        // read in this loop. If rn comes before dn in the element, the empty value
                        // is kept. The regex strips everything up to the last slash, so dn
                        // "a/b/HDeqptEgrTotal1w-3" gives rn "HDeqptEgrTotal1w-3".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "utilAvg":
                        utilAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "utilMax":
                        utilMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "utilMin":
                        utilMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "utilSpct":
                        utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "utilThr":
                        utilThr = r.Value;
                        break;
                        case "utilTr":
                        utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                        default:
                        // Attributes with no matching case are kept in xtraProperty under the key
                        // that Utils.FirstCharUpper builds from the attribute name. Any exception
                        // from this Add is also handled by the catch, which writes the same key by
                        // indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    };
                } catch (Exception) {
                    // Reached when a conversion fails or the Add above throws. The raw text is
                    // stored by indexer under the same key form, and the typed field keeps
                    // whatever it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read. Returning here keeps the
            // reader from consuming the nodes that follow in the parent.
            if (isEmpty) {
                return;
            }
            // From the last attribute, Read moves to the first node inside this element and then
            // steps through its content one node at a time.
            while (r.Read()) {
                // The first end tag met here is taken as this element's own. That holds only if
                // each child's LoadFromXml has consumed its own subtree through its end tag, as
                // this method does for itself.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes inside the record are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element's tag name is passed to ClassFactory.CreateObject, and the result is
                // added to child before its attributes are read. If CreateObject returns null, the
                // null is added and the LoadFromXml call that follows throws.
                AciBase templateClass = ClassFactory.CreateObject(r.Name);
                child.Add(templateClass);
                templateClass.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from index only, ignoring the rn field and dn, so it can differ
        /// from an rn loaded from XML. Its shape matches the HDeqptEgrTotal1w-{index} template in
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptEgrTotal1w-{0}",index);
        }
        /// <summary>
        /// Returns the fixed text None whatever the object's state; string.Format with no
        /// placeholders just returns its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
        /// <summary>
        /// Holds the same single privilege Meta is built with, but in a separate array, so changing
        /// one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name and CLR type,
        /// and these match the field and the XmlConvert parser LoadFromXml uses for it. Every entry
        /// here carries the same 0-4294967295 range string.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed double to match the bytesRate field. Like the other numeric entries it passes null
        /// in the pattern slot; only some string entries carry a regular expression.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one more name without a comma. An empty string and a list ending in a comma
        /// both fit. It has no anchors, so a longer string that merely contains such a list can
        /// also match.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same list pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries given 0u and 256u in the two numeric slots, where every
        /// other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only entry with AccessType.Naming, matching the index field that MakeRn and the
        /// {index} template in Meta use to form the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern wants a four-digit year, month and day, a T, then hours 00 to 23, minutes
        /// and seconds. An optional three-digit fraction and an optional offset that must start
        /// with + may follow. ModTs is also the only entry listing defaultValue and never in the
        /// array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same list pattern as BytesRateThrMeta, applied to the packet rate threshold text.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same list pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but without the extra defaultValue and never
        /// entries.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern accepts up to three of created, modified and
        /// deleted separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same list pattern as BytesRateThrMeta, for the utilization threshold text.
        /// </summary>
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class name, XML tag, rn template HDeqptEgrTotal1w-{index}, access type and
        /// admin privilege to the property list. The list follows the alphabetical attribute order
        /// WriteXml uses, but it has no entry for childAction, which both WriteXml and LoadFromXml
        /// handle.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist1w", "eqptEgrTotalHist1w", "HDeqptEgrTotal1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{BytesAvgMeta,BytesCumMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesRateAvgMeta,BytesRateMaxMeta,BytesRateMinMeta,BytesRateSpctMeta,BytesRateThrMeta,BytesRateTrMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,PktsAvgMeta,PktsCumMeta,PktsMaxMeta,PktsMinMeta,PktsPerMeta,PktsRateMeta,PktsRateAvgMeta,PktsRateMaxMeta,PktsRateMinMeta,PktsRateSpctMeta,PktsRateThrMeta,PktsRateTrMeta,PktsSpctMeta,PktsThrMeta,PktsTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UtilAvgMeta,UtilMaxMeta,UtilMinMeta,UtilSpctMeta,UtilThrMeta,UtilTrMeta});
    }
}
