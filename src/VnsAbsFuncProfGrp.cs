/*
 * Holds one group node of the object tree, identified by its name, and reads it from or writes it
 * to one XML element. MakeRn builds absFuncProfGrp-{name}, and MakePDn returns absFuncProfContr,
 * which is the fixed rn of the container class whose Meta lists this class as a child. LoadFromXml
 * fills the fields from attributes, keeps unknown or unparsable ones in xtraProperty and loads
 * nested elements as children. Setters validate and then mark bits in dirtyMask0, and WriteXml
 * uses those bits to limit output in Dirty mode.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    public class VnsAbsFuncProfGrp : ManagedObject {
        /// <summary>
        /// The fields without setters (childAction, lcOwn, modTs, monPolDn, uid) change only
        /// through LoadFromXml.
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
        /// Writable fields use bits 0x10 to 0x80. WriteXml uses 1u, 2u, 4u and 8u for dn, rn,
        /// status and extra properties, so 0xFF marks all eight.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0 = 0xFFu;

        public static string[] AccessPrivilege = {
            "admin",
            "nw-svc-policy"
        };
        public VnsAbsFuncProfGrp() {}

        /// <summary>
        /// Links the parent before adding this object to it. A null pMo fails on the
        /// AddManagedObject call.
        /// </summary>
        public VnsAbsFuncProfGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Replaces the mask instead of adding to it, so every masked attribute counts as changed
        /// for the next Dirty write.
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
                // A value outside the pattern throws ValidationException before the bit or the
                // field changes. For example "x<y" is rejected because '<' is not allowed.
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


        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Unlike the container's Name, this one needs at least one character because
                // MakeRn puts it in the rn. Both "" and a 65-character name throw.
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
                // Validates first, so a failed check leaves ownerKey and its dirty bit unchanged.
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
                // Allows the Descr character set but caps length at 64 characters.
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
        /// Adds mo to the children without setting its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the element name vnsAbsFuncProfGrp, the XML name given in Meta.
            WriteXml(w, "vnsAbsFuncProfGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returns early in Dirty mode when IsDirty returns false, so an unchanged group leaves
            // no element behind.
            if (WriteXmlOption.Dirty == option && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // All mode writes every attribute. Dirty mode writes only the masked attributes whose
            // bit is set. Any other option writes the masked attributes and skips childAction,
            // lcOwn, modTs, monPolDn and uid.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfGrp.FLD_MASK0_DESCR)) {
                w.WriteAttributeString("descr", this.descr);
            }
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
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfGrp.FLD_MASK0_NAME)) {
                w.WriteAttributeString("name", this.name);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfGrp.FLD_MASK0_OWNERKEY)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & VnsAbsFuncProfGrp.FLD_MASK0_OWNERTAG)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // When rn is empty and dn is not, rn comes from dn. The pattern counts '[' and ']'
            // with a balancing group and removes everything up to the last '/' outside brackets.
            // For example "uni/x/absFuncProfGrp-g1" yields "absFuncProfGrp-g1", and a slash inside
            // "[a/b]" is never a cut point.
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 2u)) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)
                    && !string.IsNullOrEmpty(this.dn)
                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 4u)) {
                w.WriteAttributeString("status", this.status);
            }
            // Leaves uid to the extra-property loop when a failed parse has stored its raw text
            // under Uid, which avoids a second uid attribute.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (WriteXmlOption.Dirty != option || 0 != (this.dirtyMask0 & 8u)) {
                // Writes each stored extra property, with names passed through
                // Utils.FirstCharLower.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Child elements go inside this element and use the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first because the attribute loop moves the reader off the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are read in document order, and each one is wrapped in its own try block.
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
                            // This falls back to dn only if the dn attribute came earlier in the
                            // element; an empty rn seen first stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value)
                                && !string.IsNullOrEmpty(this.dn)
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value that is not a whole number or is above 65535 throws, and the
                            // text is then kept as the Uid extra property.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // A repeated key makes Add throw; the catch block below then
                            // overwrites the entry, so the later value is kept.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Keeps the raw value of any attribute whose handling threw, under its
                    // capitalized name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing element, which has no child nodes or end tag.
            if (empty)
                return;
            // Loops until the end tag of this element. Every other non-element node is skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Creates the child from its element name, adds it, then lets it read its own
                // attributes and subtree with the same handle.
                AciBase c = ClassFactory.CreateObject(r.Name);
                this.child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from name, so a name of "g1" gives "absFuncProfGrp-g1". A null name gives
        /// "absFuncProfGrp-" because string.Format writes null as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("absFuncProfGrp-{0}", this.name);
        }

        /// <summary>
        /// Returns the container's fixed rn, absFuncProfContr.
        /// </summary>
        public string MakePDn() {
            var rn = string.Format("absFuncProfContr");
            return rn;
        }

        /// <summary>
        /// These metas repeat each property's XML name, type, access and pattern, the last being
        /// the setter regex without anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name has Naming access here, and its pattern needs one to 64 characters, which matches
        /// the {name} part of the rn format in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status may hold up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta gives the rn format absFuncProfGrp-{name}, the child classes, VnsAbsFuncProf among
        /// them, the privileges and the property metas listed above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsFuncProfGrp", "vnsAbsFuncProfGrp", "absFuncProfGrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{@"FaultCounts",@"FaultDelegate",@"HealthInst",@"VnsAbsFuncProf"}, new string[]{@"admin",@"nw-svc-policy"}, new AciPropertyMeta[] { VnsAbsFuncProfGrp.DescrMeta, VnsAbsFuncProfGrp.DnMeta, VnsAbsFuncProfGrp.LcOwnMeta, VnsAbsFuncProfGrp.ModTsMeta, VnsAbsFuncProfGrp.MonPolDnMeta, VnsAbsFuncProfGrp.NameMeta, VnsAbsFuncProfGrp.OwnerKeyMeta, VnsAbsFuncProfGrp.OwnerTagMeta, VnsAbsFuncProfGrp.RnMeta, VnsAbsFuncProfGrp.StatusMeta, VnsAbsFuncProfGrp.UidMeta }
        );
    }
} // Calranex.Aci
