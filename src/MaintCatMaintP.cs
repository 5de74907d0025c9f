/*
 * Models two kinds of managed object as in-memory records that are read from and written back to
 * XML. Each class keeps its attribute values in private string fields. LoadFromXml fills those
 * fields from an XmlReader positioned on an element: first the attributes, then one child per
 * nested element, built by ClassFactory. WriteXml emits them again, and its option picks how many
 * attributes appear: every attribute, a smaller set, or only the changed ones. MaintCatMaintP has
 * validated setters that set bits in the inherited dirtyMask0, so a Dirty write emits only what
 * changed. MaintCatUpgJob has no setters and emits attributes only on a full write. Static
 * AciPropertyMeta and AciMoMeta fields describe each property and each class.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    /// <summary>
    /// A model whose only settable fields are AdminSt, Descr, Name, NotifCond and RunMode; every
    /// other field is filled only by LoadFromXml. Bits 16 to 256 of dirtyMask0 track its own
    /// settable fields. Bits 1, 2, 4 and 8 are tested in WriteXml for dn, rn, status and the extra
    /// properties held by the base class.
    /// </summary>
    public class MaintCatMaintP : ManagedObject {
        /// <summary>
        /// LoadFromXml assigns these backing fields straight from attribute text, so values read
        /// from XML skip the setter patterns and set no dirty bits.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string notifCond;
        private string runMode;
        private string seqNum;
        private string triggerTime;
        /// <summary>
        /// This is the only field that is not a string. It is parsed with XmlConvert.ToUInt16, so
        /// it holds 0 to 65535; text that fails to parse is kept in xtraProperty instead and this
        /// field keeps its previous value.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// There is one bit per settable field, starting at 16 because bits 1, 2, 4 and 8 are
        /// already tested in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_NOTIFCOND = 128u;
        private const uint FLD_MASK0_RUNMODE = 256u;
        /// <summary>
        /// This is the union of all nine bits: 1+2+4+8 = 15 for the base-level bits plus
        /// 16+32+64+128+256 = 496 for this class's fields, giving 15 + 496 = 511.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        /// <summary>
        /// Creates an object with no parent; nothing in this constructor sets a parent or registers
        /// the object anywhere.
        /// </summary>
        public MaintCatMaintP() {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// managed objects. A null pMo throws, at the latest at the AddManagedObject call.
        /// </summary>
        public MaintCatMaintP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so all nine bits end up set. The next Dirty write then emits
        /// the five settable fields, dn, rn, status and the extra properties. The read-only fields
        /// stay out, because WriteXml writes them only for All.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only the three listed words pass, and matching is case-sensitive. The DataAnnotations
        /// regular-expression check treats null and the empty string as valid, so both are accepted
        /// here and still set the dirty bit.
        /// </summary>
        [RegularExpression("^(defaultValue|triggered|untriggered)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // Validation runs before the bit and the field change. A rejected value throws
                // ValidationException and leaves both the field and dirtyMask0 as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                // ORs in this field's bit so that earlier changes stay marked; nothing in this
                // class clears a bit once set.
                this.dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        /// <summary>
        /// Has no setter and is protected internal; only LoadFromXml fills it, and only a write
        /// with option All emits it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from letters, digits, space and the listed punctuation.
        /// Characters such as '=', '&lt;', '&gt;', quotes, '[' or '^' are rejected, so "a=b" throws
        /// in the setter.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // A 129-character string fails the {0,128} bound here and throws before the mask
                // or the field is touched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// LcOwn, ModTs, MonPolDn, SeqNum, TriggerTime and Uid have getters only. Their values come
        /// from LoadFromXml and are written back only when the option is All.
        /// </summary>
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

        /// <summary>
        /// Allows at most 64 characters drawn from letters, digits, '-', '.', ':' and '_'. A space
        /// or '/' is rejected, so "pol 1" throws.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // The member name passed to the context must match the property name, or the
                // validator cannot find the pattern attribute to apply.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Accepts exactly one of the four listed words, case-sensitively; "NotifyNever" with a
        /// capital N fails.
        /// </summary>
        [RegularExpression("^(defaultValue|notifyAlwaysBetweenSets|notifyNever|notifyOnlyOnFailures)$")]
        public string NotifCond {
            get {
                return this.notifCond;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NotifCond" });
                this.dirtyMask0 |= FLD_MASK0_NOTIFCOND;
                this.notifCond = value;
            }
        }

        /// <summary>
        /// The four words accepted here are the same four that RunModeMeta lists further down.
        /// </summary>
        [RegularExpression("^(defaultValue|pauseAlwaysBetweenSets|pauseNever|pauseOnlyOnFailures)$")]
        public string RunMode {
            get {
                return this.runMode;
            }
            set {
                // A rejected value throws before bit 256 is set, so a failed assignment never
                // shows up in a Dirty write.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "RunMode" });
                this.dirtyMask0 |= FLD_MASK0_RUNMODE;
                this.runMode = value;
            }
        }

        public string SeqNum {
            get {
                return this.seqNum;
            }
        }

        public string TriggerTime {
            get {
                return this.triggerTime;
            }
        }

        /// <summary>
        /// Holds the value parsed from the uid attribute; it stays 0 when that attribute is absent
        /// or fails to parse.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Only appends to the inherited child list. It does not call SetParentManagedObject on mo,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies this class's element name; callers that need a different element name use the
        /// overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "maintCatMaintP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object with no dirty bits writes nothing at all, not even an empty
            // element, so its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Settable fields follow one rule: they are written for any option other than Dirty,
            // and under Dirty only if their bit is set. For example, after setting only Name, bit
            // 64 is the only one of this class's field bits set, so name is the only one of the
            // five that appears.
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & FLD_MASK0_ADMINST))
                w.WriteAttributeString("adminSt", this.adminSt);
            // Read-only fields are written only for All, never under Dirty, even after MarkDirty
            // sets every bit.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))
                w.WriteAttributeString("descr", this.descr);
            // Bit 1 gates dn. It has no named constant in this class but is included in FLD_MASK0
            // = 511.
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & 1u)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
                w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & FLD_MASK0_NOTIFCOND))
                w.WriteAttributeString("notifCond", this.notifCond);
            // When rn is empty but dn is known, rn is derived by stripping dn up to its last '/'
            // that is not inside square brackets. The balancing groups count '[' and ']', and
            // (?(d)(?!)) rejects a cut while a bracket is open. For example, dn
            // "uni/fabric/x[a/b]" gives "x[a/b]", not "b]". The derived value is written out but
            // not stored back into rn.
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & 2u))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & FLD_MASK0_RUNMODE))
                w.WriteAttributeString("runMode", this.runMode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqNum", this.seqNum);
            // Bit 4 gates status, which lives in the base class.
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & 4u))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("triggerTime", this.triggerTime);
            // Skips uid when xtraProperty already holds a "Uid" key, which happens when the uid
            // attribute failed to parse on load. The raw text is then written by the
            // extra-property loop instead, so the attribute does not appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString((ushort)this.uid));
            if ((option != WriteXmlOption.Dirty) || 0 != (this.dirtyMask0 & 8u)) {
                // These are attributes that LoadFromXml did not recognise, gated as a group by bit
                // 8. Each key was stored through Utils.FirstCharUpper and is written back through
                // Utils.FirstCharLower.
                foreach (string xtraProp in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
            }
            // Children are written inside this element, using the same option, before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on the element's start tag. It consumes the element's attributes and, for a
        /// non-empty element, everything up to its end tag, creating one child per nested element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes because XmlReader.IsEmptyElement is
            // false once the reader sits on an attribute. Reading it later would send an empty
            // element into the child loop over its siblings.
            bool _isEmptyElement = r.IsEmptyElement;
            // The handle is set before the children load, and the same Acihandle is passed on to
            // each child below.
            SetHandle(Acihandle);

            // Values are stored without the setter checks and without touching dirtyMask0, so
            // loading adds no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                                                            switch (r.Name) {
                                                                case "adminSt":
                                                                    this.adminSt = r.Value;
                                                                    break;
                                                                case "childAction":
                                                                    this.childAction = r.Value;
                                                                    break;
                                                                case "descr":
                                                                    this.descr = r.Value;
                                                                    break;
                                                                case "dn":
                                                                    this.dn = r.Value;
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
                                                                case "name":
                                                                    this.name = r.Value;
                                                                    break;
                                                                case "notifCond":
                                                                    this.notifCond = r.Value;
                                                                    break;
                                                                case "rn":
                                                                    // The derivation works only if dn was read earlier
                                                                    // in the same element. When an empty rn attribute
                                                                    // comes before dn, this.dn may still be empty and rn
                                                                    // stays empty.
                                                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                                                    break;
                                                                case "runMode":
                                                                    this.runMode = r.Value;
                                                                    break;
                                                                case "seqNum":
                                                                    this.seqNum = r.Value;
                                                                    break;
                                                                case "status":
                                                                    this.status = r.Value;
                                                                    break;
                                                                case "triggerTime":
                                                                    this.triggerTime = r.Value;
                                                                    break;
                                                                case "uid":
                                                                    // Non-numeric text or a number above 65535, such as
                                                                    // "70000", makes XmlConvert.ToUInt16 throw. The
                                                                    // catch then keeps the raw text in xtraProperty
                                                                    // under "Uid", and the uid field is left unchanged.
                                                                    this.uid = XmlConvert.ToUInt16(r.Value);
                                                                    break;
                                                            default:
                                                                // Unknown attributes are stored under a key passed
                                                                // through Utils.FirstCharUpper. If Add throws, for
                                                                // example on a key already present, the catch below
                                                                // stores the value through the indexer instead.
                                                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                                                break;
                                                            }
                                                        }
                catch {
                    // This is the fallback for any exception in the switch: the value is kept as
                    // an extra property, replacing any existing entry, so one bad attribute does
                    // not stop the rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (_isEmptyElement) return;
            while (r.Read()) {
                // The first end tag met at this level is this element's own, because each nested
                // element is consumed by its child's LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, comments and whitespace between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                                {
                                    // The element name chooses the class to create. The child is
                                    // added to the list before it loads, and its own LoadFromXml
                                    // consumes its contents up to its end tag.
                                    AciBase _mo = ClassFactory.CreateObject(r.Name);
                                    child.Add(_mo);
                                    _mo.LoadFromXml(r, Acihandle);
                                }
            }
        }
                /// <summary>
                /// Returns a fixed parent path regardless of the object's fields; string.Format
                /// with no arguments returns the text unchanged.
                /// </summary>
                public string MakePDn() {
                         return string.Format("uni/fabric");
                }

                                /// <summary>
                                /// Holds the same two names as the privilege list passed to Meta
                                /// below.
                                /// </summary>
                                public static string[] AccessPrivilege = {"admin", "fabric-protocol-util"};

                        /// <summary>
                        /// The enumeration lists the same three words as the AdminSt setter
                        /// pattern. The access type is ReadWrite, matching a property that has a
                        /// setter.
                        /// </summary>
                        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
                            "AdminSt",
                            "adminSt",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "defaultValue",
                                "triggered",
                                "untriggered",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Carries the Descr pattern without the ^ and $ anchors used on the property
            /// attribute.
            /// </summary>
            public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                            "Descr",
                            "descr",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Dn, MonPolDn and Rn pass 0u and 256u in these argument positions, where the other
            /// properties in this class pass null.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                            "Dn",
                            "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Lists six values even though LcOwn has no setter; LoadFromXml stores whatever text
            /// arrives without checking this list.
            /// </summary>
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                            "LcOwn",
                            "lcOwn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "defaultValue",
                                "implicit",
                                "local",
                                "policy",
                                "replica",
                                "resolveOnBehalf",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Supplies both a timestamp pattern and the words defaultValue and never. The loader
            /// stores modTs as plain text without applying either.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                            "ModTs",
                            "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[]{
                                "defaultValue",
                                "never",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                            "MonPolDn",
                            "monPolDn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Carries the Name pattern without the anchors; the 64-character bound is the same.
            /// </summary>
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                            "Name",
                            "name",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            "[\\-\\.:_a-zA-Z0-9]{0,64}",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// The same four words are enforced by the NotifCond setter's pattern.
            /// </summary>
            public static readonly AciPropertyMeta NotifCondMeta = new AciPropertyMeta(
                            "NotifCond",
                            "notifCond",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "defaultValue",
                                "notifyAlwaysBetweenSets",
                                "notifyNever",
                                "notifyOnlyOnFailures",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Rn, Dn and Status are described here even though their fields belong to the base
            /// class.
            /// </summary>
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                            "Rn",
                            "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// These four words are the only values the RunMode setter accepts.
            /// </summary>
            public static readonly AciPropertyMeta RunModeMeta = new AciPropertyMeta(
                            "RunMode",
                            "runMode",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "defaultValue",
                                "pauseAlwaysBetweenSets",
                                "pauseNever",
                                "pauseOnlyOnFailures",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Its enumeration holds the single word defaultValue.
            /// </summary>
            public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta(
                            "SeqNum",
                            "seqNum",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "defaultValue",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// The pattern allows up to three comma-separated words from created, modified and
            /// deleted, such as "created,modified", and it also matches an empty string. The entry
            /// is ReadWrite, although this class declares no Status property.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                            "Status",
                            "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Uses the same timestamp pattern as ModTsMeta but has no named values.
            /// </summary>
            public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta(
                            "TriggerTime",
                            "triggerTime",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// This is the only entry typed ushort, matching the uid field.
            /// </summary>
            public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
                            "Uid",
                            "uid",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );

        /// <summary>
        /// Ties together the class name, the element name "maintCatMaintP" used by WriteXml, the
        /// string "catmaintpol", five allowed child class names, the privileges and fourteen
        /// property entries. The properties are in alphabetical order, the same order in which
        /// WriteXml emits attributes. ChildAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                            "MaintCatMaintP",
                            "maintCatMaintP",
                            "catmaintpol",
                            _VersionMeta.Version102j,
                            AciMoMeta.AccessType.InputOutput,
                            new string[] {
                                    "FaultCounts",
                                    "HealthInst",
                                    "MaintRsPolCatalogScheduler",
                                    "MaintRtAecatmaintp",
                                    "TrigRsTriggerable",
                                    },
                            new string[] {
                                    "admin",
                                    "fabric-protocol-util",
                                    },
                      new AciPropertyMeta[] {
                                    AdminStMeta,
                                    DescrMeta,
                                    DnMeta,
                                    LcOwnMeta,
                                    ModTsMeta,
                                    MonPolDnMeta,
                                    NameMeta,
                                    NotifCondMeta,
                                    RnMeta,
                                    RunModeMeta,
                                    SeqNumMeta,
                                    StatusMeta,
                                    TriggerTimeMeta,
                                    UidMeta,
                                    }
            );
    }
// End of model-class MaintCatMaintP
    public class MaintCatUpgJob : ManagedObject {
        /// <summary>
        /// Backing fields of a class with getters only; values enter only through LoadFromXml and
        /// leave only on a full write.
        /// </summary>
        private string childAction;
        private string creationDate;
        private string desiredVersion;
        private string endDate;
        private string iUrl;
        private string lcOwn;
        private string modTs;
        private string scheduler;
        private string startDate;
        private string upgradeStatus;
        /// <summary>
        /// Covers only the four base-level bits 1+2+4+8; no field bits are defined because nothing
        /// here can be set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public MaintCatUpgJob() {
        }

        /// <summary>
        /// Links both ways like the matching MaintCatMaintP constructor; a null pMo throws, at the
        /// latest at AddManagedObject.
        /// </summary>
        public MaintCatUpgJob(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets those four bits, but WriteXml here tests no mask bits at all. Under Dirty, a dirty
        /// object yields an element with no attributes, followed by its children.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string CreationDate {
            get {
                return this.creationDate;
            }
        }

        public string DesiredVersion {
            get {
                return this.desiredVersion;
            }
        }

        public string EndDate {
            get {
                return this.endDate;
            }
        }

        public string IUrl {
            get {
                return this.iUrl;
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

        public string Scheduler {
            get {
                return this.scheduler;
            }
        }

        public string StartDate {
            get {
                return this.startDate;
            }
        }

        public string UpgradeStatus {
            get {
                return this.upgradeStatus;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "maintCatUpgJob", option);
        }
        /// <summary>
        /// Every attribute, including dn, rn and status, is written only for All; any other option
        /// gives the bare element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty produces no element, and its children are
            // skipped too.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("creationDate", this.creationDate);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("desiredVersion", this.desiredVersion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endDate", this.endDate);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("iUrl", this.iUrl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            // This is the same rn derivation as in MaintCatMaintP: dn is cut after its last '/'
            // outside square brackets when rn is empty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("scheduler", this.scheduler);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startDate", this.startDate);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("upgradeStatus", this.upgradeStatus);
            // Children are written with the same option, so under Dirty each child applies its own
            // dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the same way as MaintCatMaintP.LoadFromXml, but there is no numeric
        /// conversion here, so every known attribute is stored as raw text.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be captured before MoveToNextAttribute, because IsEmptyElement is false
            // once the reader sits on an attribute.
            bool _isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                                                            switch (r.Name) {
                                                                case "childAction":
                                                                    this.childAction = r.Value;
                                                                    break;
                                                                case "creationDate":
                                                                    this.creationDate = r.Value;
                                                                    break;
                                                                case "desiredVersion":
                                                                    this.desiredVersion = r.Value;
                                                                    break;
                                                                case "dn":
                                                                    this.dn = r.Value;
                                                                    break;
                                                                case "endDate":
                                                                    this.endDate = r.Value;
                                                                    break;
                                                                case "iUrl":
                                                                    this.iUrl = r.Value;
                                                                    break;
                                                                case "lcOwn":
                                                                    this.lcOwn = r.Value;
                                                                    break;
                                                                case "modTs":
                                                                    this.modTs = r.Value;
                                                                    break;
                                                                case "rn":
                                                                    // This depends on dn having been read earlier in the
                                                                    // element; an empty rn read before dn stays empty.
                                                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                                                    break;
                                                                case "scheduler":
                                                                    this.scheduler = r.Value;
                                                                    break;
                                                                case "startDate":
                                                                    this.startDate = r.Value;
                                                                    break;
                                                                case "status":
                                                                    this.status = r.Value;
                                                                    break;
                                                                case "upgradeStatus":
                                                                    this.upgradeStatus = r.Value;
                                                                    break;
                                                            default:
                                                                // Unknown attributes are kept so that a full write
                                                                // can emit them again; a failed Add falls through to
                                                                // the indexer in the catch.
                                                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                                                break;
                                                            }
                                                        }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag to stop the loop, so it must return here.
            if (_isEmptyElement) return;
            while (r.Read()) {
                // The first end tag met at this level is this element's own; each nested element
                // is consumed by its child's LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                                {
                                    // ClassFactory chooses the child class from the element name,
                                    // and the child receives the same handle.
                                    AciBase _mo = ClassFactory.CreateObject(r.Name);
                                    child.Add(_mo);
                                    _mo.LoadFromXml(r, Acihandle);
                                }
            }
        }
                /// <summary>
                /// Returns a fixed parent path that does not depend on any field of the object.
                /// </summary>
                public string MakePDn() {
                         return string.Format("sys/catfwstatuscont");
                }

                                /// <summary>
                                /// Lists only "admin", matching the single privilege passed to Meta
                                /// below.
                                /// </summary>
                                public static string[] AccessPrivilege = {"admin"};

                        /// <summary>
                        /// CreationDate, EndDate, ModTs and StartDate share one timestamp pattern;
                        /// the loader stores them as text without applying it.
                        /// </summary>
                        public static readonly AciPropertyMeta CreationDateMeta = new AciPropertyMeta(
                            "CreationDate",
                            "creationDate",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// DesiredVersion and IUrl pass 512u in the positions where Dn and Rn pass 256u.
            /// </summary>
            public static readonly AciPropertyMeta DesiredVersionMeta = new AciPropertyMeta(
                            "DesiredVersion",
                            "desiredVersion",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            512u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                            "Dn",
                            "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta EndDateMeta = new AciPropertyMeta(
                            "EndDate",
                            "endDate",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta IUrlMeta = new AciPropertyMeta(
                            "IUrl",
                            "iUrl",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            512u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                            "LcOwn",
                            "lcOwn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "defaultValue",
                                "implicit",
                                "local",
                                "policy",
                                "replica",
                                "resolveOnBehalf",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                            "ModTs",
                            "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[]{
                                "defaultValue",
                                "never",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                            "Rn",
                            "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256u,
                            (string)null,
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Uses the same character set as Name in MaintCatMaintP but is capped at 16
            /// characters.
            /// </summary>
            public static readonly AciPropertyMeta SchedulerMeta = new AciPropertyMeta(
                            "Scheduler",
                            "scheduler",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "[\\-\\.:_a-zA-Z0-9]{0,16}",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta StartDateMeta = new AciPropertyMeta(
                            "StartDate",
                            "startDate",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                            "Status",
                            "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[0],
                            new string[]{
                                "0-4294967295",
                                }
                        );
            /// <summary>
            /// Lists five words; upgradeStatus is loaded as plain text without checking them.
            /// </summary>
            public static readonly AciPropertyMeta UpgradeStatusMeta = new AciPropertyMeta(
                            "UpgradeStatus",
                            "upgradeStatus",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            (string)null,
                            new string[]{
                                "completenok",
                                "completeok",
                                "defaultValue",
                                "notscheduled",
                                "scheduled",
                                },
                            new string[]{
                                "0-4294967295",
                                }
                        );

        /// <summary>
        /// Declared OutputOnly, with an empty child class list, one privilege and twelve property
        /// entries in alphabetical order; ChildAction again has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                            "MaintCatUpgJob",
                            "maintCatUpgJob",
                            "catupgjob",
                            _VersionMeta.Version102j,
                            AciMoMeta.AccessType.OutputOnly,
                            new string[] {
                                    },
                            new string[] {
                                    "admin",
                                    },
                      new AciPropertyMeta[] {
                                    CreationDateMeta,
                                    DesiredVersionMeta,
                                    DnMeta,
                                    EndDateMeta,
                                    IUrlMeta,
                                    LcOwnMeta,
                                    ModTsMeta,
                                    RnMeta,
                                    SchedulerMeta,
                                    StartDateMeta,
                                    StatusMeta,
                                    UpgradeStatusMeta,
                                    }
            );
    }
// End of model-class MaintCatUpgJob
}// Namespace closing
