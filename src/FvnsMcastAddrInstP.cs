/*
 * Models one configurable object whose relative name is "maddrns-" followed by its name, holding
 * its attribute values, an XML round trip and static metadata for each attribute. LoadFromXml
 * fills the private fields from an element's attributes, keeps unknown or unparseable ones in
 * xtraProperty, and builds child objects recursively through ClassFactory. The four writable
 * setters validate against their RegularExpression attributes and set a bit in dirtyMask0.
 * WriteXml reads that mask in Dirty mode to emit only changed attributes, and MarkDirty sets every
 * bit so that a dirty write emits all of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvnsMcastAddrInstP : ManagedObject {

        /// <summary>
        /// Same three privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "access-connectivity-l2",
            "admin",
        };

        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Held as ushort, so only 0 to 65535 parse here; any other value ends up in xtraProperty
        /// under "Uid".
        /// </summary>
        private ushort uid;

        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties;
        /// these four constants take the next bits, one per writable attribute.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00000010u;
        private const uint FLD_MASK0_NAME = 0x00000020u;
        private const uint FLD_MASK0_OWNERKEY = 0x00000040u;
        private const uint FLD_MASK0_OWNERTAG = 0x00000080u;
        /// <summary>
        /// Union of all eight bits 0x01 through 0x80, the four shared ones plus the four above.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000FFu;

        public FvnsMcastAddrInstP() {
        }

        /// <summary>
        /// Links the parent first and then registers this object in the parent's children.
        /// </summary>
        public FvnsMcastAddrInstP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Plain assignment rather than OR, so every tracked attribute counts as changed
            // afterwards.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string ConfigIssues {
            get { return configIssues; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            set {
                // Validation runs before the mask and the field change, so a rejected value throws
                // ValidationException and leaves both untouched. For example, a description
                // containing a double quote fails, because '"' is not in the allowed class; so
                // does one longer than 128 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
            get { return descr; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string MonPolDn {
            get { return monPolDn; }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            set {
                // Name is the naming attribute used by MakeRn, so only letters, digits and - . : _
                // are allowed. "pool-1" passes; "pool 1" fails on the space.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
            get { return name; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
            get { return ownerKey; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            set {
                // Same character set as OwnerKey, but capped at 64 characters instead of 128.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
            get { return ownerTag; }
        }

        public ushort Uid {
            get { return uid; }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvnsMcastAddrInstP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode with nothing dirty, no element is written at all, children included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only attributes such as childAction are written only in full output, never in a
            // dirty write.
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("configIssues", configIssues);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("lcOwn", lcOwn);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("modTs", modTs);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, the regex strips everything up to the last "/"
            // outside square brackets. The balancing group d tracks bracket depth, and the
            // conditional rejects a match that ends inside brackets. For example, dn
            // "uni/infra/maddrns-pool1" gives "maddrns-pool1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", (!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn)) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);
            // If uid failed to parse on load, the raw text sits in xtraProperty under "Uid". It is
            // then written by the extra-property loop below, so uid is skipped here to avoid a
            // duplicate attribute.
            if ((option != WriteXmlOption.Dirty) && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra properties go out through Utils.FirstCharLower, the counterpart of the
            // FirstCharUpper applied when they were loaded.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
                foreach (string s in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written after all attributes and before the closing tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configIssues":
                            configIssues = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element; otherwise an empty rn stays empty.
                            rn = (!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or values above
                            // 65535, for example "70000". The catch below then keeps the raw
                            // string.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are stored with their first character
                            // raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Any attribute whose handling threw is stored by indexer, which overwrites
                    // rather than adds. This covers a failed parse and a failed Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) return;
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
            // is this element's closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class; the child is added to the list before its own
                // attributes and descendants are read.
                AciBase managedObject = ((AciBase) ClassFactory.CreateObject(r.Name));
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // With name "pool1", gives "maddrns-pool1".
            return string.Format("maddrns-{0}", name);
        }

        public string MakePDn() {
            // Constant parent path; it does not depend on any field.
            return string.Format("uni/infra");
        }

        /// <summary>
        /// configIssues is a comma-separated list of up to eleven values from the fixed set.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, XML tag, rn template, allowed child classes, privileges and the
        /// property metadata above into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsMcastAddrInstP", "fvnsMcastAddrInstP", "maddrns-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "FvnsMcastAddrBlk", "FvnsRtDomMcastAddrNs", "FvnsRtMcastAddrNs", "HealthInst"}, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin"}, new AciPropertyMeta[]{ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
