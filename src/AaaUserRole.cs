/*
 * Holds one managed-object node named "role-" plus its name, carrying a description, owner fields
 * and a privilege type, and moves it to and from XML. Settable properties validate against their
 * regex attribute before marking a bit in dirtyMask0. WriteXml's Dirty option uses those bits to
 * send only changed attributes, while All adds the read-only lcOwn, modTs, childAction and uid.
 * LoadFromXml fills fields directly from attributes and stores unknown or unparsable ones in
 * xtraProperty. It recurses into child elements through ClassFactory, and each child reads its own
 * subtree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class AaaUserRole : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string privType;
        /// <summary>
        /// Only 0 to 65535 can load here via XmlConvert.ToUInt16; other text ends up in
        /// xtraProperty under the key built from the attribute name.
        /// </summary>
        private UInt16 uid;
        /// <summary>
        /// Bits 1, 2, 4 and 8 are used by the writer for dn, rn, status and extras, so this class's
        /// fields begin at 16.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_PRIVTYPE = 256u;
        /// <summary>
        /// The sum of all nine bits from 1 to 256.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        public AaaUserRole() {
        }
        /// <summary>
        /// Sets the parent and registers with it in one step; a null pMo fails by the
        /// AddManagedObject call at the latest.
        /// </summary>
        public AaaUserRole(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the mask, so the next Dirty write sends every settable attribute regardless of
        /// what was changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // A ValidationException here stops before the dirty bit or field changes. Null and
                // empty values are not checked by RegularExpressionAttribute and always pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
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
        /// <summary>
        /// One leading letter and up to 31 more letters, digits or any of _ . -, so at most 32
        /// characters. For example, "ops-admin" passes, while "1ops" fails on its first character.
        /// </summary>
        [RegularExpression("^[a-zA-Z][a-zA-Z0-9_.-]{0,31}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Changing the name also changes what MakeRn returns, since the rn is built from
                // it.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        /// <summary>
        /// Only these three words pass, case-sensitively, besides null or empty.
        /// </summary>
        [RegularExpression("^(defaultValue|readPriv|writePriv)$")]
        public string PrivType {
            get {
                return this.privType;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PrivType" });
                dirtyMask0 |= FLD_MASK0_PRIVTYPE;
                this.privType = value;
            }
        }
        public UInt16 Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Adds to the child list without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "aaaUserRole", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object produces no element at all in Dirty mode, and its children are
            // not visited.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only fields such as this one go out only under All.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIVTYPE) != 0)) {
                w.WriteAttributeString("privType", this.privType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) {
                // With no rn set, it is taken from dn by dropping everything up to the last slash
                // that is not inside brackets. For example,
                // "uni/userext/user-x/userdomain-all/role-ops" gives "role-ops".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when an unparsable uid was kept as an extra property, so that raw value is
            // written once by the loop below rather than alongside a 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Every extra key is written when bit 8 is set, not just the ones that changed.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Writes child elements before closing this one, passing the same option down.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, which moves the reader to attribute nodes where
            // IsEmptyElement is false.
            bool IsEmptyElement = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child loaded below.
            this.SetHandle(Acihandle);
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
                        case "name":
                        this.name = r.Value;
                        break;
                        case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                        case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                        case "privType":
                        this.privType = r.Value;
                        break;
                        case "rn":
                        // dn has to appear before rn among the attributes for an empty rn to be
                        // derived; otherwise the empty value is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "uid":
                        // Bad or out-of-range text throws here and is caught below, leaving uid at
                        // its previous value.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Add throws on a key already present, which the catch below turns into an
                        // overwrite.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Also keeps attributes whose typed parse failed, so their text survives a
                    // round trip.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here; reading further would walk into sibling nodes.
            if (IsEmptyElement) {
                return;
            }
            // Text, comments and whitespace between children are skipped; only elements create
            // objects.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class, and the child consumes its own subtree
                // before control returns.
                var child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Uses the current name; for example, name "ops" gives "role-ops", and a null name
            // gives "role-".
            return string.Format("role-{0}",this.name);
        }
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Not the same array instance as the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin" };
        // MO Properties
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// Marked Naming here, matching MakeRn's use of the name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z][a-zA-Z0-9_.-]{0,31}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// The three values the PrivType regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta PrivTypeMeta = new AciPropertyMeta("PrivType", "privType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "readPriv", "writePriv", }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// Up to three of created, modified or deleted joined by commas, or empty.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// The "role-{name}" pattern mirrors MakeRn's format. The property array lists all eleven
        /// metas above, and only FaultDelegate is named in the class list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaUserRole", "aaaUserRole", "role-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrivTypeMeta, RnMeta, StatusMeta, UidMeta });
    }
}
