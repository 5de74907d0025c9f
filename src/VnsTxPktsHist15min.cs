/*
 * Holds one set of transmit statistics as a managed object, converting it to and from XML
 * attributes of one element and describing each attribute through static metadata. LoadFromXml is
 * the only place in this class that fills the fields: known attributes are parsed into typed
 * fields, and other attributes go into the base's extra-property collection. Nested elements
 * become child objects through the class factory. WriteXml writes the same attributes back,
 * followed by the children. The relative name comes from index, in the format that Meta also
 * declares. There are no setters, so an object that has not been loaded writes type defaults.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci {
    /// <summary>
    /// Read-only statistics object with three groups of nine counters each (txdrops, txerrors,
    /// txpackets), plus naming, timing and collection fields. Values enter only through LoadFromXml
    /// and leave only through the getters and WriteXml.
    /// </summary>
    public class VnsTxPktsHist15min : ManagedObject {

        /// <summary>
        /// Filled from the "childAction" attribute and written back only with WriteXmlOption.All.
        /// It has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. A value above 65535 or below 0 throws, the catch in
        /// LoadFromXml handles it, and the field keeps its previous value.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// The naming value. MakeRn formats it into the relative name, and IndexMeta marks it as
        /// Naming.
        /// </summary>
        private UInt16 index;
        /// <summary>
        /// UInt32, so LoadFromXml accepts values from 0 to 4294967295 for it.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// This and the two interval fields hold the raw attribute text and are never parsed as
        /// dates here. Their Meta entries carry a timestamp pattern, but this class does not apply
        /// it.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// txdrops statistics. The same nine suffixes (Avg, Cum, Max, Min, Per, Rate, Spct, Thr,
        /// Tr) repeat with the same types for txerrors and txpackets: Int64 for most, double for
        /// Rate, UInt16 for Spct and string for Thr.
        /// </summary>
        private Int64 txdropsAvg;
        private Int64 txdropsCum;
        private Int64 txdropsMax;
        private Int64 txdropsMin;
        private Int64 txdropsPer;
        private double txdropsRate;
        private UInt16 txdropsSpct;
        private string txdropsThr;
        private Int64 txdropsTr;
        /// <summary>
        /// txerrors group, parsed and written exactly like the txdrops group above.
        /// </summary>
        private Int64 txerrorsAvg;
        private Int64 txerrorsCum;
        private Int64 txerrorsMax;
        private Int64 txerrorsMin;
        private Int64 txerrorsPer;
        private double txerrorsRate;
        private UInt16 txerrorsSpct;
        private string txerrorsThr;
        private Int64 txerrorsTr;
        /// <summary>
        /// txpackets group, parsed and written exactly like the txdrops group above.
        /// </summary>
        private Int64 txpacketsAvg;
        private Int64 txpacketsCum;
        private Int64 txpacketsMax;
        private Int64 txpacketsMin;
        private Int64 txpacketsPer;
        private double txpacketsRate;
        private UInt16 txpacketsSpct;
        private string txpacketsThr;
        private Int64 txpacketsTr;

        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) and attaches to no parent. Call
        /// LoadFromXml to populate it.
        /// </summary>
        public VnsTxPktsHist15min() {

        }

        /// <summary>
        /// Links this object into a parent's tree, so pMo must not be null.
        /// </summary>
        public VnsTxPktsHist15min(ManagedObject pMo)
        {
            // The parent link is set first, then the parent is told to add this object, so both
            // sides of the relationship exist when the constructor returns.
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);

        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any dirty bits outside FLD_MASK0 are cleared and
        /// bits 0 through 3 are set. For example, a prior mask of 0x30 becomes 0xF.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only code in this assembly or in derived types can read it. Every other getter below is
        /// public.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// All getters only return the stored field, with no conversion, and no setters exist in
        /// this class.
        /// </summary>
        public UInt16 Cnt { get { return this.cnt; } }

        public UInt16 Index { get { return this.index; } }

        public UInt32 LastCollOffset { get { return this.lastCollOffset; } }

        public string ModTs { get { return this.modTs; } }

        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public string RepIntvStart { get { return this.repIntvStart; } }

        public Int64 TxdropsAvg { get { return this.txdropsAvg; } }

        public Int64 TxdropsCum { get { return this.txdropsCum; } }

        public Int64 TxdropsMax { get { return this.txdropsMax; } }

        public Int64 TxdropsMin { get { return this.txdropsMin; } }

        public Int64 TxdropsPer { get { return this.txdropsPer; } }

        public double TxdropsRate { get { return this.txdropsRate; } }

        public UInt16 TxdropsSpct { get { return this.txdropsSpct; } }

        public string TxdropsThr { get { return this.txdropsThr; } }

        public Int64 TxdropsTr { get { return this.txdropsTr; } }

        public Int64 TxerrorsAvg { get { return this.txerrorsAvg; } }

        public Int64 TxerrorsCum { get { return this.txerrorsCum; } }

        public Int64 TxerrorsMax { get { return this.txerrorsMax; } }

        public Int64 TxerrorsMin { get { return this.txerrorsMin; } }

        public Int64 TxerrorsPer { get { return this.txerrorsPer; } }

        public double TxerrorsRate { get { return this.txerrorsRate; } }

        public UInt16 TxerrorsSpct { get { return this.txerrorsSpct; } }

        public string TxerrorsThr { get { return this.txerrorsThr; } }

        public Int64 TxerrorsTr { get { return this.txerrorsTr; } }

        public Int64 TxpacketsAvg { get { return this.txpacketsAvg; } }

        public Int64 TxpacketsCum { get { return this.txpacketsCum; } }

        public Int64 TxpacketsMax { get { return this.txpacketsMax; } }

        public Int64 TxpacketsMin { get { return this.txpacketsMin; } }

        public Int64 TxpacketsPer { get { return this.txpacketsPer; } }

        public double TxpacketsRate { get { return this.txpacketsRate; } }

        public UInt16 TxpacketsSpct { get { return this.txpacketsSpct; } }

        public string TxpacketsThr { get { return this.txpacketsThr; } }

        public Int64 TxpacketsTr { get { return this.txpacketsTr; } }


        /// <summary>
        /// Shift binds tighter than OR, so each term is shifted first: 1 | 2 | 4 | 8 gives 0xF
        /// (15), the four lowest bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) (
                        0x1U <<  0 |
                        0x1U <<  1 |
                        0x1U <<  2 |
                        0x1U <<  3 );

        /// <summary>
        /// Appends to the child list with no duplicate check and without setting a parent link on
        /// mo, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses "vnsTxPktsHist15min" as the element name, the same XML name Meta declares, and
        /// forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxPktsHist15min", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All it writes every attribute in
        /// alphabetical order, then the children, then closes the element. With any other option no
        /// attribute is written, but the element and its children still are.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // With the Dirty option and a clean object, nothing is written at all, not even an
            // empty element, and the children are skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Everything written between here and WriteEndElement nests inside this element, so
            // the start and end calls must stay paired on every path past the early return.
            w.WriteStartElement(localName);

            // Each attribute has its own All check. Moving a single attribute under a different
            // option only means changing its guard.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                // dn and rn, like status, are fields of the base class and are written here
                // alongside this class's own fields.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, rn is derived from dn. The pattern uses a
                // balancing group d to count '[' and ']', and greedily matches up to the last '/'
                // where all brackets are closed. That prefix is removed. For example "a/b-[c/d]"
                // gives "b-[c/d]", because the slash inside brackets is skipped. If there is no
                // such slash, dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                // status has a Meta entry (StatusMeta) marked ReadWrite, unlike the other stored
                // values.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsAvg", XmlConvert.ToString(txdropsAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsCum", XmlConvert.ToString(txdropsCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsMax", XmlConvert.ToString(txdropsMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsMin", XmlConvert.ToString(txdropsMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsPer", XmlConvert.ToString(txdropsPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsRate", XmlConvert.ToString(txdropsRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsSpct", XmlConvert.ToString(txdropsSpct));
            }

            if (option == WriteXmlOption.All) {
                // The three Thr fields are written as stored text, with no conversion.
                w.WriteAttributeString("txdropsThr", txdropsThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsTr", XmlConvert.ToString(txdropsTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString(txerrorsAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsCum", XmlConvert.ToString(txerrorsCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsMax", XmlConvert.ToString(txerrorsMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsMin", XmlConvert.ToString(txerrorsMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsPer", XmlConvert.ToString(txerrorsPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsRate", XmlConvert.ToString(txerrorsRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString(txerrorsSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsThr", txerrorsThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsTr", XmlConvert.ToString(txerrorsTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString(txpacketsAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsCum", XmlConvert.ToString(txpacketsCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsMax", XmlConvert.ToString(txpacketsMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsMin", XmlConvert.ToString(txpacketsMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsPer", XmlConvert.ToString(txpacketsPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsRate", XmlConvert.ToString(txpacketsRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString(txpacketsSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsThr", txpacketsThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsTr", XmlConvert.ToString(txpacketsTr));
            }
            // Children are written after all attributes, since an XmlWriter cannot add attributes
            // to an element once content has been written, and before the element is closed. They
            // receive the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then
        /// consumes the element's content up to and including its matching end element, so a
        /// caller's next Read continues after this element. Children are loaded recursively by the
        /// same rule.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, and an empty element would then wrongly enter the
            // content loop.
            bool isEmptyElement = r.IsEmptyElement;
            // Stored before any child is created, and the same handle is passed to every child in
            // the loop below.
            this.SetHandle(Acihandle);
            // Attributes are applied in document order. A later attribute with the same name never
            // occurs in well-formed XML, so each field is assigned at most once per load.
            while (r.MoveToNextAttribute())
             {
                // Any exception from a conversion or from the default branch is caught per
                // attribute. One bad value does not stop the remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert parsing is culture-independent. For example, "300" gives
                            // 300, while "1,000" or "70000" throws and falls to the catch.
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from the dn field, using the same regex as
                            // WriteXml. This works only if the dn attribute appeared earlier on
                            // the element. Otherwise dn is still unset here and the empty value is
                            // stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txdropsAvg":
                            this.txdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsCum":
                            this.txdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMax":
                            this.txdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMin":
                            this.txdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsPer":
                            this.txdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsRate":
                            this.txdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txdropsSpct":
                            this.txdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txdropsThr":
                            this.txdropsThr = r.Value;
                            break;
                        case "txdropsTr":
                            this.txdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsAvg":
                            this.txerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsCum":
                            this.txerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMax":
                            this.txerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMin":
                            this.txerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsPer":
                            this.txerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsRate":
                            this.txerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txerrorsSpct":
                            this.txerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txerrorsThr":
                            this.txerrorsThr = r.Value;
                            break;
                        case "txerrorsTr":
                            this.txerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsAvg":
                            this.txpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsCum":
                            this.txpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMax":
                            this.txpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMin":
                            this.txpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsPer":
                            this.txpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsRate":
                            this.txpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txpacketsSpct":
                            this.txpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txpacketsThr":
                            this.txpacketsThr = r.Value;
                            break;
                        case "txpacketsTr":
                            this.txpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unrecognized attribute names are kept, keyed by the name with its
                            // first character made upper case, so they survive a load and can be
                            // read back later.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Also reached when parsing fails. For example, cnt="70000" overflows UInt16
                    // and stores "70000" under "Cnt". Indexer assignment overwrites rather than
                    // adds, so it also covers a default-branch Add that throws.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end element to consume, so the method returns
            // with the reader still on this element's last attribute or start tag.
            if (isEmptyElement) return;

            // Read moves from the last attribute to the first content node. Each child call below
            // leaves the reader on that child's end element, or on its empty start tag, so the
            // next Read resumes among this element's own content.
            while (r.Read()) {
                // Because children consume their own end elements, the first EndElement seen here
                // belongs to this element. Breaking without another Read leaves the reader on it,
                // as callers expect.
                if (r.NodeType == XmlNodeType.EndElement) break;

                // Text, whitespace, comments and other non-element nodes inside this element are
                // ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the child type, so the children can be of any type the
                // factory knows, not only this class.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its
                // LoadFromXml throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A public static array, so its contents can be changed at run time by any caller. It
        /// holds the same single "admin" entry that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /// <summary>
        /// Builds the relative name from index alone. For example, index 3 gives
        /// "HDvnsTxPkts15min-3", matching the "HDvnsTxPkts15min-{index}" pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDvnsTxPkts15min-{0}", index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments returns the format text, so the result is always the
        /// literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Each property meta takes, in order: property name, XML attribute name, CLR type,
        /// version, access type, two further values (null here), a pattern (null here), a string
        /// array (empty here) and a range array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots after the access
        /// type. All others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property marked Naming. Its value is the one MakeRn and the Meta name pattern
        /// are built from.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset. ModTs is the only property whose string array lists entries,
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". It is also the only property marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of the alternatives listed, up to 57 comma-terminated
        /// items followed by one optional final item. The txerrors and txpackets Thr metas use the
        /// identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata: the class and XML names, the relative-name pattern tied to index,
        /// OutputOnly access, the "admin" privilege, and all 36 property metas, one for each stored
        /// field apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist15min", "vnsTxPktsHist15min", "HDvnsTxPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsCumMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxerrorsAvgMeta, TxerrorsCumMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxpacketsAvgMeta, TxpacketsCumMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta });

    }
}
