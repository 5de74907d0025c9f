/*
 * Models a rule object whose rn is built from objectDn and domain, and reads and writes it as XML.
 * The writable properties check input against their RegularExpression attributes and then set a
 * bit in dirtyMask0, so that a Dirty-mode WriteXml emits only the changed attributes, while lcOwn,
 * modTs, childAction and uid appear only in full writes. LoadFromXml fills fields directly from
 * attributes without touching the mask, keeps unknown or unparsable ones in xtraProperty, and
 * builds children recursively through ClassFactory. MakeRn and MakePDn give the naming segment and
 * a fixed parent path.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {

    public class AaaRbacRule : ManagedObject {
        #region members
        private string childAction;
        private string descr;
        private string domain;
        private string lcOwn;
        private string modTs;
        private string name;
        private string objectDn;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// A ushort, so LoadFromXml accepts 0 to 65535; anything else is stored in xtraProperty
        /// under 'Uid', which changes how WriteXml emits uid.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Per-field bits start at 0x10; WriteXml tests the lower bits 0x1, 0x2, 0x4 and 0x8
        /// directly for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_DOMAIN = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_OBJECTDN = 0x80u;
        private const uint FLD_MASK0_OWNERKEY = 0x100u;
        private const uint FLD_MASK0_OWNERTAG = 0x200u;
        /// <summary>
        /// All ten bits, 0x1 through 0x200: the four low bits plus the six field bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ffu;
        #endregion members

        #region Constructors
        public AaaRbacRule() {
        }

        public AaaRbacRule(ManagedObject pMo) {
            // The parent link is set first, then this object is registered in the parent's list of
            // managed objects.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public AaaRbacRule(ManagedObject pMo, string objectDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigns the field rather than the ObjectDn property, so no dirty bit is set for
            // objectDn here.
            this.objectDn = objectDn;
        }
        #endregion Constructors

        public override void MarkDirty() {
            // Replaces the mask with every bit, so a following Dirty-mode write emits all
            // attributes that Dirty mode can write, including dn, rn, status and the extra
            // properties.
            dirtyMask0 = FLD_MASK0;
        }

        #region Functions

        #region Setters/Getters
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Validator.ValidateProperty checks the value against this pattern and throws
        /// ValidationException on a mismatch before the mask or field changes, so a rejected value
        /// leaves the object as it was; null passes, since RegularExpressionAttribute treats it as
        /// valid.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                Validator.ValidateProperty(value,
                        new ValidationContext(this, null, null) { MemberName = "Descr" });
                // OR-ing keeps the bits already set by other setters or by MarkDirty.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// One to sixteen of the listed characters; the value also forms the tail of the rn that
        /// MakeRn builds.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Domain {
            get {
                return domain;
            }
            set {
                Validator.ValidateProperty(value,
                        new ValidationContext(this, null, null) { MemberName = "Domain" });
                dirtyMask0 |= FLD_MASK0_DOMAIN;
                domain = value;
            }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value,
                        new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Takes any value without validation and sets bit 0x80; the value becomes the bracketed
        /// part of MakeRn's result.
        /// </summary>
        public string ObjectDn {
            get {
                return objectDn;
            }
            set {
                dirtyMask0 |= FLD_MASK0_OBJECTDN;
                objectDn = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value,
                        new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value,
                        new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Has no setter; only LoadFromXml assigns uid.
        /// </summary>
        public ushort Uid {
            get { return uid; }
        }
        #endregion Setters/Getters

        /// <summary>
        /// Appends to the inherited child list only; unlike the pMo constructors it sets no parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRbacRule", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object whose IsDirty reports false writes nothing, children
            // included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Each writable attribute is written in any mode other than Dirty, and in Dirty mode
            // only if its bit is set. Example: setting only Descr on a loaded object gives mask
            // 0x10, so a Dirty write (if IsDirty reports the change) emits just descr plus the
            // children.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DOMAIN) != 0)) {
                w.WriteAttributeString("domain", domain);
            }

            // lcOwn and modTs, like childAction, are written only for WriteXmlOption.All and so
            // never in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OBJECTDN) != 0)) {
                w.WriteAttributeString("objectDn", objectDn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) {
                // When rn is empty but dn is set, the regex removes everything up to the last
                // slash outside square brackets, using the balancing group d to track bracket
                // depth. For dn 'uni/rbacdb/rule-[uni/tn-a]-dom-all' the result is
                // 'rule-[uni/tn-a]-dom-all', because the slash inside the brackets cannot end the
                // match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // Skipped when a 'Uid' extra property exists, which happens when LoadFromXml could not
            // parse uid; the loop below then writes that stored text in its place.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Extra properties go out in any non-Dirty mode, and in Dirty mode only when bit 0x8
            // is set, which in this class only MarkDirty does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u) {
                foreach (string property in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }

            // Children follow the attributes, since XmlWriter accepts attributes only before child
            // content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before walking attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Fields are assigned directly, so loading sets no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "domain":
                            domain = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "objectDn":
                            objectDn = r.Value;
                            break;

                        case "ownerKey":
                            ownerKey = r.Value;
                            break;

                        case "ownerTag":
                            ownerTag = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only if dn was already read, so an empty rn
                            // attribute that comes before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised; Add throws on a repeated key, which the catch turns into an
                            // overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Also catches parse failures: uid='70000' overflows ushort, uid keeps its
                    // prior value, and '70000' is stored under 'Uid' for WriteXml to emit in place
                    // of uid.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) return;

            while (r.Read()) {
                // The first end tag met here is this element's own as long as each child's
                // LoadFromXml reads through its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name chooses the class; the child is attached before it loads and
                // then loads with the same handle.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);

                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion WriteXml

        #region Supporting methods
        public override string MakeRn() {
            // For objectDn 'uni/tn-a' and domain 'all' this gives 'rule-[uni/tn-a]-dom-all'; the
            // brackets hold the slash inside objectDn, which the rn regex skips over when cutting
            // rn from dn.
            return string.Format("rule-[{0}]-dom-{1}", objectDn, domain);
        }

        public string MakePDn() {
            // Returns the fixed parent path 'uni/rbacdb'.
            return string.Format("uni/rbacdb");
        }

        #endregion Supporting methods
        #endregion Functions

        #region Metadata
        public static string[] AccessPrivilege = { "aaa", "admin" };
        /// <summary>
        /// The patterns in these descriptors repeat the ones on the setters, without the ^ and $
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DomainMeta = new AciPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ObjectDnMeta = new AciPropertyMeta("ObjectDn", "objectDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the twelve descriptors above with the InputOutput access type, the 'aaa' and
        /// 'admin' privileges and an rn pattern that puts objectDn in brackets, as MakeRn does.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRbacRule", "aaaRbacRule", "rule-{[ObjectDn]}-dom-{domain}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] {DescrMeta,DnMeta,DomainMeta,LcOwnMeta,ModTsMeta,NameMeta,ObjectDnMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta});
        #endregion Metadata
    }
}
