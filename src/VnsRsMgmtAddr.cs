/*
 * Maps one XML element to typed fields and back. LoadFromXml copies the element's attributes into
 * fields, keeps unknown attributes and attributes that fail to convert in the inherited
 * extra-property map, and then builds a child object for each nested element through ClassFactory.
 * WriteXml turns the fields back into attributes; the write option and bits in the inherited
 * dirtyMask0 decide which attributes are written. TDn is the only property with a setter, and
 * setting it turns on its dirty bit so that a Dirty write includes it. The static meta fields
 * record each property's type, access, patterns and named values.
 */
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsRsMgmtAddr : ManagedObject  {

        /// <summary>
        /// Every string field holds the attribute text exactly as read. None of them is checked
        /// against the named values or patterns in the meta fields below.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// This is the only field that is converted on load. If the text is not a number from 0 to
        /// 65535, the field keeps its earlier value and the raw text goes into the extra-property
        /// map.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// This is the dirty bit for tDn, value 16. WriteXml also tests bit 1 for dn, 2 for rn, 4
        /// for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// All five bits together: 1 + 2 + 4 + 8 + 16 = 31. After MarkDirty, a Dirty write
        /// therefore emits dn, rn, status, tDn and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public VnsRsMgmtAddr() {
        }

        /// <summary>
        /// Links the object in both directions: it records pMo as its parent and then registers
        /// itself with pMo through AddManagedObject. A separate AddChild call on the parent is
        /// therefore not needed.
        /// </summary>
        public VnsRsMgmtAddr(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask instead of OR-ing into it. Afterwards exactly the five bits of
        /// FLD_MASK0 are set, whatever was set before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is filled only from XML and is written only under the All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
            // ORs in bit 16 and clears no other bit. On an object whose mask was 0, setting TDn
            // leaves a mask of 16, so a Dirty write then emits tDn but not dn, rn, status or the
            // extra properties. Assigning the same value again still marks it dirty.
            set {
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the same element name that Meta gives as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsMgmtAddr", option);
        }

        /// <summary>
        /// Under All, every attribute is written in alphabetical order, then the extra properties,
        /// then the children. Under Dirty, dn, rn, status, tDn and the extra properties each appear
        /// only when their dirty bit is set, and the All-only attributes are left out. An option
        /// other than All or Dirty writes those five unconditionally and skips the All-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning here also skips this object's children. Under Dirty, children of an object
            // that IsDirty reports as clean are not written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((WriteXmlOption.Dirty != option) 
                        || ((this.dirtyMask0 & 1u) != 0))) {
                // dn is written from the inherited field as it stands. No value is derived for it
                // here.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (((WriteXmlOption.Dirty != option) 
                        || ((this.dirtyMask0 & 2u) != 0))) {
                // When rn is empty and dn is not, rn is derived by deleting the longest prefix of
                // dn that ends in a slash outside square brackets. The group d counts open
                // brackets, and the conditional fails any match while one is still open. For
                // example, "uni/tn-a/rsmgmtAddr" writes "rsmgmtAddr", "uni/x-[a/b]" writes
                // "x-[a/b]", and a dn with no slash is written whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (((WriteXmlOption.Dirty != option) 
                        || ((this.dirtyMask0 & 4u) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (((WriteXmlOption.Dirty != option) 
                        || ((this.dirtyMask0 & VnsRsMgmtAddr.FLD_MASK0_TDN) != 0))) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tType", this.tType);
            }
            // If uid failed to convert on load, its raw text is stored under key "Uid" and is
            // written by the extra-property loop below. This check stops the field value from
            // being written as a second uid attribute.
            if ((WriteXmlOption.All == option) && !xtraProperty.ContainsKey("Uid")) {
                // XmlConvert writes the ushort in invariant form, so a value of 0 is written as
                // "0" and not left out.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (((WriteXmlOption.Dirty != option) 
                        || ((this.dirtyMask0 & 8u) != 0))) {
                // Keys were stored with an upper-cased first letter on load, and FirstCharLower
                // turns them back here, so unknown attributes are written under the names they
                // were read with.
                foreach (string s in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            // Children come after all attributes because an XmlWriter cannot add attributes once
            // element content has started. Each child receives the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this element. On return, r is on the element's end tag, or on the
        /// element or its last attribute if the element is empty, so the caller's next Read moves
        /// past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before the attribute loop because IsEmptyElement reports false once the reader
            // is on an attribute. For an empty element, the content loop must be skipped, or it
            // would read into the following siblings and consume their end tag.
            bool b = r.IsEmptyElement;
            SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // The derivation uses this.dn as it stands when the rn attribute is
                            // met, so it reflects the element's dn only if dn came earlier in the
                            // attribute order. Otherwise an empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                            break;

                        case "state":
                            this.state = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // Throws on non-numeric text or text outside 0 to 65535, for example
                            // "70000" or "-1". The catch below then keeps the text under "Uid".
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws when the key is already present. The catch then
                            // overwrites the entry through the indexer, so a repeated key ends
                            // with the latest value.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An attribute that fails to parse is stored here.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if ((b == true)) {
                return;
            }
            // Each Read moves on from the attributes into the content. Text and whitespace nodes
            // fall through both checks. The first end tag reached is this element's own, because
            // every nested element's LoadFromXml consumes up to its own end tag.
            while ((r.Read() == true)) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    // ClassFactory picks the object type from the element name. The child is added
                    // to the list before it loads and receives the same handle.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// string.Format with no placeholders returns the text unchanged, so this method returns
        /// "None" and reads no field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same names as Meta's privilege list but is a separate array, so a change to
        /// one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "nw-svc-device"};

        /// <summary>
        /// The arguments are, in order: property name, XML attribute name, value type, version,
        /// access, two uint-or-null slots, a regex pattern or null, a list of named values, and
        /// range strings. Every property here gives the range "0-4294967295", which spans the full
        /// uint range.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// The named values are recorded only here; the forceResolve field accepts any text from
        /// XML.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                "ForceResolve",
                "forceResolve",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "false",
                        "no",
                        "true",
                        "yes"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "implicit",
                        "local",
                        "policy",
                        "replica",
                        "resolveOnBehalf"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset that must
        /// begin with "+". It has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                        "defaultValue",
                        "never"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                "MonPolDn",
                "monPolDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                "RType",
                "rType",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "local",
                        "mo",
                        "service"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                "State",
                "state",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "formed",
                        "invalid-target",
                        "missing-target",
                        "unformed"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                "StateQual",
                "stateQual",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "default-target",
                        "defaultValue",
                        "mismatch-target",
                        "none"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// The pattern allows up to two comma-terminated words from created, modified and deleted,
        /// followed by at most one more. "created,modified" and "deleted" match, and so does the
        /// empty string, since every part is optional. Status and TDn are the only ReadWrite
        /// properties in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                "TCl",
                "tCl",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "defaultValue",
                        "unspecified",
                        "vnsAddrInst"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// This ReadWrite entry matches the one public setter in the class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn",
                "tDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                ((uint)(0u)),
                ((uint)(256u)),
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                "TType",
                "tType",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        "all",
                        "defaultValue",
                        "mo",
                        "name"}
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// The only non-string property type, matching the ushort field and its XmlConvert
        /// handling.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
                "Uid",
                "uid",
                typeof(ushort),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                    }
                , new string[] {
                        "0-4294967295"}
                )
            ;

        /// <summary>
        /// Lists the CLR name, the element name that WriteXml uses, "rsmgmtAddr", the version,
        /// InputOutput access, three further class names, the privileges and fourteen property
        /// metas. ChildAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "VnsRsMgmtAddr",
                "vnsRsMgmtAddr",
                "rsmgmtAddr",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.InputOutput,
                new string[] {
                        "FaultCounts",
                        "FaultInst",
                        "HealthInst"}
                , new string[] {
                        "admin",
                        "nw-svc-device"}
                , new AciPropertyMeta[] {
                        DnMeta,
                        ForceResolveMeta,
                        LcOwnMeta,
                        ModTsMeta,
                        MonPolDnMeta,
                        RTypeMeta,
                        RnMeta,
                        StateMeta,
                        StateQualMeta,
                        StatusMeta,
                        TClMeta,
                        TDnMeta,
                        TTypeMeta,
                        UidMeta}
                );
    }
}
