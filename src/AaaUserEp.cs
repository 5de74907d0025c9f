/*
 * Holds one managed-object node whose relative name is always "userext" under "uni", carrying a
 * description, owner fields and a password-strength setting, and moves it to and from XML. Each
 * settable property validates its input against its regex attribute and then sets a bit in
 * dirtyMask0. WriteXml with the Dirty option uses those bits to emit only changed attributes,
 * while All also emits read-only ones such as lcOwn, modTs and uid. LoadFromXml assigns fields
 * straight from attributes, bypassing validation and dirty bits. It keeps unknown or unparsable
 * attributes in xtraProperty and recursively builds child objects through ClassFactory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class AaaUserEp : ManagedObject
    {
        /// <summary>
        /// Read-only here: only LoadFromXml sets it, and only the All option writes it back out.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pwdStrengthCheck;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 load into it; a non-numeric or
        /// larger value goes to xtraProperty through LoadFromXml's catch instead.
        /// </summary>
        private UInt16 uid;
        /// <summary>
        /// Own field bits start at 16 because the writer uses bits 1, 2, 4 and 8 of the same
        /// dirtyMask0 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_PWDSTRENGTHCHECK = 256u;
        /// <summary>
        /// 511 is 1+2+4+8+16+32+64+128+256, so it covers the four shared bits and this class's five
        /// settable fields.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        public AaaUserEp() {
        }
        /// <summary>
        /// Links both ways: pMo is recorded as parent and this object is registered with it. A null
        /// pMo fails no later than the AddManagedObject call.
        /// </summary>
        public AaaUserEp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so a following Dirty write emits every settable attribute plus
        /// dn, rn, status and extras.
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
                // Validation runs before the bit and field change, so a ValidationException leaves
                // both untouched. Null and empty strings pass, because RegularExpressionAttribute
                // does not test them.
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
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// Up to 64 letters, digits or any of - . : _; for example "local-users" passes, while "a
        /// b" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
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
        /// Only these three exact words pass, plus null or empty; "Yes" throws because matching is
        /// case-sensitive.
        /// </summary>
        [RegularExpression("^(defaultValue|no|yes)$")]
        public string PwdStrengthCheck {
            get {
                return this.pwdStrengthCheck;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PwdStrengthCheck" });
                dirtyMask0 |= FLD_MASK0_PWDSTRENGTHCHECK;
                this.pwdStrengthCheck = value;
            }
        }
        public UInt16 Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Appends to the child list only, without the parent link that the pMo constructor sets
        /// up.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "aaaUserEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object writes nothing in Dirty mode, not even an empty element, and its
            // children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid go out only under All; every other
            // option leaves them out.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 of dirtyMask0 gates dn, just as bits 2, 4 and 8 below gate rn, status and
            // extras.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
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
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PWDSTRENGTHCHECK) != 0)) {
                w.WriteAttributeString("pwdStrengthCheck", this.pwdStrengthCheck);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) {
                // A missing rn is derived from dn by cutting everything up to the last slash
                // outside square brackets. For example, "uni/userext" gives "userext", and
                // "uni/tn-[a/b]" gives "tn-[a/b]" because the bracketed slash is at depth one.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // If a uid failed to parse on load, its raw text sits in xtraProperty, so the typed 0
            // is skipped and the extras loop below writes the raw value instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Extra keys were stored through Utils.FirstCharUpper and are turned back through
            // Utils.FirstCharLower; they go out as one group under bit 8.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because on an attribute node the reader
            // reports IsEmptyElement as false.
            bool IsEmptyElement = r.IsEmptyElement;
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
                        case "pwdStrengthCheck":
                        this.pwdStrengthCheck = r.Value;
                        break;
                        case "rn":
                        // The dn fallback works only if the dn attribute came earlier in the
                        // element; otherwise an empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "uid":
                        // Throws FormatException or OverflowException for bad text, which the
                        // catch below turns into an extra property.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept rather than dropped, so they go out again on
                        // write.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Catches parse failures and the Add above failing on a repeated key; the
                    // indexer overwrites, so the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would consume the following
            // siblings.
            if (IsEmptyElement) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // Each child's LoadFromXml reads up to its own end tag. The next EndElement seen
                // here is therefore this element's own, which ends the loop.
                var child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// A constant, unlike naming classes that build their rn from a property.
        /// </summary>
        public override string MakeRn() {
            return string.Format("userext");
        }
        public string MakePDn() {
            return string.Format("uni");
        }
        /// <summary>
        /// A separate array from the one in Meta below, so changing it does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin" };
        // MO Properties
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// Lists the six values the model allows for lcOwn; nothing here checks loaded values
        /// against them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// Marked CreateOnly, although the Name setter above accepts changes at any time.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta PwdStrengthCheckMeta = new AciPropertyMeta("PwdStrengthCheck", "pwdStrengthCheck", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "no", "yes", }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// Allows up to three comma-joined words, such as "created,modified", or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"   });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"   });
        /// <summary>
        /// "userext" here matches MakeRn. The first array names eighteen classes, and the last
        /// lists all twelve property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaUserEp", "aaaUserEp", "userext", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaAuthRealm", "AaaDomain", "AaaFactoryRole", "AaaLdapEp", "AaaLoginDomain", "AaaPreLoginBanner", "AaaPwdProfile", "AaaRadiusEp", "AaaRemoteUser", "AaaRole", "AaaRtResUserEp", "AaaRtUserEp", "AaaTacacsPlusEp", "AaaUser", "FaultCounts", "FaultDelegate", "HealthInst", "PkiEp", }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PwdStrengthCheckMeta, RnMeta, StatusMeta, UidMeta });
    }
}
