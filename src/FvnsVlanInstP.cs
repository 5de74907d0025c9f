/*
 * Holds one VLAN pool object as typed fields that are filled from XML attributes and child
 * elements and written back out the same way. Public setters check each configurable value against
 * its regular-expression attribute and then set a bit in the inherited dirtyMask0. WriteXml reads
 * those bits so that a Dirty write emits only the attributes that changed. LoadFromXml assigns
 * fields straight from a reader, keeps unknown or unparsable attributes in xtraProperty, and
 * recurses into child elements. The static metadata describes every property, and MakeRn builds
 * the relative name from name and allocMode.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
namespace Calranex.Aci {
    public class FvnsVlanInstP : ManagedObject {
        public FvnsVlanInstP() {
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object to its
        /// children, so a later write of the parent includes this object.
        /// </summary>
        public FvnsVlanInstP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvnsVlanInstP(ManagedObject pMo, string name) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Writes the field directly, so the name pattern check is skipped and the NAME dirty
            // bit is not set.
            this.name = name;
        }

        private string allocMode;
        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Bits 16 to 256 mark this class's configurable fields. WriteXml reads bits 1, 2, 4 and 8
        /// as dn, rn, status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_ALLOCMODE = 16u;
        private const UInt32 FLD_MASK0_DESCR = 32u;
        private const UInt32 FLD_MASK0_NAME = 64u;
        private const UInt32 FLD_MASK0_OWNERKEY = 128u;
        private const UInt32 FLD_MASK0_OWNERTAG = 256u;
        /// <summary>
        /// 511 is bits 1 through 256 combined, which covers all nine flags used by WriteXml.
        /// </summary>
        private const UInt32 FLD_MASK0 = 511u;
        public override void MarkDirty() {
            // Replaces the mask rather than OR-ing into it, so afterwards a Dirty write emits
            // every configurable attribute.
            dirtyMask0 = FLD_MASK0;
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|dynamic|static)$")]
        public string AllocMode {
            get {
                return allocMode;
            }

            set {
                // ValidateProperty throws a ValidationException when the value fails the pattern,
                // and the field and mask are not touched. RegularExpressionAttribute lets null and
                // empty values through, so null passes here even though only defaultValue, dynamic
                // or static match.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                {
                    MemberName = "AllocMode"
                });
                // The bit is set only after validation succeeds, so a rejected value leaves no
                // trace in a Dirty write.
                dirtyMask0 |= FLD_MASK0_ALLOCMODE;
                allocMode = value;
            }
        }

        /// <summary>
        /// Read-only from outside. LoadFromXml fills it, and only a WriteXmlOption.All write emits
        /// it.
        /// </summary>
        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        public String ConfigIssues {
            get {
                return configIssues;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from a fixed printable set. For example "VLANs 100-200"
        /// passes, while a string with a double quote or a tab throws.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                {
                    MemberName = "Descr"
                });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public String LcOwn {
            get {
                return lcOwn;
            }
        }

        public String ModTs {
            get {
                return modTs;
            }
        }

        public String MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// Allows one to 64 letters, digits, hyphens, dots, colons or underscores. Because the
        /// value is placed inside brackets by MakeRn, bracket characters cannot appear here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                {
                    MemberName = "Name"
                });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                {
                    MemberName = "OwnerKey"
                });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                {
                    MemberName = "OwnerTag"
                });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Has no setter. The value comes only from the uid attribute in LoadFromXml.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "access-connectivity-l2",
            "admin"
        };
        /// <summary>
        /// Marked as a naming property together with NameMeta, since both values make up the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta AllocModeMeta = new AciPropertyMeta("AllocMode", "allocMode", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[]{
            "defaultValue","dynamic","static"
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint? ) 0u, (uint? ) (uint) 256u, default(string), new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{
            "defaultValue","implicit","local","policy","replica","resolveOnBehalf"
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue","never"
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint? ) 0u, (uint? ) (uint) 256u, default(string), new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint? ) 0u, (uint? ) (uint) 256u, default(string), new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
        }, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{
        }, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// The naming template combines Name in brackets with allocMode, matching the format used
        /// by MakeRn. The first list names the child classes, the second repeats AccessPrivilege,
        /// and the last lists the thirteen property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsVlanInstP", "fvnsVlanInstP", "vlanns-{[Name]}-{allocMode}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{
            "FaultCounts",
            "FaultDelegate",
            "FaultInst",
            "FvnsEncapBlk",
            "FvnsRtALDevToVlanInstP",
            "FvnsRtDomVxlanNsDef",
            "FvnsRtVlanNs",
            "FvnsRtVlanNsDef",
            "FvnsRtVxlanNsDef",
            "HealthInst",
            "L2capProv"
        }, new string[]{
            "access-connectivity-l1",
            "access-connectivity-l2",
            "admin"
        }, new AciPropertyMeta[]{
            AllocModeMeta,
            ConfigIssuesMeta,
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            NameMeta,
            OwnerKeyMeta,
            OwnerTagMeta,
            RnMeta,
            StatusMeta,
            UidMeta
        });

        public void AddChild(ManagedObject mo) {
            // Adds only to this object's child list. Unlike the parent constructors, it does not
            // set the child's parent.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvnsVlanInstP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                return;
            w.WriteStartElement(localName);
            // Configurable attributes follow one pattern: written for any option except Dirty, and
            // for Dirty only when their bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ALLOCMODE) > 0) {
                w.WriteAttributeString("allocMode", this.allocMode);
            }
            // Read-only attributes are written only for All, so any other option leaves them out
            // of the element.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) > 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) > 0) {
                w.WriteAttributeString("dn", dn);
            }
			if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
			if(option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) > 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) > 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) > 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) > 0) {
                // When rn is empty but dn is set, the prefix of dn is cut up to its last slash
                // that is outside square brackets. The balancing group counts bracket depth, so
                // for "uni/infra/vlanns-[a/b]-static" the slash inside the brackets is skipped and
                // the result is "vlanns-[a/b]-static".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) > 0) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when a "Uid" entry sits in xtraProperty, which happens when the loaded uid
            // would not parse. In that case the extra-property loop below writes it instead, so
            // the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Every extra property is written under the single bit 8, so a Dirty write emits
            // either all of them or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) > 0)
            foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because once the reader is on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, with no pattern check and no dirty bits set, so a
            // freshly loaded object is not dirty through these fields.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "allocMode":
                        this.allocMode = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "configIssues":
                        this.configIssues = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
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
                        // Relies on dn having been read already. If the rn attribute comes before
                        // dn and is empty, dn is still unset and rn stays empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // Throws on text that is not a number or on values above 65535, such as
                        // "70000". The catch below then keeps the raw text in xtraProperty.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Add throws when the key already exists, so a repeated unknown attribute
                        // falls into the catch and the later value overwrites the earlier one.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Also catches uid parse failures, storing the raw text under the upper-cased
                    // attribute name so no attribute value is lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the siblings that follow.
            if (isEmptyElement) return;
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement
                // reached here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class to create. The child is added before it loads
                // and then reads its own attributes and descendants from the same reader.
                AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // With name "pool1" and allocMode "static" this gives "vlanns-[pool1]-static". A null
            // field becomes an empty part, for example "vlanns-[pool1]-".
            return string.Format("vlanns-[{0}]-{1}", this.name, this.allocMode);
        }

        public string MakePDn() {
            // Returns a fixed parent name whatever this object holds. MakeRn appended to it gives
            // the full name.
            return string.Format("uni/infra");
        }
    }
}
