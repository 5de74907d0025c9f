/*
 * Models a managed object that is loaded from XML, editable in four properties through validated
 * setters, and written back either in full or as only its changed attributes. The Descr, Name,
 * OwnerKey and OwnerTag setters check their RegularExpression attributes and then set a bit in the
 * inherited dirtyMask0. WriteXml with the Dirty option emits only attributes whose bits are set;
 * other options write the gated attributes, and All also adds the read-only ones. LoadFromXml
 * fills fields and xtraProperty from attributes, then builds children through ClassFactory. MakeRn
 * forms the relative name "prof-" plus name.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class RtctrlProfile: ManagedObject
    {
        private string childAction;
        private string descr;
        private string direction;
        private string lcOwn;
        private string level;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        /// <summary>
        /// uid is the only non-string field: it is parsed with XmlConvert on load and formatted
        /// with XmlConvert on write.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 0x10 to 0x80 belong to the four settable fields; the literals 0x01, 0x02, 0x04 and
        /// 0x08 tested in WriteXml gate dn, rn, status and the xtraProperty entries, and FLD_MASK0
        /// (0xff) covers all eight.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0 = 0xffu;
        /// <summary>
        /// Setting all eight bits means that a later Dirty write, if IsDirty reports the object
        /// dirty, emits every gated group of attributes.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        public static string[] AccessPrivilege = new string[] {"admin","tenant-ext-connectivity-l3"};
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            // Validation runs before the bit and the field change, so a value that fails the
            // pattern throws ValidationException and leaves both descr and dirtyMask0 unchanged;
            // RegularExpressionAttribute passes null and empty strings, so only non-empty values
            // are matched.
            set {
                System.ComponentModel.DataAnnotations.ValidationContext context =
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null);
                context.MemberName = "Descr";
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_DESCR;

                descr = value;
            }
        }
        public string Direction {
            get {
                return direction;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string Level {
            get {
                return level;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            // Name is the naming property, so setting it changes MakeRn's result, for example "p1"
            // gives "prof-p1"; non-empty values must be 1 to 64 letters, digits or - . : _
            // characters.
            set {
                System.ComponentModel.DataAnnotations.ValidationContext context =
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null);
                context.MemberName = "Name";
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_NAME;

                name = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            // Same validate-then-mark order as Descr, using bit 0x40.
            set {
                System.ComponentModel.DataAnnotations.ValidationContext context =
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null);
                context.MemberName = "OwnerKey";
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_OWNERKEY;

                ownerKey = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            // Like OwnerKey, but limited to 64 characters and using bit 0x80.
            set {
                System.ComponentModel.DataAnnotations.ValidationContext context =
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null);
                context.MemberName = "OwnerTag";
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_OWNERTAG;

                ownerTag = value;
            }
        }
        public string Type {
            get {
                return type;
            }
        }
        public ushort Uid {
            get {
                return uid;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "export", "import" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LevelMeta = new AciPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-2" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Naming access marks name as the value that fills {name} in the "prof-{name}" rn
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "combinable", "defaultValue", "global" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// InputOutput access here; the first list names seven classes, and the property list holds
        /// all fourteen descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlProfile", "rtctrlProfile", "prof-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "RtctrlCtxP", "RtctrlRtBDSubnetToProfile", "RtctrlRtBDToProfile", "RtctrlRtSubnetToProfile" }, new string[] { "admin","tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { 
            DescrMeta
            , DirectionMeta
            , DnMeta
            , LcOwnMeta
            , LevelMeta
            , ModTsMeta
            , MonPolDnMeta
            , NameMeta
            , OwnerKeyMeta
            , OwnerTagMeta
            , RnMeta
            , StatusMeta
            , TypeMeta
            , UidMeta
        });

        public RtctrlProfile() {}
        /// <summary>
        /// Sets pMo as the parent and then registers this object with pMo through AddManagedObject.
        /// </summary>
        public RtctrlProfile(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The cast means an argument that is not an AciBase throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "rtctrlProfile", option);
        }

        /// <summary>
        /// Two gates are used: All-only attributes carry read-only state, while attributes tested
        /// as option != Dirty or bit set are written by any non-Dirty option and, under Dirty, only
        /// when their bit is set. For example, with a mask of exactly 0x20, a Dirty write produces
        /// an element holding only name, followed by the children's Dirty output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Skip a clean managed object when only dirty fields are written
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("direction", direction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0))
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("level", level);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", name);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
                w.WriteAttributeString("ownerKey", ownerKey);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
                w.WriteAttributeString("ownerTag", ownerTag);
            // Same dn-to-rn derivation as on load: with rn empty and dn "uni/tn-a/prof-p1",
            // everything through the last / outside [ ] is removed, giving "prof-p1".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0)) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                            System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0))
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // Skipped when xtraProperty holds a Uid entry, which LoadFromXml creates when the uid
            // text fails to convert; the loop below then writes that entry as "uid", so the
            // attribute appears once and carries its raw text.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra attributes captured on load are written back with their first character
            // lower-cased, reversing the upper-casing applied when they were stored.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0)) {
                foreach (string p in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before moving to the attributes, because IsEmptyElement reports false
            // on an attribute node; the child loop below would then treat following sibling
            // elements as children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // parse attributes.
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": 
                            childAction = r.Value;
                            break;
                        case "descr": 
                            descr = r.Value;
                            break;
                        case "direction": 
                            direction = r.Value;
                            break;
                        case "dn": 
                            dn = r.Value;
                            break;
                        case "lcOwn": 
                            lcOwn = r.Value;
                            break;
                        case "level": 
                            level = r.Value;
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
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset here and the empty value is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                                      System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                      r.Value; 
                            break;
                        case "status": 
                            status = r.Value;
                            break;
                        case "type": 
                            type = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws on non-numeric text or on values outside 0 to
                        // 65535, such as "70000"; the catch then keeps the raw text in
                        // xtraProperty under "Uid", and uid keeps its earlier value.
                        case "uid": 
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Unknown attribute names are stored with their first character
                        // upper-cased, so "fooBar" becomes key "FooBar".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Setting by indexer overwrites any existing entry, so a second failure on the
                    // same name replaces the value instead of throwing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // parse child
            if (empty) 
                return;

            // The first EndElement reached is this element's closing tag, because each child's
            // LoadFromXml consumes its own content up to its own end tag; other non-element nodes
            // are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // Each child element becomes an object chosen by element name, is added before it
                // loads, and then parses itself with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A name of "p1" yields "prof-p1"; a null name yields "prof-", because String.Format
        /// renders a null argument as empty.
        /// </summary>
        public override string MakeRn() {
            return String.Format("prof-{0}", name);
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

    }
}
