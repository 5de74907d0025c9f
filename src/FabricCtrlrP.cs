/*
 * Models a named profile node, rn "ctrlrprof-{name}" under "uni/fabric", that is read from XML and
 * written back to it. Four properties (Descr, Name, OwnerKey, OwnerTag) have validating setters
 * that each set their own bit in dirtyMask0. In Dirty mode WriteXml emits only the attributes
 * whose bits are set, so a caller can send just what changed. LoadFromXml fills the fields
 * directly, bypassing the setters and their bits, parses uid as an unsigned 16-bit number, and
 * keeps unknown or unparsable attributes in xtraProperty, which WriteXml writes back. Children are
 * built per nested element through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class FabricCtrlrP : ManagedObject {
        public FabricCtrlrP():base() {}

        /// <summary>
        /// Attaches to the parent and its child list. name stays null, so MakeRn gives "ctrlrprof-"
        /// until Name is set.
        /// </summary>
        public FabricCtrlrP(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = {"admin", "fabric-equipment", };

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Held as a ushort, so LoadFromXml accepts only 0 to 65535; anything else ends up in
        /// xtraProperty as text.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 4 to 7 (0x10, 0x20, 0x40, 0x80) mark the four settable attributes. Bits 0 to 3 are
        /// tested by literal value in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (1u<<4);
        private const uint FLD_MASK0_NAME = (1u<<5);
        private const uint FLD_MASK0_OWNERKEY = (1u<<6);
        private const uint FLD_MASK0_OWNERTAG = (1u<<7);
        /// <summary>
        /// Covers all eight bits, so after MarkDirty, Dirty mode writes descr, dn, name, ownerKey,
        /// ownerTag, rn, status and the extra properties, but still not the All-only attributes.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        private static Dictionary<string, int> propertyDict;

        /// <summary>
        /// Overwrites the mask, which also clears any bits above 0xff.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        // Dynamic match sub pattern for type Scheme of (~) "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set { 
                    // The RegularExpression attribute on this property is found through
                    // MemberName. A rejected value throws ValidationException before the bit or
                    // the field changes.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"}); 
                    // Bit 4 is set even when the new value equals the old one.
                    dirtyMask0 |= FLD_MASK0_DESCR; 
                    descr = value; 
                }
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

        // Dynamic match sub pattern for type Object of (~) "[\-\.:_a-zA-Z0-9]{1,64}"
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set { 
                    // Name is the naming value, so changing it also changes what MakeRn returns.
                    // The pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"}); 
                    dirtyMask0 |= FLD_MASK0_NAME; 
                    name = value; 
                }
        }

        // Dynamic match sub pattern for type Scheme of (~) "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set { 
                    // Uses the same validate-then-mark order as Descr, with bit 6.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"}); 
                    dirtyMask0 |= FLD_MASK0_OWNERKEY; 
                    ownerKey = value; 
                }
        }

        // Dynamic match sub pattern for type Scheme of (~) "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}"
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set { 
                    // OwnerTag allows the same characters as OwnerKey but caps the length at 64
                    // instead of 128.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"}); 
                    dirtyMask0 |= FLD_MASK0_OWNERTAG; 
                    ownerTag = value; 
                }
        }

        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Adds the child without touching its parent link or any dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricCtrlrP", option); 
        }

        /// <summary>
        /// Three gates apply. Some attributes are written only in All mode (childAction, lcOwn,
        /// modTs, monPolDn, uid); the rest are written in any mode but Dirty, or in Dirty when
        /// their bit is set; and a clean object in Dirty mode is skipped entirely. Example: with
        /// only Name set and no other bit on, Dirty mode writes a fabricCtrlrP element carrying
        /// just name, then childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // dn has no named constant; it is gated by bit 0 (1u), and bits 1, 2 and 3 below gate
            // rn, status and the extras.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", ownerKey);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", ownerTag);

            // An empty rn is cut from dn after its last slash outside brackets:
            // "uni/fabric/ctrlrprof-p1" gives "ctrlrprof-p1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);

            // Skipped when xtraProperty already holds a Uid entry, which happens when the incoming
            // uid failed to parse. The raw text is then written by the loop below instead, so the
            // attribute does not appear twice.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            // Keys go through Utils.FirstCharLower on the way out, as they went through
            // Utils.FirstCharUpper on the way in. In Dirty mode the extras need bit 3.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, which moves the reader off the element node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try { 
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            // Fields are assigned directly, so loading neither validates the
                            // values nor sets dirty bits.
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
                            // When rn is empty, this relies on dn having been read earlier in the
                            // same element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, such as "70000". The catch then stores "70000" in
                            // xtraProperty under the uppercased name, WriteXml writes that text
                            // back as uid, and the numeric field stays unchanged.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Any other attribute is kept as text. A duplicate name makes Add
                            // throw, and the catch overwrites the entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no children to read and no end tag.
            if (empty) return;
            while (r.Read()) {
                // if end tag
                if (r.NodeType == XmlNodeType.EndElement) break;
                // if not element
                if (r.NodeType != XmlNodeType.Element) continue;

                // Creates one child per nested element, typed by tag name and loaded with the same
                // handle. Non-element nodes are skipped above, and the loop ends at this element's
                // end tag.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Name "p1" gives "ctrlrprof-p1"; a null name gives "ctrlrprof-".
        /// </summary>
        public override string MakeRn() { 
            return string.Format("ctrlrprof-{0}", name); 
        }

        /// <summary>
        /// Returns the fixed parent path "uni/fabric" regardless of any field.
        /// </summary>
        public string MakePDn() { 
            return string.Format("uni/fabric"); 
        }

        // Dynamic match sub pattern for type Scheme of (~) "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type like YYYY-MM-DDThh:mm:ss.sss+hh:mm = (~) "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type Object of (~) "[\-\.:_a-zA-Z0-9]{1,64}"
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type Scheme of (~) "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for type Scheme of (~) "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}"
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Dynamic match sub pattern for a list of type achieving in words combination of (~) "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property typed ushort, matching the uid field and the XmlConvert calls that
        /// read and write it.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// InputOutput, unlike the two OutputOnly classes. It lists FabricCtrlrS, FaultCounts,
        /// FaultDelegate and HealthInst as child classes, requires the admin and fabric-equipment
        /// privileges, and carries eleven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricCtrlrP", "fabricCtrlrP", "ctrlrprof-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricCtrlrS","FaultCounts","FaultDelegate","HealthInst"}, AccessPrivilege, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
