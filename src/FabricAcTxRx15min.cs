/*
 * Holds one set of receive and transmit packet statistics as a node in a tree of managed objects,
 * and moves it to and from XML. LoadFromXml copies known attributes into typed private fields and
 * keeps unknown or unparsable ones as raw text in xtraProperty. It then builds a child object
 * through ClassFactory for each nested element. WriteXml writes the same attributes back, followed
 * by the children. Static AciPropertyMeta entries and one AciMoMeta at the end describe each
 * property's XML name, type, access and allowed value pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The members dn, rn, status, child, xtraProperty and dirtyMask0 used in this class are
    /// inherited, not declared here.
    /// </summary>
    public class FabricAcTxRx15min : ManagedObject
    {
        /// <summary>
        /// Each private field below is assigned only in LoadFromXml and read only by its getter and
        /// by WriteXml. A field whose attribute never arrives keeps its default of 0, 0.0 or null.
        /// WriteXml writes a null string as an empty attribute value.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative value or one above 4294967295 throws. The
        /// field then stays as it was and the raw text goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The receive fields of type ulong are parsed with XmlConvert.ToUInt64, so "-1" or "1.5"
        /// throws. The field keeps its earlier value and the text lands in xtraProperty instead.
        /// </summary>
        private ulong rxPktAvg;
        private ulong rxPktBase;
        private ulong rxPktCum;
        private ulong rxPktLast;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        /// <summary>
        /// Range 0 to 65535. For example, "70000" overflows in XmlConvert.ToUInt16, so it is stored
        /// in xtraProperty and the field is left untouched.
        /// </summary>
        private ushort rxPktSpct;
        /// <summary>
        /// Kept as the raw comma-separated text and never split here. RxPktThrMeta lists the tokens
        /// the text may contain.
        /// </summary>
        private string rxPktThr;
        /// <summary>
        /// This field and txPktTr are the only signed counters (parsed with ToInt64), so a value
        /// such as "-12" loads normally. The TrBase field next to it is unsigned and rejects
        /// negatives.
        /// </summary>
        private long rxPktTr;
        private ulong rxPktTrBase;
        /// <summary>
        /// The transmit fields mirror the receive fields one for one, with the same types, parsing
        /// and failure behaviour.
        /// </summary>
        private ulong txPktAvg;
        private ulong txPktBase;
        private ulong txPktCum;
        private ulong txPktLast;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        private ulong txPktTrBase;

        /// <summary>
        /// Used only by MarkDirty, which copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates an object with no parent and all fields at their defaults. LoadFromXml fills the
        /// fields afterwards.
        /// </summary>
        public FabricAcTxRx15min()
        {
        }

        /// <summary>
        /// The parent link is set first, then the object registers itself in pMo's collection. A
        /// null pMo fails with an exception no later than the AddManagedObject call.
        /// </summary>
        public FabricAcTxRx15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright rather than combining bits, so whatever mask
        /// value was there before is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is the only non-public getter. WriteXml still writes childAction, but Meta's
        /// property list has no entry for it.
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
        /// Modification time
        /// </summary> 
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Reporting End Time
        /// </summary> 
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Reporting Start Time
        /// </summary> 
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktAvg {
            get {
                return this.rxPktAvg;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktBase {
            get {
                return this.rxPktBase;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktCum {
            get {
                return this.rxPktCum;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktLast {
            get {
                return this.rxPktLast;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktMax {
            get {
                return this.rxPktMax;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktMin {
            get {
                return this.rxPktMin;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktPer {
            get {
                return this.rxPktPer;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public double RxPktRate {
            get {
                return this.rxPktRate;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ushort RxPktSpct {
            get {
                return this.rxPktSpct;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public string RxPktThr {
            get {
                return this.rxPktThr;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public long RxPktTr {
            get {
                return this.rxPktTr;
            }
        }

        /// <summary>
        /// Receive Packets
        /// </summary> 
        public ulong RxPktTrBase {
            get {
                return this.rxPktTrBase;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktAvg {
            get {
                return this.txPktAvg;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktBase {
            get {
                return this.txPktBase;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktCum {
            get {
                return this.txPktCum;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktLast {
            get {
                return this.txPktLast;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktMax {
            get {
                return this.txPktMax;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktMin {
            get {
                return this.txPktMin;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktPer {
            get {
                return this.txPktPer;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public double TxPktRate {
            get {
                return this.txPktRate;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ushort TxPktSpct {
            get {
                return this.txPktSpct;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public string TxPktThr {
            get {
                return this.txPktThr;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public long TxPktTr {
            get {
                return this.txPktTr;
            }
        }

        /// <summary>
        /// Transmit Packets
        /// </summary> 
        public ulong TxPktTrBase {
            get {
                return this.txPktTrBase;
            }
        }

        /// <summary>
        /// Appends mo straight to the child list without setting its parent. The cast throws
        /// InvalidCastException if the runtime object is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
		    child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "fabricAcTxRx15min" as the element name, the same XML name given to Meta, and
        /// delegates to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricAcTxRx15min", option);
        }

        /// <summary>
        /// The localName parameter lets a caller write the same attributes and children under a
        /// different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all. Its children are skipped too,
            // because childWriteXml below is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Any other option, including Dirty on a
            // dirty object, produces an element with no attributes that contains only the
            // children. Attributes are written in alphabetical order of their XML names, with the
            // inherited dn, rn and status placed among them.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The pattern ignores slashes inside square brackets by counting open brackets in
            // group d. For dn "uni/tn-[a/b]", the greedy scan backtracks to the last slash at
            // bracket depth zero and removes "uni/", leaving "tn-[a/b]". A dn with no such slash
            // does not match and is written whole.
            if (option == WriteXmlOption.All) {
                // rn is written as the last segment of dn when rn is empty and dn is not. The
                // pattern strips up to the final slash, so "x/y/z" becomes "z". When both are
                // empty, the empty rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn );
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(this.rxPktAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktBase", XmlConvert.ToString(this.rxPktBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktCum", XmlConvert.ToString(this.rxPktCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktLast", XmlConvert.ToString(this.rxPktLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktMax", XmlConvert.ToString(this.rxPktMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktMin", XmlConvert.ToString(this.rxPktMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktPer", XmlConvert.ToString(this.rxPktPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktRate", XmlConvert.ToString(this.rxPktRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktSpct", XmlConvert.ToString(this.rxPktSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktThr", this.rxPktThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktTr", XmlConvert.ToString(this.rxPktTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPktTrBase", XmlConvert.ToString(this.rxPktTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktAvg", XmlConvert.ToString(this.txPktAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktBase", XmlConvert.ToString(this.txPktBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktCum", XmlConvert.ToString(this.txPktCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktLast", XmlConvert.ToString(this.txPktLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktMax", XmlConvert.ToString(this.txPktMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktMin", XmlConvert.ToString(this.txPktMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktPer", XmlConvert.ToString(this.txPktPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktRate", XmlConvert.ToString(this.txPktRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktSpct", XmlConvert.ToString(this.txPktSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktThr", this.txPktThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktTr", XmlConvert.ToString(this.txPktTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPktTrBase", XmlConvert.ToString(this.txPktTrBase));
            }
            // Children are written after every attribute and before the closing tag, and receive
            // the same option value.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Afterwards it is
        /// positioned on this element's end tag, or still on the start element if that element is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before the attribute loop. Once
            // MoveToNextAttribute moves the reader onto an attribute node, IsEmptyElement reports
            // false, and a self-closing element would then be read as if it had content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same Acihandle is passed to
            // every child loaded below.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order, so fields are filled in that order. A
            // repeated attribute name would overwrite the earlier value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Example: cnt="42" gives 42. cnt="abc" throws FormatException, which
                            // the catch below turns into an xtraProperty entry keyed by the
                            // capitalised name.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        // The dn fallback works only if dn was read earlier. Attributes arrive in
                        // document order, so an empty rn that comes before dn stays empty.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxPktAvg":
                            this.rxPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktBase":
                            this.rxPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktCum":
                            this.rxPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktLast":
                            this.rxPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMax":
                            this.rxPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMin":
                            this.rxPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktPer":
                            this.rxPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktRate":
                            this.rxPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxPktSpct":
                            this.rxPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxPktThr":
                            this.rxPktThr = r.Value;
                            break;
                        case "rxPktTr":
                            this.rxPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxPktTrBase":
                            this.rxPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txPktAvg":
                            this.txPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktBase":
                            this.txPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktCum":
                            this.txPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktLast":
                            this.txPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMax":
                            this.txPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMin":
                            this.txPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktPer":
                            this.txPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktRate":
                            this.txPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txPktSpct":
                            this.txPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txPktThr":
                            this.txPktThr = r.Value;
                            break;
                        case "txPktTr":
                            this.txPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txPktTrBase":
                            this.txPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Unknown attribute names are kept as raw text under a key built by
                        // Utils.FirstCharUpper. Add is used here, while the catch uses indexer
                        // assignment, so if Add throws, the value is stored through the indexer
                        // instead.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no separate end tag. Reading on from here
            // would consume nodes that belong to the parent.
            if (isEmptyElement)
                return;

            // Stops at the first EndElement it meets, which must be this element's own closing
            // tag. That holds only if each child's LoadFromXml consumes its own content up to its
            // own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                    // The child's type is chosen from the element name by ClassFactory. The child
                    // is added to the list before it loads, so if its LoadFromXml throws, the
                    // partly loaded child stays in the list.
                    AciBase _childManagedObject = ClassFactory.CreateObject(r.Name);
                    child.Add(_childManagedObject);
                    _childManagedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" whatever the object's state. string.Format with no
        /// placeholders and no arguments returns the format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Lists the same single role, "admin", that Meta below passes as its role array.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "admin" };

        #region Meta Information Property Meta
        /// <summary>
        /// Every property entry below uses the same argument order: display name, XML attribute
        /// name, CLR type, version tag, access type, two numeric arguments, a pattern string or
        /// null, and two string arrays. The two numeric arguments are null everywhere except on Dn
        /// and Rn.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries whose two numeric arguments are 0 and 256 instead of
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a 'T', a 24-hour
        /// hh:mm:ss time, an optional three-digit fraction and an optional "+hh:mm" offset. Only
        /// plus-sign offsets are matched. This is the only entry whose first string array is
        /// non-empty: {"defaultValue", "never"}.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with an empty first string array.
        /// RepIntvStartMeta below repeats it the same way.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the rn value that WriteXml and LoadFromXml may derive from dn when rn is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only two double-typed properties are RxPktRate here and TxPktRate further down. Both
        /// are written through XmlConvert's double formatting.
        /// </summary>
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 tokens each followed by a comma, then at most one final
        /// token, all from the listed vocabulary. For example, "maxCrit,avgWarn" matches as one
        /// repetition of "maxCrit," followed by the final "avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed long, matching the signed field and the XmlConvert.ToInt64 parse used for rxPktTr.
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only entry with ReadWrite access. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same token vocabulary and repetition limits as RxPktThrMeta. It is kept as a separate
        /// copy, so a change to one pattern does not carry over to the other.
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta's XML name "fabricAcTxRx15min" matches the default element name in WriteXml. Its
        /// access type is OutputOnly and its role array is {"admin"}. The property entries are
        /// listed in alphabetical order of XML name, from cnt to txPktTrBase. childAction, which
        /// WriteXml writes, is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx15min", "fabricAcTxRx15min", "CDfabricAcTxRx15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta });

        #endregion
    }
}
