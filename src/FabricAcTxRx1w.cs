/*
 * Represents one object holding paired receive and transmit packet statistics, whose values enter
 * only through XML and leave only through XML. LoadFromXml walks the element's attributes,
 * converts each known name into its typed field, puts unknown or unparsable ones into
 * xtraProperty, and then builds a child object for each nested element and loads it in turn.
 * WriteXml does the reverse under the element name fabricAcTxRx1w, writing every attribute only
 * when the option is All and then handing off to childWriteXml for the children. The inherited dn,
 * rn, status, child and xtraProperty are shared by both directions. The static AciPropertyMeta and
 * AciMoMeta fields describe each attribute's name, type, access and allowed text pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// A new statistic must appear in five places with the same XML attribute name: a field, a
    /// getter, a WriteXml block, a LoadFromXml case and a meta entry. Without all five it will not
    /// round-trip between load and write.
    /// </summary>
    public class FabricAcTxRx1w : ManagedObject {
        /// <summary>
        /// Loaded from and written to the childAction attribute, but it has no entry in Meta's
        /// property array, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute such as cnt="70000" overflows. The raw
        /// text then goes to xtraProperty and this field keeps whatever value it had before.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Filled by XmlConvert.ToUInt32, so negative or non-numeric text lands in xtraProperty
        /// instead of here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text; the pattern in ModTsMeta is not checked when loading.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like repIntvStart, stored as text exactly as received, with no conversion to a date
        /// type.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The rxPkt fields and the txPkt fields further down are two parallel sets with identical
        /// suffixes and types, each bound to the attribute of the same name.
        /// </summary>
        private ulong rxPktAvg;
        private ulong rxPktBase;
        private ulong rxPktCum;
        private ulong rxPktLast;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        /// <summary>
        /// Parsed and written with XmlConvert, which is culture-independent, so a value like "1.5"
        /// reads the same whatever the process locale is.
        /// </summary>
        private double rxPktRate;
        private ushort rxPktSpct;
        /// <summary>
        /// Comma-separated list text whose allowed shape is given by RxPktThrMeta; it is stored
        /// without being checked against that pattern.
        /// </summary>
        private string rxPktThr;
        /// <summary>
        /// The only signed integer in the receive set, so a negative attribute such as "-3" loads
        /// here, while the same text in a ulong field would fail.
        /// </summary>
        private long rxPktTr;
        private ulong rxPktTrBase;
        /// <summary>
        /// Transmit counterparts of the rxPkt fields, converted and written in exactly the same
        /// way.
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
        /// <summary>
        /// Signed like rxPktTr, parsed with XmlConvert.ToInt64.
        /// </summary>
        private long txPktTr;
        private ulong txPktTrBase;
        /// <summary>
        /// Mask assigned whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Creates a detached object: no parent is set and no parent's list receives it.
        /// </summary>
        public FabricAcTxRx1w() {
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than combining it with existing bits.
        /// </summary>
        override public void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Links both ways: this object records its parent, then the parent adds this object to its
        /// own collection. A null pMo cannot work, since AddManagedObject is called on it directly.
        /// </summary>
        public FabricAcTxRx1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Getters only. Nothing in this class changes a statistic except LoadFromXml, so values
        /// are default until a load has run.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        public ulong RxPktAvg {
            get { return rxPktAvg; }
        }
        public ulong RxPktBase {
            get { return rxPktBase; }
        }
        public ulong RxPktCum {
            get { return rxPktCum; }
        }
        public ulong RxPktLast {
            get { return rxPktLast; }
        }
        public ulong RxPktMax {
            get { return rxPktMax; }
        }
        public ulong RxPktMin {
            get { return rxPktMin; }
        }
        public ulong RxPktPer {
            get { return rxPktPer; }
        }
        public double RxPktRate {
            get { return rxPktRate; }
        }
        public ushort RxPktSpct {
            get { return rxPktSpct; }
        }
        public string RxPktThr {
            get { return rxPktThr; }
        }
        public long RxPktTr {
            get { return rxPktTr; }
        }
        public ulong RxPktTrBase {
            get { return rxPktTrBase; }
        }
        public ulong TxPktAvg {
            get { return txPktAvg; }
        }
        public ulong TxPktBase {
            get { return txPktBase; }
        }
        public ulong TxPktCum {
            get { return txPktCum; }
        }
        public ulong TxPktLast {
            get { return txPktLast; }
        }
        public ulong TxPktMax {
            get { return txPktMax; }
        }
        public ulong TxPktMin {
            get { return txPktMin; }
        }
        public ulong TxPktPer {
            get { return txPktPer; }
        }
        public double TxPktRate {
            get { return txPktRate; }
        }
        public ushort TxPktSpct {
            get { return txPktSpct; }
        }
        public string TxPktThr {
            get { return txPktThr; }
        }
        public long TxPktTr {
            get { return txPktTr; }
        }
        public ulong TxPktTrBase {
            get { return txPktTrBase; }
        }

        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills. It does not set the
        /// parent link and does not check for duplicates, so adding one object twice lists it
        /// twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        /// <summary>
        /// Uses the fixed element name fabricAcTxRx1w, the same name Meta registers, so output can
        /// be matched back to this class by name.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {



            WriteXml(w, "fabricAcTxRx1w", option);
        }

        /// <summary>
        /// Writes one element, its attributes and its children. The localName overload lets a
        /// caller pick a different element name.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }


            // Every attribute below has to be written before childWriteXml runs. Once child
            // content is written, XmlWriter no longer accepts attributes for this element.
            w.WriteStartElement(localName);


            // Each attribute block tests for All on its own. A dirty object written with Dirty, or
            // any option other than All, therefore produces the element with no attributes, only
            // its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }


            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString writes numbers culture-independently, for example cnt 42 as
                // "42", which matches what XmlConvert.ToUInt16 accepts on load.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }


            if (option == WriteXmlOption.All) {
                // dn is inherited, not declared in this class, and is written as stored.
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


            // When rn is empty but dn is set, rn is derived from dn. Everything up to and
            // including the last '/' at bracket depth zero is removed.
            if (option == WriteXmlOption.All) {
                // The balancing group d counts open '[' against ']', and the conditional fails
                // while any remain open, so a '/' inside brackets is never a cut point. For dn
                // "p/q/[r/s]" the greedy prefix backs off past the bracketed '/' to the one after
                // q, giving "[r/s]". With no '/' at depth zero there is no match and dn is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                // status is inherited, and StatusMeta marks it as the one ReadWrite property.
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
                // Same double formatting as rxPktRate, so the transmit rate also survives a write
                // and reload.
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



            // Children are written after all attributes and inside this element, before it is
            // closed.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Fills this object from the element the reader is on, then consumes the element's content
        /// up to its end tag. Nested elements become child objects loaded recursively.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop. After MoveToNextAttribute the reader sits on
            // an attribute node, and IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            // The same handle, possibly null, is passed down to every child load below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try, so one bad value does not stop the
                // rest from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Throws on overflow or non-numeric text, and the catch below keeps
                            // the raw string.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Set as soon as the dn attribute is met. The rn case can derive from
                            // it only if dn came earlier in attribute order.
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the tail of dn, using the same
                            // depth-zero '/' rule as WriteXml. If dn has not been read yet,
                            // this.dn is empty or holds an earlier value, so rn stays empty or is
                            // derived from that value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxPktAvg":
                            rxPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktBase":
                            rxPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktCum":
                            rxPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktLast":
                            rxPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMax":
                            rxPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMin":
                            rxPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktPer":
                            rxPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktRate":
                            // The value has to be in XML number form; text that XmlConvert rejects
                            // goes to xtraProperty.
                            rxPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxPktSpct":
                            rxPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxPktThr":
                            rxPktThr = r.Value;
                            break;
                        case "rxPktTr":
                            // Signed parse, so "-3" is accepted here but would fail for the ulong
                            // fields.
                            rxPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxPktTrBase":
                            rxPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "txPktAvg":
                            txPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktBase":
                            txPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktCum":
                            txPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktLast":
                            txPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMax":
                            txPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMin":
                            txPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktPer":
                            txPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktRate":
                            txPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txPktSpct":
                            txPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txPktThr":
                            txPktThr = r.Value;
                            break;
                        case "txPktTr":
                            txPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txPktTrBase":
                            txPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Attributes with no matching case are kept, not dropped.
                        default:
                            // Stored under the attribute name as changed by Utils.FirstCharUpper.
                            // If Add throws, for example on a key already present, control passes
                            // to the catch, which assigns instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Reached when a conversion or the Add above throws. The raw text is kept by
                    // indexer assignment, which replaces any existing entry, and the typed field
                    // keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag. Reading on would consume nodes belonging to the
            // parent, so loading stops here.
            if (empty) {
                return;
            }
            // Each child's recursive load consumes its own subtree and end tag. The first
            // EndElement this loop sees is therefore this element's, and the reader is left on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from the element name, and it is added to the list
                // before it loads. A child whose load throws is still in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Passes the same handle down, so the whole loaded tree shares it.
                child.LoadFromXml(r, Acihandle);

            }


        }


        /// <summary>
        /// Returns the literal "None" whatever the dn or the parent is.
        /// </summary>
        public string MakePDn() {
            return $"None";
        }

        /// <summary>
        /// Holds the same single role as the privilege array given to Meta, but it is a separate
        /// array instance.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each meta entry gives the display name, the XML attribute name, the CLR type, a version
        /// marker and the access type. Three optional values follow, then named constants and a
        /// range string. Only DnMeta and RnMeta fill the first two optional values, with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a date-time as four-digit year, month 01 to 12, day, 24-hour
        /// hh:mm:ss, an optional three-digit fraction and an optional +hh:mm offset. It has no
        /// anchors. "defaultValue" and "never" are listed as named constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same date-time pattern as ModTsMeta but with no named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marks rn as read-only, even though both WriteXml and LoadFromXml may derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to 57 comma-terminated threshold names followed by at most one more, so a
        /// comma list of up to 58 names. Because the last part is optional and there are no
        /// anchors, an empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows a comma-separated list of up to three of
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold-name list pattern as RxPktThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata: the XML name matches the one WriteXml uses, access is OutputOnly,
        /// and the privilege array repeats "admin". The property array lists 32 entries, covering
        /// dn, rn and status but not childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx1w", "fabricAcTxRx1w", "CDfabricAcTxRx1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta });

    }
}
