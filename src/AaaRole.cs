/*
 * Models one role object as a ManagedObject that tracks changes and converts to and from XML.
 * Validated setters record each change as a bit in dirtyMask0. WriteXml emits an aaaRole element,
 * and LoadFromXml fills the fields and a tree of child objects from an XmlReader. WriteXml has
 * three behaviours: All writes every attribute. Dirty writes nothing for an unchanged object and
 * otherwise only the attributes whose bit is set. Any other option writes everything except
 * childAction, lcOwn, modTs, roleIsBuiltin and uid. Loading assigns fields directly and leaves
 * dirtyMask0 untouched, so only the setters and MarkDirty raise bits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class AaaRole : ManagedObject {
        public AaaRole() {}
        /// <summary>
        /// Links this object to pMo in both directions: it records pMo as its parent, then pMo adds
        /// it to its own children. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public AaaRole(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Replaces the mask with all ten bits of 0x3FF. Bits 0x1 to 0x8 flag dn, rn, status
            // and the extra properties, and 0x10 to 0x200 flag the named fields. A following Dirty
            // write then emits the same attributes as a non-All write.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {get {return childAction;}}

        /// <summary>
        /// Allows 0 to 128 characters from this set, so the empty string is accepted.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {get {return descr;} 
          // Validation runs before the dirty bit and the assignment. A value the pattern rejects
          // throws ValidationException and leaves both descr and dirtyMask0 unchanged. A null
          // value passes, because RegularExpressionAttribute treats null as valid.
          set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
               dirtyMask0 |=FLD_MASK0_DESCR;
               descr = value;
        } }

        public string LcOwn {get {return lcOwn;}}

        public string ModTs {get {return modTs;}}

        /// <summary>
        /// The value must start with a letter and be 1 to 32 characters of letters, digits, '_',
        /// '.' or '-'. MakeRn builds the relative name from it.
        /// </summary>
        [RegularExpression(@"^[a-zA-Z][a-zA-Z0-9_.-]{0,31}$")]
        public string Name {get {return name;} 
          set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
               dirtyMask0 |=FLD_MASK0_NAME;
               name = value;
        } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {get {return ownerKey;} 
          set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
               dirtyMask0 |=FLD_MASK0_OWNERKEY;
               ownerKey = value;
        } }

        /// <summary>
        /// Uses the same character set as Descr and OwnerKey, but caps the length at 64 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {get {return ownerTag;} 
          set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
               dirtyMask0 |=FLD_MASK0_OWNERTAG;
               ownerTag = value;
        } }

        /// <summary>
        /// This pattern describes a comma-separated list of at most 62 privilege names: up to 61
        /// names that each end in a comma, then an optional last name.
        /// </summary>
        [RegularExpression(@"^((none|tenant-epg|tenant-protocol-util|tenant-ext-protocol-mgmt|fabric-protocol-mgmt|access-protocol-l2|nw-svc-devshare|tenant-qos|tenant-protocol-l2|tenant-ext-protocol-l1|fabric-protocol-l1|access-connectivity-mgmt|tenant-connectivity-mgmt|tenant-ext-connectivity-l3|vmm-policy|fabric-connectivity-l3|access-connectivity-l1|access-protocol-ops|admin|tenant-connectivity-l1|tenant-protocol-ops|tenant-ext-protocol-util|fabric-protocol-util|access-protocol-l3|nw-svc-policy|tenant-security|tenant-protocol-l3|tenant-ext-protocol-l2|fabric-protocol-l2|access-connectivity-util|aaa|tenant-connectivity-util|vmm-ep|tenant-ext-connectivity-mgmt|fabric-connectivity-mgmt|access-connectivity-l2|access-equipment|tenant-connectivity-l2|tenant-ext-connectivity-l1|fabric-connectivity-l1|fabric-protocol-ops|access-protocol-mgmt|nw-svc-device|vmm-connectivity|tenant-network-profile|tenant-protocol-mgmt|tenant-ext-protocol-l3|fabric-protocol-l3|access-protocol-l1|ops|vmm-protocol-ops|tenant-protocol-l1|tenant-ext-connectivity-util|fabric-connectivity-util|access-connectivity-l3|access-qos|tenant-connectivity-l3|tenant-ext-connectivity-l2|fabric-connectivity-l2|fabric-equipment|vmm-security|access-protocol-util),){0,61}(none|tenant-epg|tenant-protocol-util|tenant-ext-protocol-mgmt|fabric-protocol-mgmt|access-protocol-l2|nw-svc-devshare|tenant-qos|tenant-protocol-l2|tenant-ext-protocol-l1|fabric-protocol-l1|access-connectivity-mgmt|tenant-connectivity-mgmt|tenant-ext-connectivity-l3|vmm-policy|fabric-connectivity-l3|access-connectivity-l1|access-protocol-ops|admin|tenant-connectivity-l1|tenant-protocol-ops|tenant-ext-protocol-util|fabric-protocol-util|access-protocol-l3|nw-svc-policy|tenant-security|tenant-protocol-l3|tenant-ext-protocol-l2|fabric-protocol-l2|access-connectivity-util|aaa|tenant-connectivity-util|vmm-ep|tenant-ext-connectivity-mgmt|fabric-connectivity-mgmt|access-connectivity-l2|access-equipment|tenant-connectivity-l2|tenant-ext-connectivity-l1|fabric-connectivity-l1|fabric-protocol-ops|access-protocol-mgmt|nw-svc-device|vmm-connectivity|tenant-network-profile|tenant-protocol-mgmt|tenant-ext-protocol-l3|fabric-protocol-l3|access-protocol-l1|ops|vmm-protocol-ops|tenant-protocol-l1|tenant-ext-connectivity-util|fabric-connectivity-util|access-connectivity-l3|access-qos|tenant-connectivity-l3|tenant-ext-connectivity-l2|fabric-connectivity-l2|fabric-equipment|vmm-security|access-protocol-util){0,1}$")]
        public string[] Priv {get {return priv;} 
          set {
               // Stores the array reference as given and raises bit 0x100. WriteXml later joins
               // the elements with commas, so {"aaa","admin"} is written as "aaa,admin".
               dirtyMask0 |=FLD_MASK0_PRIV;
               priv = value;
        } }

        /// <summary>
        /// Only the exact words defaultValue, no or yes match.
        /// </summary>
        [RegularExpression(@"^(defaultValue|no|yes)$")]
        public string ResetToFactory {get {return resetToFactory;} 
          set {Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ResetToFactory" });
               dirtyMask0 |=FLD_MASK0_RESETTOFACTORY;
               resetToFactory = value;
        } }

        public string RoleIsBuiltin {get {return roleIsBuiltin;}}

        /// <summary>
        /// Read-only here; only LoadFromXml assigns uid.
        /// </summary>
        public UInt16 Uid {get {return uid;}}
        /// <summary>
        /// Appends mo to the children that childWriteXml emits, without touching mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
          child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
          // Passes the fixed element name aaaRole to the overload below.
          WriteXml(w, "aaaRole", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
          // In Dirty mode an object with no changes produces no element at all, not even an empty
          // one.
          if (option == WriteXmlOption.Dirty && IsDirty() == false) { return;}
          w.WriteStartElement(localName);
          // childAction, lcOwn, modTs, roleIsBuiltin and uid have no dirty bit and are written
          // only in All mode.
          if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);}
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) !=0) { 
            w.WriteAttributeString("descr", descr);
          }
          // Bits 0x1, 0x2, 0x4 and 0x8 have no named constant. They flag dn, rn, status and the
          // extra properties, and all lie inside FLD_MASK0.
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) !=0) { 
            w.WriteAttributeString("dn", dn);
          }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn);}
          if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);}
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) !=0) { 
            w.WriteAttributeString("name", name);
          }
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) !=0) { 
            w.WriteAttributeString("ownerKey", ownerKey);
          }
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) !=0) { 
            w.WriteAttributeString("ownerTag", ownerTag);
          }
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIV) !=0) { 
            w.WriteAttributeString("priv", priv == null ? null : String.Join(",", priv));
          }
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RESETTOFACTORY) !=0) { 
            w.WriteAttributeString("resetToFactory", resetToFactory);
          }
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) !=0) { 
            // When rn is empty but dn is not, rn is derived from dn. The pattern removes the
            // longest prefix that ends in a '/' outside square brackets. The balancing group d
            // counts the open brackets, and the (?(d)(?!)) condition rejects a slash while any
            // bracket is open. For example, "uni/userext/role-ops" gives "role-ops", while
            // "uni/x/a-[p/q]" gives "a-[p/q]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
          }
          if (option == WriteXmlOption.All) { w.WriteAttributeString("roleIsBuiltin", roleIsBuiltin);}
          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) !=0) { 
            w.WriteAttributeString("status", status);
          }
          // uid is skipped when xtraProperty already holds a Uid key, so the loop below does not
          // write the same attribute a second time.
          if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));}

          if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) !=0) { 
            // Each extra property is written with its key's first letter lowered through
            // Utils.FirstCharLower, reversing the FirstCharUpper applied when it was loaded.
            foreach (var property in xtraProperty.Keys) {
              w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
            }
          }
          // Children are written before WriteEndElement so that they nest inside this element.
          childWriteXml(w, option);
          w.WriteEndElement();          
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order.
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
                    case "priv":
                        // Splits on commas, so "aaa,admin" becomes two entries, and an empty
                        // attribute gives a one-element array holding an empty string.
                        this.priv = r.Value.Split(new Char [] {','});
                        break;
                    case "resetToFactory":
                        this.resetToFactory = r.Value;
                        break;
                    case "rn":
                        // The dn fallback sees dn only if the dn attribute came before rn.
                        // Otherwise dn still holds whatever it held before this load.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "roleIsBuiltin":
                        this.roleIsBuiltin = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // Non-numeric text, or a number above 65535 such as "70000", throws here
                        // and is handled by the catch.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Dictionary.Add throws on a key that already exists, for example one left
                        // by an earlier load. The catch then overwrites that entry instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception) {
                  // Any failure keeps the raw attribute text under its capitalised name rather
                  // than dropping it, so WriteXml can still emit it through the extra-property
                  // loop.
                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's content.
            if (isEmptyElement) { return; }
            while (r.Read()) {
                // This EndElement belongs to this element, because each child's LoadFromXml has
                // already consumed its own subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { break; }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                // The child's type is chosen from the element name and the child is added to the
                // list before its attributes are read. The same handle is passed down the whole
                // tree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
          // For example, name "ops" gives "role-ops". A null name gives just "role-", because
          // string.Format writes null arguments as empty text.
          return string.Format("role-{0}", name);
        }

        public string MakePDn() {
          // Returns a constant. Joined with MakeRn through a '/', it gives a dn such as
          // "uni/userext/role-ops".
          return string.Format("uni/userext");
        }

            /// <summary>
            /// Holds the same two privileges that Meta lists.
            /// </summary>
            public static string[] AccessPrivilege = { "aaa","admin" };

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string[] priv;
        private string resetToFactory;
        private string roleIsBuiltin;
        private UInt16 uid;
        /// <summary>
        /// Each property's meta pairs the C# property name with its XML attribute name and type,
        /// and gives its access kind, two limits, a pattern, a list of allowed words and a range
        /// string. DescrMeta's pattern is the Descr attribute's pattern without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only entries here that pass 0 and 256 for the two limits
        /// instead of null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                    null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });

        /// <summary>
        /// NameMeta is the only entry with Naming access, matching the name-based MakeRn and the
        /// role-{name} template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                    @"[a-zA-Z][a-zA-Z0-9_.-]{0,31}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Holds the same list pattern as the Priv attribute, without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta PrivMeta = new AciPropertyMeta("Priv", "priv", typeof(string[]), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    @"((none|tenant-epg|tenant-protocol-util|tenant-ext-protocol-mgmt|fabric-protocol-mgmt|access-protocol-l2|nw-svc-devshare|tenant-qos|tenant-protocol-l2|tenant-ext-protocol-l1|fabric-protocol-l1|access-connectivity-mgmt|tenant-connectivity-mgmt|tenant-ext-connectivity-l3|vmm-policy|fabric-connectivity-l3|access-connectivity-l1|access-protocol-ops|admin|tenant-connectivity-l1|tenant-protocol-ops|tenant-ext-protocol-util|fabric-protocol-util|access-protocol-l3|nw-svc-policy|tenant-security|tenant-protocol-l3|tenant-ext-protocol-l2|fabric-protocol-l2|access-connectivity-util|aaa|tenant-connectivity-util|vmm-ep|tenant-ext-connectivity-mgmt|fabric-connectivity-mgmt|access-connectivity-l2|access-equipment|tenant-connectivity-l2|tenant-ext-connectivity-l1|fabric-connectivity-l1|fabric-protocol-ops|access-protocol-mgmt|nw-svc-device|vmm-connectivity|tenant-network-profile|tenant-protocol-mgmt|tenant-ext-protocol-l3|fabric-protocol-l3|access-protocol-l1|ops|vmm-protocol-ops|tenant-protocol-l1|tenant-ext-connectivity-util|fabric-connectivity-util|access-connectivity-l3|access-qos|tenant-connectivity-l3|tenant-ext-connectivity-l2|fabric-connectivity-l2|fabric-equipment|vmm-security|access-protocol-util),){0,61}(none|tenant-epg|tenant-protocol-util|tenant-ext-protocol-mgmt|fabric-protocol-mgmt|access-protocol-l2|nw-svc-devshare|tenant-qos|tenant-protocol-l2|tenant-ext-protocol-l1|fabric-protocol-l1|access-connectivity-mgmt|tenant-connectivity-mgmt|tenant-ext-connectivity-l3|vmm-policy|fabric-connectivity-l3|access-connectivity-l1|access-protocol-ops|admin|tenant-connectivity-l1|tenant-protocol-ops|tenant-ext-protocol-util|fabric-protocol-util|access-protocol-l3|nw-svc-policy|tenant-security|tenant-protocol-l3|tenant-ext-protocol-l2|fabric-protocol-l2|access-connectivity-util|aaa|tenant-connectivity-util|vmm-ep|tenant-ext-connectivity-mgmt|fabric-connectivity-mgmt|access-connectivity-l2|access-equipment|tenant-connectivity-l2|tenant-ext-connectivity-l1|fabric-connectivity-l1|fabric-protocol-ops|access-protocol-mgmt|nw-svc-device|vmm-connectivity|tenant-network-profile|tenant-protocol-mgmt|tenant-ext-protocol-l3|fabric-protocol-l3|access-protocol-l1|ops|vmm-protocol-ops|tenant-protocol-l1|tenant-ext-connectivity-util|fabric-connectivity-util|access-connectivity-l3|access-qos|tenant-connectivity-l3|tenant-ext-connectivity-l2|fabric-connectivity-l2|fabric-equipment|vmm-security|access-protocol-util){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ResetToFactoryMeta = new AciPropertyMeta("ResetToFactory", "resetToFactory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    null, new string[] {"defaultValue","no","yes"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                    null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RoleIsBuiltinMeta = new AciPropertyMeta("RoleIsBuiltin", "roleIsBuiltin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {"defaultValue","no","yes"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is a list of up to three words from created, modified and deleted, separated by
        /// commas. Its value is written through dirty bit 0x4.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Pairs the class and element names with the relative-name template role-{name}, and also
        /// carries FaultDelegate, the privileges aaa and admin, and all thirteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRole", "aaaRole", "role-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
               new string[] { "FaultDelegate"},
               new string[] { "aaa","admin" },
               new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrivMeta, ResetToFactoryMeta, RnMeta, RoleIsBuiltinMeta, StatusMeta, UidMeta});

        /// <summary>
        /// The named bits 0x10 to 0x200 follow the four unnamed low bits used in WriteXml, and
        /// 0x3FF covers exactly these ten bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x3FFU;
        private const UInt32 FLD_MASK0_DESCR = (UInt32)0x10U;
        private const UInt32 FLD_MASK0_NAME = (UInt32)0x20U;
        private const UInt32 FLD_MASK0_OWNERKEY = (UInt32)0x40U;
        private const UInt32 FLD_MASK0_OWNERTAG = (UInt32)0x80U;
        private const UInt32 FLD_MASK0_PRIV = (UInt32)0x100U;
        private const UInt32 FLD_MASK0_RESETTOFACTORY = (UInt32)0x200U;
        private static Dictionary<String, Int32> propertyIndex;
    }
}
