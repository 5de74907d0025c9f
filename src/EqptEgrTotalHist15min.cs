/*
 * Holds one managed object's fixed set of counter, rate, threshold and timestamp values and moves
 * them between XML and private fields. LoadFromXml fills the fields from the element's attributes,
 * sends unknown or unparsable attributes to xtraProperty, then builds nested child objects through
 * ClassFactory. WriteXml writes the same fields back as attributes and hands the children to
 * childWriteXml. The getters have no setters, so a parsed XML element is the only way values
 * arrive. MakeRn builds the relative name from index, and the static metadata describes each
 * property to the shared ManagedObject code.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using Microsoft.CSharp.RuntimeBinder;

    // class <eqptEgrTotalHist15min>
    public class EqptEgrTotalHist15min : ManagedObject {
        /// <summary>
        /// The five ulong byte fields are read with XmlConvert.ToUInt64 and written with
        /// XmlConvert.ToString, so any value from 0 to 18446744073709551615 round-trips. A negative
        /// or non-numeric attribute throws during the parse and is stored in xtraProperty instead.
        /// The field then keeps its previous value, which is 0 on a fresh object.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// The double fields go through XmlConvert in both directions. It uses invariant culture
        /// and the tokens INF, -INF and NaN, so a rate of 1.5 is written as "1.5" whatever the
        /// machine's locale, and "INF" parses back to positive infinity.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// This ushort accepts 0 to 65535. An attribute such as "70000" overflows ToUInt16 and is
        /// diverted to xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The threshold strings are copied from the attribute exactly as received, with no
        /// conversion. The token pattern listed in the matching metadata entry is not applied by
        /// LoadFromXml, and each string stays null until its attribute is read.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr and pktsTr are signed longs read with ToInt64, unlike the unsigned counters, so
        /// a value like "-12" parses here but would fail for bytesAvg.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// This is the only field whose getter is protected internal rather than public. It is
        /// still read and written as the childAction attribute like the rest.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort parsed with ToUInt16, so it is limited to 0 to 65535 like the other
        /// ushort fields.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// index is the naming value. MakeRn appends it after "HDeqptEgrTotal15min-", so the rn
        /// suffix is always a decimal number in 0 to 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// lastCollOffset is parsed with ToUInt32, so it covers 0 to 4294967295. Anything negative
        /// or larger goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs is kept as raw text. The timestamp shape described in ModTsMeta is not checked
        /// when the attribute is loaded.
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
        /// <summary>
        /// The two interval bounds are strings copied verbatim from the attributes. Nothing here
        /// parses them as times or compares start with end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The util fields are bytes read with ToByte, so only 0 to 255 is accepted. For example,
        /// utilAvg="300" overflows, leaves utilAvg unchanged and lands in xtraProperty.
        /// </summary>
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// utilTr is the only sbyte and accepts -128 to 127. "-5" parses, while "200" overflows and
        /// is diverted to xtraProperty.
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        // constructor
        public EqptEgrTotalHist15min() {
        }

        /// <summary>
        /// The parent link is set before the object adds itself to pMo. A null pMo cannot succeed,
        /// because AddManagedObject is then called on a null reference.
        /// </summary>
        public EqptEgrTotalHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns rather than ORs. Whatever bits dirtyMask0 held before are replaced by
        /// exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        // prop accessor
        public ulong BytesAvg {
            // Each property here only returns its backing field. With no setters, values change
            // only when LoadFromXml meets a matching attribute. Before that, numeric properties
            // read 0 and string properties read null.
            get {
                return bytesAvg;
            }
        }

        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }

        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }

        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }

        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }

        public double BytesRate {
            get {
                return bytesRate;
            }
        }

        public double BytesRateAvg {
            get {
                return bytesRateAvg;
            }
        }

        public double BytesRateMax {
            get {
                return bytesRateMax;
            }
        }

        public double BytesRateMin {
            get {
                return bytesRateMin;
            }
        }

        public ushort BytesRateSpct {
            get {
                return bytesRateSpct;
            }
        }

        public string BytesRateThr {
            // The threshold getters return the raw attribute text, which may be a comma-separated
            // list of tokens. Callers must split it themselves, because it is not broken up on
            // load.
            get {
                return bytesRateThr;
            }
        }

        public double BytesRateTr {
            get {
                return bytesRateTr;
            }
        }

        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }

        public string BytesThr {
            get {
                return bytesThr;
            }
        }

        public long BytesTr {
            // BytesTr can be negative because it is backed by a long. Code that treats it like the
            // unsigned byte counters must allow for values below zero.
            get {
                return bytesTr;
            }
        }

        protected internal string ChildAction {
            // Being protected internal, ChildAction is visible only within this assembly and to
            // derived types. WriteXml still emits it as an attribute for any reader of the XML.
            get {
                return childAction;
            }
        }

        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ushort Index {
            // Index returns the same value MakeRn formats. An object loaded with index="7"
            // therefore reports Index 7 and produces the rn "HDeqptEgrTotal15min-7".
            get {
                return index;
            }
        }

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        public string ModTs {
            // ModTs returns the unvalidated string, so callers wanting a time value must parse it
            // and handle text that does not match the expected shape.
            get {
                return modTs;
            }
        }

        public ulong PktsAvg {
            get {
                return pktsAvg;
            }
        }

        public ulong PktsCum {
            get {
                return pktsCum;
            }
        }

        public ulong PktsMax {
            get {
                return pktsMax;
            }
        }

        public ulong PktsMin {
            get {
                return pktsMin;
            }
        }

        public ulong PktsPer {
            get {
                return pktsPer;
            }
        }

        public double PktsRate {
            get {
                return pktsRate;
            }
        }

        public double PktsRateAvg {
            get {
                return pktsRateAvg;
            }
        }

        public double PktsRateMax {
            get {
                return pktsRateMax;
            }
        }

        public double PktsRateMin {
            get {
                return pktsRateMin;
            }
        }

        public ushort PktsRateSpct {
            get {
                return pktsRateSpct;
            }
        }

        public string PktsRateThr {
            get {
                return pktsRateThr;
            }
        }

        public double PktsRateTr {
            get {
                return pktsRateTr;
            }
        }

        public ushort PktsSpct {
            get {
                return pktsSpct;
            }
        }

        public string PktsThr {
            get {
                return pktsThr;
            }
        }

        public long PktsTr {
            get {
                return pktsTr;
            }
        }

        public string RepIntvEnd {
            // RepIntvEnd and RepIntvStart return raw strings. No ordering between them is enforced
            // when they are loaded.
            get {
                return repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        public byte UtilAvg {
            // The byte-typed util getters can never report more than 255, because larger attribute
            // values were rejected on load and left the field unchanged.
            get {
                return utilAvg;
            }
        }

        public byte UtilMax {
            get {
                return utilMax;
            }
        }

        public byte UtilMin {
            get {
                return utilMin;
            }
        }

        public ushort UtilSpct {
            get {
                return utilSpct;
            }
        }

        public string UtilThr {
            get {
                return utilThr;
            }
        }

        public sbyte UtilTr {
            // UtilTr is signed, unlike the other util getters, so it can report negative values
            // down to -128.
            get {
                return utilTr;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException if mo is not an AciBase. Unlike the
            // constructor taking a parent, this does not call SetParentManagedObject on the added
            // child. It appends to the same child list that LoadFromXml fills.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // This overload supplies "eqptEgrTotalHist15min" as the element name, which is also
            // the XML class name in Meta. Passing any other name needs the three-argument
            // overload.
            WriteXml(w, "eqptEgrTotalHist15min", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty output is asked for and the object is not dirty, the method returns
            // before WriteStartElement. Neither the element nor its children appear in the output
            // at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // The start tag must be written before any attribute. All attributes must also precede
            // childWriteXml, because an XmlWriter cannot add attributes once child content has
            // begun. Moving an attribute after the child call would throw
            // InvalidOperationException.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same test, that option converts to the
            // integer 0. Either all of this class's attributes are written or none are. For a
            // nonzero option the element still opens and closes and still contains its children,
            // but it carries no attributes from this class.
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((this.bytesAvg)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((this.bytesCum)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((this.bytesMax)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((this.bytesMin)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((this.bytesPer)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((this.bytesRate)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((this.bytesRateAvg)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((this.bytesRateMax)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((this.bytesRateMin)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((this.bytesRateSpct)));
            }
            if ((0 == (Int32)(option)))
            {
                // String fields are passed directly rather than through XmlConvert, because they
                // need no conversion. A null field is handed to WriteAttributeString unchanged.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((this.bytesRateTr)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((this.bytesSpct)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((this.bytesTr)));
            }
            if ((0 == (Int32)(option)))
            {
                // childAction is emitted among the alphabetically ordered attributes. The
                // attribute order follows the XML names, not the order in which the fields are
                // declared.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
            }
            if ((0 == (Int32)(option)))
            {
                // dn, rn and status are not among the fields declared in this class, but they are
                // written in the same alphabetical sequence as the others.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((this.index)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((this.pktsAvg)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((this.pktsCum)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((this.pktsMax)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((this.pktsMin)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((this.pktsPer)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((this.pktsRate)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((this.pktsRateAvg)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((this.pktsRateMax)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((this.pktsRateMin)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((this.pktsRateSpct)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((this.pktsRateTr)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((this.pktsSpct)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((this.pktsTr)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The pattern's balancing group d counts square brackets, so a slash inside brackets
            // is never treated as a separator. "a/b/HDeqptEgrTotal15min-3" gives
            // "HDeqptEgrTotal15min-3", and "a/b-[x/y]" gives "b-[x/y]". The derived value is only
            // written out; this.rn itself is left as it was.
            if ((0 == (Int32)(option)))
            {
                // When rn is empty but dn is set, rn is taken from dn by deleting everything up to
                // the last slash. A dn with no slash comes through unchanged, and if both are
                // empty rn is written as it stands.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
            }
            if ((0 == (Int32)(option)))
            {
                // status is written as stored, with no check against the created, modified and
                // deleted pattern given in StatusMeta.
                w.WriteAttributeString("status", this.status);
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString((this.utilAvg)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString((this.utilMax)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString((this.utilMin)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString((this.utilSpct)));
            }
            if ((0 == (Int32)(option)))
            {
                w.WriteAttributeString("utilThr", this.utilThr);
            }
            if ((0 == (Int32)(option)))
            {
                // utilTr is the last attribute. Everything after it is child content, so any new
                // attribute must be added above this point, as explained at the start tag.
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString((this.utilTr)));
            }
            // The same option is passed on, so the dirty-only filter and the attribute test apply
            // again inside each child. The call comes before WriteEndElement so that the children
            // nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader sits on the element. After
            // MoveToNextAttribute positions it on an attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed. The same Acihandle is later
            // passed to every child built in the loop below.
            this.SetHandle(Acihandle);
            // The loop ends with the reader on the last attribute. The later Read call moves from
            // there to the element's content or to the next node.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so one bad value does not stop the rest.
                // If bytesAvg="x" is followed by cnt="4", cnt still becomes 4 while the text "x"
                // goes to xtraProperty.
                try
                {
                    // Matching is case-sensitive and exact. "BytesAvg" or "bytesavg" falls through
                    // to default and is stored in xtraProperty rather than in a field.
                    switch (r.Name)
                    {
                        // XmlConvert throws FormatException for text that is not a number and
                        // OverflowException for one out of range. Either exception is caught
                        // below, and the field is never assigned.
                        case "bytesAvg":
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
                        // A signed parse, so "-1" is accepted here, whereas the same text would
                        // overflow the unsigned counters.
                        case "bytesTr":
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn must already be stored before the rn attribute is read if rn is to be
                        // derived from it. That makes the attribute order in the XML significant.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // index is taken straight from the attribute. Later MakeRn calls use this
                        // value.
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
                        // An empty rn is rebuilt from this.dn by the bracket-aware pattern, but
                        // only if dn was seen earlier in this element or set before. If rn comes
                        // before dn, the dn check finds it still empty, and rn stays empty.
                        case "rn":
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
                            // ToSByte overflows outside -128 to 127. Such a value is routed to
                            // xtraProperty by the catch block.
                            this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        default:
                            // Unrecognised names are kept with their raw values under the key made
                            // by Utils.FirstCharUpper. If Add throws, for instance on a key
                            // already present, the catch block stores the value through the
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer overwrites any earlier entry under the same key. Whether the
                    // parse failed or Add threw, the raw text ends up in xtraProperty and the
                    // typed field is untouched.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag. Reading on from here would
            // consume the parent's following nodes, so the method stops after the attributes.
            if (empty)
            {
                return;
            }
            // Each node after the start tag is inspected in turn until this element's end tag is
            // found or the input runs out.
            while (r.Read())
            {
                // End of an Element
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // This returns on the first end tag it meets. That is correct only if each
                    // child's LoadFromXml has already consumed its own subtree, as this method
                    // does for itself.
                    return;
                }
                // Child Element Inside of the Element
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes inside the element
                    // are skipped and not stored anywhere.
                    continue;
                }
                // The factory result is converted through dynamic. If the object is not an
                // AciBase, the conversion fails at run time with a RuntimeBinderException, which
                // is not caught here.
                AciBase mo = (dynamic)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads. If its LoadFromXml throws, the partly filled
                // child stays in the list. If CreateObject yields null, null is added and the
                // following call throws.
                child.Add(mo);
                ((AciBase)mo).LoadFromXml(r, Acihandle);
            }
        }
        // Method used for generating relative name for this managed object
        public override string MakeRn() {
            // Formats index in decimal after the fixed prefix. For example, index 12 gives
            // "HDeqptEgrTotal15min-12", matching the naming template "HDeqptEgrTotal15min-{index}"
            // in Meta.
            return string.Format(
                "HDeqptEgrTotal15min-{0}",
                index.ToString());
        }
        // Method used for generating parent distinguished name for this managed object
        public string MakePDn() {
            // The format string has no placeholders and the argument array is empty, so this
            // always returns the literal text "None" regardless of the object's state.
            return string.Format(
                "None",
                new object[] {});
        }
        // Privileges required to access this managed object
        public static string[] AccessPrivilege = {
            "admin"
        };
        // Property info for <bytesAvg>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg","bytesAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesCum>
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum","bytesCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesMax>
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax","bytesMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesMin>
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin","bytesMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesPer>
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer","bytesPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRate>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate","bytesRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRateAvg>
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg","bytesRateAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRateMax>
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax","bytesRateMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRateMin>
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin","bytesRateMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRateSpct>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct","bytesRateSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRateThr>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr","bytesRateThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesRateTr>
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr","bytesRateTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesSpct>
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct","bytesSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesThr>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr","bytesThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <bytesTr>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr","bytesTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <cnt>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <dn>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <index>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <lastCollOffset>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <modTs>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue" , "never" }, new string[] { "0-4294967295" });
        // Property info for <pktsAvg>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg","pktsAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsCum>
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum","pktsCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsMax>
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax","pktsMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsMin>
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin","pktsMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsPer>
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer","pktsPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRate>
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate","pktsRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRateAvg>
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg","pktsRateAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRateMax>
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax","pktsRateMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRateMin>
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin","pktsRateMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRateSpct>
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct","pktsRateSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRateThr>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr","pktsRateThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsRateTr>
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr","pktsRateTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsSpct>
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct","pktsSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsThr>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr","pktsThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <pktsTr>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr","pktsTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <repIntvEnd>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <repIntvStart>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <rn>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <status>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <utilAvg>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg","utilAvg",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <utilMax>
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax","utilMax",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <utilMin>
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin","utilMin",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <utilSpct>
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct","utilSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Property info for <utilThr>
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr","utilThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] { }, new string[] { "0-4294967295" });
        // Property info for <utilTr>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr","utilTr",typeof(sbyte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { }, new string[] { "0-4294967295" });
        // Meta info for ClassName: eqptEgrTotalHist15min
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist15min", "eqptEgrTotalHist15min", "HDeqptEgrTotal15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
            BytesAvgMeta,
            BytesCumMeta,
            BytesMaxMeta,
            BytesMinMeta,
            BytesPerMeta,
            BytesRateMeta,
            BytesRateAvgMeta,
            BytesRateMaxMeta,
            BytesRateMinMeta,
            BytesRateSpctMeta,
            BytesRateThrMeta,
            BytesRateTrMeta,
            BytesSpctMeta,
            BytesThrMeta,
            BytesTrMeta,
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PktsAvgMeta,
            PktsCumMeta,
            PktsMaxMeta,
            PktsMinMeta,
            PktsPerMeta,
            PktsRateMeta,
            PktsRateAvgMeta,
            PktsRateMaxMeta,
            PktsRateMinMeta,
            PktsRateSpctMeta,
            PktsRateThrMeta,
            PktsRateTrMeta,
            PktsSpctMeta,
            PktsThrMeta,
            PktsTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UtilAvgMeta,
            UtilMaxMeta,
            UtilMinMeta,
            UtilSpctMeta,
            UtilThrMeta,
            UtilTrMeta
        });
    }
}
