/*
 * Holds one container node of an object tree in plain string and number fields, and reads it from
 * or writes it to one XML element. LoadFromXml copies the known attributes into fields and keeps
 * any other attribute in xtraProperty. It also builds a child object through ClassFactory for each
 * nested element and loads it recursively. WriteXml reverses this and recurses into the children
 * through childWriteXml. Each writable property checks its value against the regex on the property
 * and then sets a bit in dirtyMask0, which WriteXml reads in Dirty mode so it emits only the
 * changed attributes.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    public class VnsAbsFuncProfContr : ManagedObject {
        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid have no setter in this class; only
        /// LoadFromXml fills them.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        /// <summary>
        /// These are the dirtyMask0 bits for the four writable fields. WriteXml also tests 1u for
        /// dn, 2u for rn, 4u for status and 8u for the extra properties, so FLD_MASK0 (0xFF) covers
        /// all eight bits.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0 = 0xFFu;

        /// <summary>
        /// These are the same privileges that Meta receives as its second string array.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "nw-svc-policy"
        };
        public VnsAbsFuncProfContr() {}

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection. pMo is dereferenced, so it must not be null.
        /// </summary>
        public VnsAbsFuncProfContr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Assigns every bit at once instead of OR-ing one in. A later WriteXml in Dirty mode then
        /// emits descr, dn, name, ownerKey, ownerTag, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }


        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Validation runs before the mask bit and the field change, so a rejected value
                // throws ValidationException and leaves both as they were. Up to 128 characters
                // from the listed set pass; for example "a=b" fails because '=' is not in the set,
                // while a null value passes the regex check.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }


        /// <summary>
        /// This flag signifies whether the configuration is created explicitly by user or default configuration or resolved through relationship
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }


        /// <summary>
        /// This is the time when the object got created or last modified
        /// </summary>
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


        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // This Name accepts zero to 64 letters, digits, '-', '.', ':' or '_'. An empty
                // string passes, and "web 01" throws because of the space.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }


        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                // Follows the same order as Descr: validate, set the OwnerKey bit, then store the
                // value.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }


        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                // OwnerTag accepts the same character set as Descr but allows only up to 64
                // characters.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }


        public ushort Uid {
            get {
                return this.uid;
            }
        }


        /// <summary>
        /// Only appends mo to the child list. Unlike the parent constructor, it sets no parent link
        /// on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name vnsAbsFuncProfContr matches the XML name given in Meta.
            WriteXml(w, "vnsAbsFuncProfContr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, when IsDirty returns false, nothing at all is written, not even an
            // empty element.
            if (WriteXmlOption.Dirty == option && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid are written only in All mode. The masked
            // attributes are written in every mode except Dirty, and in Dirty mode only when their
            // bit is set.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfContr.FLD_MASK0_DESCR)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1u stands for dn; this class has no named constant for it.
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 1u)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfContr.FLD_MASK0_NAME)) {
                w.WriteAttributeString("name", this.name);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfContr.FLD_MASK0_OWNERKEY)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfContr.FLD_MASK0_OWNERTAG)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // An empty rn is derived from dn by a match up to the last slash. For example, dn
            // "a/b/c" gives rn "c". When both are empty, rn is written as it is.
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 2u)) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)
                    && !string.IsNullOrEmpty(this.dn)
                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 4u)) {
                w.WriteAttributeString("status", this.status);
            }
            // uid is skipped when xtraProperty already has a Uid key, which LoadFromXml creates
            // when the uid text fails to parse. The raw text is then written by the loop below, so
            // the uid attribute is not written twice.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 8u)) {
                // Extra properties follow status in the dictionary's key order, and each name
                // passes through Utils.FirstCharLower.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where it would report false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try block, so one bad value does not stop
            // the others from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only if dn was read already, that is, when the
                            // dn attribute comes before rn. Otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value)
                                && !string.IsNullOrEmpty(this.dn)
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, for example "70000". The catch block then keeps that text
                            // under Uid.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws when the key already exists, so the catch block turns a
                            // repeated key into an overwrite and the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in the switch ends up here, and the raw text is kept under the
                    // capitalized attribute name, so no attribute that was read is dropped.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (empty)
                return;
            // Reads until this element's end tag. This works because a child's LoadFromXml
            // consumes its own subtree, as this class's own does, so the next EndElement seen here
            // closes this element. Text, whitespace and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the child type. The child joins the list before it
                // loads and gets the same handle.
                AciBase c = ClassFactory.CreateObject(r.Name);
                this.child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" and reads no field.
        /// </summary>
        public string MakePDn() {
            var rn = string.Format("None");
            return rn;
        }

        /// <summary>
        /// Each property meta gives one property's name, XML attribute, type, access and pattern.
        /// The patterns here are the setter regexes without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ModTsMeta lists defaultValue and never as named values, and its pattern takes
        /// year-month-dayThh:mm:ss with optional three-digit milliseconds and an optional +hh:mm
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta gives the XML element name and the fixed rn absFuncProfContr. It lists the child
        /// classes this object may hold, VnsAbsFuncProfGrp among them, along with the same
        /// privileges as AccessPrivilege and the property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsFuncProfContr", "vnsAbsFuncProfContr", "absFuncProfContr", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{@"FaultCounts",@"FaultDelegate",@"HealthInst",@"VnsAbsFuncProfGrp"}, new string[]{@"admin",@"nw-svc-policy"}, new AciPropertyMeta[] { VnsAbsFuncProfContr.DescrMeta, VnsAbsFuncProfContr.DnMeta, VnsAbsFuncProfContr.LcOwnMeta, VnsAbsFuncProfContr.ModTsMeta, VnsAbsFuncProfContr.MonPolDnMeta, VnsAbsFuncProfContr.NameMeta, VnsAbsFuncProfContr.OwnerKeyMeta, VnsAbsFuncProfContr.OwnerTagMeta, VnsAbsFuncProfContr.RnMeta, VnsAbsFuncProfContr.StatusMeta, VnsAbsFuncProfContr.UidMeta }
        );
    }
} // Calranex.Aci
