/*
 * Holds one record of ingress byte, packet and utilisation figures, with its naming index,
 * timestamps and reporting interval. The record moves between XML and typed fields. LoadFromXml
 * sets the fields from the attributes of one element, keeps unknown or unparsable attributes as
 * raw strings in xtraProperty, and builds child objects from nested elements. WriteXml emits the
 * same attribute names, derives rn from dn when rn is empty, and then writes the children. MakeRn
 * and the static metadata both use the naming pattern "HDeqptIngrTotal1d-" followed by the index.
 * The properties only read, so the values come from LoadFromXml alone.
 */
using System;

#pragma warning disable 1591

namespace Calranex.Aci
{
    /// <summary>
    /// Builds on ManagedObject, whose dn, rn, status, child, xtraProperty and dirtyMask0 members
    /// this class reads and writes directly. Every value field is private and is assigned only
    /// inside LoadFromXml, so an instance made by a constructor keeps zero numbers and null strings
    /// until XML is loaded into it.
    /// </summary>
    public class EqptIngrTotalHist1d: ManagedObject
    {
        /// <summary>
        /// The byte figures are unsigned 64-bit. LoadFromXml reads them with XmlConvert.ToUInt64,
        /// so a negative or non-numeric attribute value fails to parse and ends up in xtraProperty
        /// instead of here.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// The rate fields are doubles, so they take fractional values and the XML forms XmlConvert
        /// accepts for doubles, which include INF and NaN.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// The Spct fields are 16-bit unsigned: a value above 65535 or below zero overflows on load
        /// and is kept as text in xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The Thr fields are kept as raw strings with no parsing. Their metadata describes the
        /// allowed shape as a comma-separated list of named flags.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The Tr fields for bytes and packets are signed 64-bit, unlike the other unsigned byte
        /// and packet figures, so negative values load without error.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Stored as an unparsed string. The ChildAction property exposes it only to derived
        /// classes and to this assembly, and WriteXml still emits it as an attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn formats it into the relative name, and IndexMeta marks it with the
        /// Naming access type.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit: a negative value on load throws inside the try and is kept in
        /// xtraProperty as raw text.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text. The shape of the timestamp is described only by ModTsMeta, and nothing
        /// here checks a value against it.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields name for name and type for type. Any change to
        /// one group usually needs the matching change in the other group, in WriteXml and
        /// LoadFromXml, and in the metadata.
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
        /// The interval bounds stay strings, so comparing or ordering them needs parsing outside
        /// this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Utilisation min, average and max are single unsigned bytes, range 0 to 255. A value such
        /// as "300" overflows XmlConvert.ToByte and goes to xtraProperty.
        /// </summary>
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// utilTr is a signed byte, range -128 to 127, unlike the unsigned utilisation fields above
        /// it.
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// Leaves every field at its default and attaches to no parent. The caller must fill the
        /// object, for example through LoadFromXml, and link it into a tree.
        /// </summary>
        public EqptIngrTotalHist1d() {
        }

