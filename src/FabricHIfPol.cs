/*
 * Holds a named object with seven writable string settings plus read-only fields, and converts it
 * to and from XML attributes. Each setter checks the value against the pattern on its property,
 * then sets its own bit in dirtyMask0 before storing it. WriteXml with Dirty emits only attributes
 * whose bit is set, while other options emit every writable one, and All adds the read-only ones
 * too. LoadFromXml assigns fields directly, skipping both the patterns and the mask, and loads
 * child elements recursively. MakeRn and MakePDn place the object at "uni/infra/hintfpol-{name}".
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    public class FabricHIfPol : ManagedObject
    {
        private string autoNeg;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string linkDebounce;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string speed;
        private ushort uid;
        /// <summary>
        /// Setter bits start at 16 because bits 1, 2, 4 and 8 are tested in WriteXml for dn, rn,
        /// status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_AUTONEG = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_LINKDEBOUNCE = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_OWNERKEY = 256u;
        private const uint FLD_MASK0_OWNERTAG = 512u;
        private const uint FLD_MASK0_SPEED = 1024u;
        /// <summary>
        /// Equals 2047, bits 0-10, every bit WriteXml tests, so after MarkDirty a Dirty write emits
        /// every attribute that can be dirtied.
        /// </summary>
        private const uint FLD_MASK0 = 2047u;

        public FabricHIfPol() {
        }

        public FabricHIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Overwrites the mask, so it also sets bits 0-3, which no setter here touches.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Case-sensitive whole-value match, so "On" or "ON" fails validation.
        /// </summary>
        [RegularExpression("^(defaultValue|off|on)$")]
        public string AutoNeg {
            get { return autoNeg; }
            set {
                // ValidateProperty throws before the mask or the field changes, so a rejected
                // value leaves both as they were. Null or empty values pass, because
                // RegularExpressionAttribute treats them as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AutoNeg" });
                dirtyMask0 |= FLD_MASK0_AUTONEG;
                autoNeg = value;
            }
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Allows 0-128 characters from the listed set: for example, "Rack 1 uplinks" passes, but
        /// "a=b" fails because '=' is not in the set, and so do quotes, '&lt;', '&gt;' and square
        /// brackets.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// The pattern takes a number in range or the meta's named value; other text fails
        /// validation.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,2}|[1-4][0-9]{3}|5000|defaultValue)$")]
        public string LinkDebounce {
            get { return linkDebounce; }
            // For example, "0", "4999" and "5000" pass; "5001" and "0500" fail, since a
            // multi-digit number may not begin with 0.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LinkDebounce" });
                dirtyMask0 |= FLD_MASK0_LINKDEBOUNCE;
                linkDebounce = value;
            }
        }

        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Allows 1-64 characters, letters, digits and - . : _ only, with no spaces, so "10G_auto"
        /// passes and "10G auto" fails. The value becomes the rn through MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Uses the same character set and 128 limit as Descr.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Uses the Descr character set with a 64-character limit.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// An exact, case-sensitive match against the listed values, so "10g" or "25G" fails.
        /// </summary>
        [RegularExpression("^(100M|10G|1G|40G|defaultValue|inherit|unknown)$")]
        public string Speed {
            get { return speed; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Speed" });
                dirtyMask0 |= FLD_MASK0_SPEED;
                speed = value;
            }
        }

        public ushort Uid {
            // Read-only; set only from the "uid" attribute in LoadFromXml.
            get { return uid; }
        }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricHIfPol", option);
        }

        /// <summary>
        /// Writable attributes are written unless the option is Dirty and their bit is clear.
        /// childAction, lcOwn, modTs and uid appear only with All, so a Dirty write never includes
        /// them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTONEG) != 0u)
                w.WriteAttributeString("autoNeg", autoNeg);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u)
                w.WriteAttributeString("descr", descr);
            // Bit 1 is never set by a setter here, so in Dirty mode dn appears only after
            // MarkDirty or whatever sets that bit from outside these methods.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LINKDEBOUNCE) != 0u)
                w.WriteAttributeString("linkDebounce", linkDebounce);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u)
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u)
                w.WriteAttributeString("ownerTag", ownerTag);
            // Derives rn from the last dn segment when rn is empty, as in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SPEED) != 0u)
                w.WriteAttributeString("speed", speed);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
                w.WriteAttributeString("status", status);
            // Skips uid when an extra property "Uid" exists, for example one left by a failed
            // parse, so the extra-property loop below writes its raw text instead and the
            // attribute does not appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Bit 8 gates all extra properties at once. Each key goes through Utils.FirstCharLower
            // on the way out, the reverse of the key form used when loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u) {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because IsEmptyElement reports false while the
            // reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "autoNeg":
                        // Values are stored as given, with no pattern check and no mask bit, so a
                        // value just loaded counts as clean until a setter or MarkDirty changes
                        // the mask.
                        autoNeg = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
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
                    case "linkDebounce":
                        linkDebounce = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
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
                        // Falls back to the dn tail only if dn appeared earlier among the
                        // attributes.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "speed":
                        speed = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // A value outside 0-65535 or not a number, for example "70000", throws.
                        // The catch stores the raw text under the uid key and uid keeps its
                        // previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept; a repeat load of the same object makes Add
                        // throw, and the catch overwrites the entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Catches any failure in the switch and keeps the attribute's raw text rather
                    // than dropping it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so the method stops after the
            // attributes.
            if (isEmpty)
                return;

            // Stops at the first EndElement, which is this element's own, since each child's
            // LoadFromXml consumes through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element) {
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // Only name forms the rn; name "fast-links" gives "hintfpol-fast-links".
            return string.Format("hintfpol-{0}", name);
        }

        public string MakePDn() {
            // Has no placeholders, so with MakeRn the full dn is "uni/infra/hintfpol-{name}".
            return string.Format("uni/infra");
        }

        /// <summary>
        /// Lists the same privileges as the Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" };

        public static readonly AciPropertyMeta AutoNegMeta = new AciPropertyMeta("AutoNeg", "autoNeg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "off", "on" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The named value "defaultValue" and the range "0-5000" are the same alternatives the
        /// LinkDebounce pattern accepts.
        /// </summary>
        public static readonly AciPropertyMeta LinkDebounceMeta = new AciPropertyMeta("LinkDebounce", "linkDebounce", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-5000" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only Naming property, which matches the single placeholder in the rn
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "100M", "10G", "1G", "40G", "defaultValue", "inherit", "unknown" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "hintfpol-{name}" matches MakeRn, and the property list holds every
        /// attribute WriteXml emits apart from extra properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricHIfPol", "fabricHIfPol", "hintfpol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRtHIfPol", "FabricRtHIfPolCons", "FabricRtResHIfPol", "FaultDelegate" }, new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" }, new AciPropertyMeta[] { AutoNegMeta, DescrMeta, DnMeta, LcOwnMeta, LinkDebounceMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SpeedMeta, StatusMeta, UidMeta });
    }
}
