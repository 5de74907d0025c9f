using Calranex.Aci;
using System;
using System.Web;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Client-side model of the authentication realm object. Setters check values against their
    /// patterns and record each change in dirtyMask0, so a Dirty write sends only the fields that
    /// changed.
    /// </summary>
    public class AaaAuthRealm : ManagedObject {
        public AaaAuthRealm() {
            // Default constructor
        }


        /// <summary>
        /// The parent is set before this object is added to it, so the parent already sees a fully
        /// linked child.
        /// </summary>
        public AaaAuthRealm(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// FLD_MASK0 (0x1ff) sets bits 0 to 8. That covers dn, rn, status and the extra properties
        /// (0x1 to 0x8) plus the five settable fields (0x10 to 0x100), so the next Dirty write
        /// sends every writable attribute.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = AaaAuthRealm.FLD_MASK0;
        }

        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// This property defines the expected user role when a user authenticating with this realm does not have a role assigned.
        /// </summary>
        [RegularExpression("^(assign-default-role|defaultValue|no-login)$")]
        public String DefRolePolicy {
            get {
                return this.defRolePolicy;
            }
            set {
                // An invalid value throws ValidationException here, before the mask or field
                // changes, so a rejected assignment leaves the object as it was.
                // RegularExpressionAttribute treats null and empty strings as valid, so both are
                // accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DefRolePolicy" });
                this.dirtyMask0 |= FLD_MASK0_DEFROLEPOLICY;
                this.defRolePolicy = value;
            }
        }

        /// <summary>
        /// The description of the object.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Indicates the source of the policy content, also known as Locally-Owned property definition. The property content has three states that are indicated through Local-Owned field:
        /// Defaults: If the user did not configure the property content, it is set to its defined defaults and the <code>lcOwn</code> field is set to <code>local</code>
        /// Normalization: If the system had to change a property, such as auto-expanding of shortened IP addresses to their full form, the <code>lcOwn</code> field is set to <code>local</code>.
        /// User Configured: If the user had specified value for the property the <code>lcOwn</code> field is marked as <code>local</code>.
        /// The <code>lcOwn</code> values are:
        ///  local: Value is specified locally by the user.
        ///  policy: Value is specified by Policy Resolution using the information model.
        ///  replica: Value is specified by Replica Policy Distribution.
        ///  resolveOnBehalf: Value is specified by Explicit Resolve from an external manager through an API.
        ///  implicit: Value is specified by internal system for handling some internal behavior.
        ///  defaultValue: Value is specified by the property’s defined default and the user has not specified any value.
        /// </summary>
        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// The timestamp of the last modification made to the MO, expressed as YYYY-MM-DDThh:mm:ss.sss+hh:mm
        /// </summary>
        public String ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// This property defines the name associated with the authentication provider.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public String Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// The key for enabling clients to own their data for entity correlation.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        /// <summary>
        /// The tag for enabling clients to own their data for entity correlation.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public String OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// This property defines the user ID used by the system to track user activities. This is important for audit logs.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaAuthRealm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Read-only attributes (childAction, lcOwn, modTs, uid) are written only in All mode,
            // because the controller sets them.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & FLD_MASK0_DEFROLEPOLICY))) {
                w.WriteAttributeString("defRolePolicy", this.defRolePolicy);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & FLD_MASK0_DESCR))) {
                w.WriteAttributeString("descr", this.descr);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & 0x00000001))) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & FLD_MASK0_NAME))) {
                w.WriteAttributeString("name", this.name);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & FLD_MASK0_OWNERKEY))) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & FLD_MASK0_OWNERTAG))) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & 0x00000002))) {
                // If rn is empty but dn is set, the text up to the last slash is removed. For
                // example, dn "uni/userext/authrealm" gives rn "authrealm".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & 0x00000004))) {
                w.WriteAttributeString("status", this.status);
            }

            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // One bit covers all unrecognised attributes, which are written back with their first
            // letter lowered to undo the raising done on load.
            if (WriteXmlOption.Dirty != option || (0 != (this.dirtyMask0 & 0x00000008))) {
                foreach (string tempKey in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(tempKey), this.xtraProperty[tempKey]);
                }
            }
            // Children are written inside this element, so this call must come before
            // WriteEndElement.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Values are assigned to the fields directly, so loading skips validation and leaves
        /// dirtyMask0 unchanged. A freshly loaded object is not dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving through the attributes, because afterwards the
            // reader is positioned on an attribute, not the element.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "childAction" :
                        this.childAction = r.Value; // ChildAction
                        break;
                    case "defRolePolicy" :
                        this.defRolePolicy = r.Value; // DefRolePolicy
                        break;
                    case "descr" :
                        this.descr = r.Value; // Descr
                        break;
                    case "dn" :
                        this.dn = r.Value; // Dn
                        break;
                    case "lcOwn" :
                        this.lcOwn = r.Value; // LcOwn
                        break;
                    case "modTs" :
                        this.modTs = r.Value; // ModTs
                        break;
                    case "name" :
                        this.name = r.Value; // Name
                        break;
                    case "ownerKey" :
                        this.ownerKey = r.Value; // OwnerKey
                        break;
                    case "ownerTag" :
                        this.ownerTag = r.Value; // OwnerTag
                        break;
                    case "rn" :
                        // This fallback works only if dn came earlier in the attribute list. If rn
                        // comes first, dn is still unset here and the empty value is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; // Rn
                        break;
                    case "status" :
                        this.status = r.Value; // Status
                        break;
                    case "uid" :
                        // A value that is not a number, or that is above 65535, throws. The catch
                        // below then stores it as an extra property named "Uid" and leaves uid
                        // unchanged.
                        this.uid = XmlConvert.ToUInt16(r.Value); // Uid
                        break;
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); // Other properties
                        break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                continue;
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) {
                return;
            }
            // The first EndElement reached here closes this element. Each child's LoadFromXml
            // consumes its own end tag, so nested end tags never end this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the class from the element name, and the result is cast to
                // AciBase.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);    
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Combined with MakePDn, this gives the full dn "uni/userext/authrealm".
        /// </summary>
        public override string MakeRn() {
            return "authrealm";
        }

        public string MakePDn() {
            return string.Format("uni/userext");
        }
				
        public static string[] AccessPrivilege = { "aaa", "admin" };
        /// <summary>
        /// The list matches the RegularExpression on DefRolePolicy. Both must change together, or
        /// the setter and the metadata will disagree.
        /// </summary>
        public static readonly AciPropertyMeta DefRolePolicyMeta = new AciPropertyMeta("DefRolePolicy", "defRolePolicy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"assign-default-role","defaultValue","no-login"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class names listed here are the classes this object may contain. "aaa" and "admin"
        /// repeat AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaAuthRealm", "aaaAuthRealm", "authrealm", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "AaaConsoleAuth", "AaaDefaultAuth", "AaaRtResAuthRealm", "FaultDelegate" }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DefRolePolicyMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });



        private string childAction;
        private string defRolePolicy;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Bits 0x1 to 0x8 belong to dn, rn, status and the extra properties, as tested in
        /// WriteXml, so the field masks start at 0x10. A new field needs the next free bit, and
        /// FLD_MASK0 must be widened to include it.
        /// </summary>
        private const uint FLD_MASK0_DEFROLEPOLICY = 0x00000010;
        private const uint FLD_MASK0_DESCR = 0x00000020;
        private const uint FLD_MASK0_NAME = 0x00000040;
        private const uint FLD_MASK0_OWNERKEY = 0x00000080;
        private const uint FLD_MASK0_OWNERTAG = 0x00000100;
        /// <summary>
        /// Must equal the OR of every field bit, or MarkDirty will leave some fields unsent.
        /// </summary>
        private const uint FLD_MASK0 = 0x00000001ff;

        private static Dictionary<string, int> propertyIndex;

    }
}