        /// <summary>
        /// Links both directions: the new object records pMo as its parent, then appends itself to
        /// pMo. A null pMo fails on the second call, after SetParentManagedObject has already run.
        /// </summary>
        public EqptIngrTotalHist1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole dirty mask with FLD_MASK0 instead of OR-ing bits in, so any bits
        /// set before are replaced. IsDirty, inherited and checked in WriteXml, reads this state
        /// when the Dirty option is used.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The public accessors only return the private fields. There are no setters, so outside
        /// code changes these values only by loading XML.
        /// </summary>
        public ulong BytesAvg { get { return this.bytesAvg; } }
        public ulong BytesCum { get { return this.bytesCum; } }
        public ulong BytesMax { get { return this.bytesMax; } }
        public ulong BytesMin { get { return this.bytesMin; } }
        public ulong BytesPer { get { return this.bytesPer; } }
        public double BytesRate { get { return this.bytesRate; } }
        public double BytesRateAvg { get { return this.bytesRateAvg; } }
        public double BytesRateMax { get { return this.bytesRateMax; } }
        public double BytesRateMin { get { return this.bytesRateMin; } }
        public ushort BytesRateSpct { get { return this.bytesRateSpct; } }
        public string BytesRateThr { get { return this.bytesRateThr; } }
        public double BytesRateTr { get { return this.bytesRateTr; } }
        public ushort BytesSpct { get { return this.bytesSpct; } }
        public string BytesThr { get { return this.bytesThr; } }
        public long BytesTr { get { return this.bytesTr; } }
        /// <summary>
        /// Narrower visibility than the other accessors: only derived types and the same assembly
        /// can read childAction.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public ulong PktsAvg { get { return this.pktsAvg; } }
        public ulong PktsCum { get { return this.pktsCum; } }
        public ulong PktsMax { get { return this.pktsMax; } }
        public ulong PktsMin { get { return this.pktsMin; } }
        public ulong PktsPer { get { return this.pktsPer; } }
        public double PktsRate { get { return this.pktsRate; } }
        public double PktsRateAvg { get { return this.pktsRateAvg; } }
        public double PktsRateMax { get { return this.pktsRateMax; } }
        public double PktsRateMin { get { return this.pktsRateMin; } }
        public ushort PktsRateSpct { get { return this.pktsRateSpct; } }
        public string PktsRateThr { get { return this.pktsRateThr; } }
        public double PktsRateTr { get { return this.pktsRateTr; } }
        public ushort PktsSpct { get { return this.pktsSpct; } }
        public string PktsThr { get { return this.pktsThr; } }
        public long PktsTr { get { return this.pktsTr; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public byte UtilAvg { get { return this.utilAvg; } }
        public byte UtilMax { get { return this.utilMax; } }
        public byte UtilMin { get { return this.utilMin; } }
        public ushort UtilSpct { get { return this.utilSpct; } }
        public string UtilThr { get { return this.utilThr; } }
        public sbyte UtilTr { get { return this.utilTr; } }

        /// <summary>
        /// Appends to the inherited child list used by childWriteXml. The cast throws
        /// InvalidCastException when mo is not an AciBase, and no check for duplicates is made.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);

        }
        /// <summary>
        /// Uses the element name "eqptIngrTotalHist1d", the same XML name given to Meta, so output
        /// from this overload matches what LoadFromXml expects for this class.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w,
				Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrTotalHist1d", option);
        }

        /// <summary>
        /// Writes one element named localName. With the All option it writes attributes in
        /// alphabetical order, including the inherited dn, rn and status, and then the children.
        /// Numbers go through XmlConvert, so they are written in invariant culture in the same
        /// forms LoadFromXml parses back.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w,
				string localName,
				Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {

            // With the Dirty option, a clean object writes nothing at all: no element and none of
            // its children, even if a child is dirty.
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !this.IsDirty())
                return;
            // Every attribute below is gated on the All option. For any other option, including
            // Dirty on a dirty object, the element is written with no attributes, only its
            // children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
            // String fields are written unconverted. A field that was never loaded is still null
            // when it reaches WriteAttributeString.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesThr", this.bytesThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            // dn comes from the base class and is written between cnt and index to keep the
            // attribute list alphabetical.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsThr", this.pktsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the regex strips everything up to and including the
            // last slash that sits outside square brackets. The balancing group d counts open
            // brackets, and (?(d)(?!)) rejects a slash at nonzero depth. For example "a/b-[x/y]"
            // yields "b-[x/y]", because the slash inside brackets is skipped; "a/b/c" yields "c".
            // When rn is set, or dn is empty, rn is written as it stands.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // status comes from the base class. StatusMeta describes it as a comma-separated mix
            // of created, modified and deleted.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(this.utilAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(this.utilMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(this.utilMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(this.utilSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("utilThr", this.utilThr);
            // Written as a signed value, so a negative utilTr comes out with a minus sign.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(this.utilTr));
            // Children are written inside this element, after all the attributes and before the
            // end tag, with the same option passed down. Each child therefore applies its own
            // Dirty check.
            childWriteXml(w, option);
            // Closes the element opened above. Every path that gets past the Dirty check writes
            // both the start and the end tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of this object's element. It reads every attribute,
        /// then consumes nested elements as children until the matching end tag. Acihandle is set
        /// on this object and passed to every child. Attribute parsing never throws out of the
        /// method, while a failure while reading children does.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement applies to the
            // element node and returns false once the reader is positioned on an attribute.
            bool b = r.IsEmptyElement;
            // The handle is stored before any attribute is read, so it is already in place if
            // later code depends on it.
            SetHandle(Acihandle);
            // Attributes are processed in document order, which matters for rn: the derivation
            // from dn below only works when the dn attribute comes before rn.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so one bad value is recorded and
                // loading continues with the next attribute.
                try
                {
                    // Matching is exact and case-sensitive: an attribute such as "BytesAvg" falls
                    // to the default branch, not to the bytesAvg case.
                    switch (r.Name)
                    {
                         case "bytesAvg":
                             // An empty string, a negative number or text fails here. The
                             // exception leaves bytesAvg unchanged and the raw text goes to
                             // xtraProperty in the catch below.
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
                             // Threshold strings are stored exactly as read, and they are not
                             // checked against the pattern in BytesRateThrMeta.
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
                             // Signed parsing, so "-5" loads here, while the same text for
                             // bytesAvg would fail.
                             this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                             break;
                         case "childAction":
                             this.childAction = r.Value;
                             break;
                         case "cnt":
                             this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                             break;
                         case "dn":
                             // dn is the inherited field. Setting it here is what lets a later rn
                             // attribute with an empty value take its name from dn.
                             dn = r.Value;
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
                             // An empty rn attribute is replaced by the last top-level segment of
                             // dn, using the same regex as WriteXml, but only if dn was already
                             // loaded. Example: dn "p/HDeqptIngrTotal1d-2" followed by rn "" gives
                             // rn "HDeqptIngrTotal1d-2". If rn comes first, it stays empty.
                             this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                             break;
                         case "status":
                             this.status = r.Value;
                             break;
                         case "utilAvg":
                             // Byte range 0 to 255: an input of "256" throws OverflowException, so
                             // utilAvg keeps its previous value and the text is stored in
                             // xtraProperty.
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
                             // Signed byte range -128 to 127. Out-of-range input goes down the
                             // same exception path as the fields above.
                             this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
                             break;
                         default:
                             // Unknown attributes are kept under their name with the first
                             // character upper-cased, through Utils.FirstCharUpper. If Add throws
                             // for a name already present, the catch below stores the value again
                             // by indexer.
                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                     }
                 } catch (Exception e)
                 {
                     // Catches parse failures from any case and failures of the default Add. The
                     // indexer write stores or overwrites the raw text, so the last value seen for
                     // a name wins and loading goes on.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }

            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (b)
                return;
            // Each Read moves past this element's own content. The loop relies on a child's
            // LoadFromXml consuming up to that child's end tag, so the next Read lands on a
            // sibling or on this element's end.
            while(r.Read())
            {
                // The first end tag reached at this level closes this element. Text, whitespace
                // and comments are skipped, so only element nodes become children.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // Each nested element is built by ClassFactory from its tag name, added to child
                // before it is loaded, and then loaded recursively with the same handle.
                AciBase o;
                o = ClassFactory.CreateObject(r.Name);
                this.child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
            // Reached only when the reader runs out of nodes before finding this element's end
            // tag.
            return ;
        }

        /// <summary>
        /// Formats the relative name from index alone. Index 7 gives "HDeqptIngrTotal1d-7", the
        /// same shape as the pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrTotal1d-{0}", ((ushort) this.index).ToString());
        }

        /// <summary>
        /// Returns the literal "None" for every instance. string.Format with no arguments leaves
        /// the text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// A static, public and writable array. Meta holds its own separate copy of "admin", so
        /// changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each property meta pairs the property name with the XML attribute name, the CLR type and
        /// an access type. These are the same names WriteXml and LoadFromXml use, so renaming an
        /// attribute means changing both places.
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
        /// The pattern allows up to 57 flag names each followed by a comma, then at most one more
        /// name, so a list holds at most 58 entries. It also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta is the first meta with the two numeric arguments set, 0 and 256; all the metas
        /// before it pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// IndexMeta is the only property meta with the Naming access type, which agrees with
        /// MakeRn using index alone to build the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, a two-digit month and day, a T, and hour,
        /// minute and second, with optional milliseconds and an optional +hh:mm offset.
        /// defaultValue and never are listed as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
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
        /// The interval bounds use the same timestamp pattern as modTs but list no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RnMeta passes the same two numeric arguments as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only property meta here marked ReadWrite. Its pattern allows up to
        /// three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Records sbyte as the type, matching the signed field and the ToSByte call in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name, the rn pattern, OutputOnly access and the
        /// privilege list to the property metas. The metas are listed in the same alphabetical
        /// order as the attributes in WriteXml. A new property needs a field, a WriteXml line, a
        /// LoadFromXml case and an entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist1d","eqptIngrTotalHist1d","HDeqptIngrTotal1d-{index}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new Calranex.Aci.AciPropertyMeta[]{BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta});
    }
}
