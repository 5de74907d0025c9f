/*
 * Models one named policy object as a set of string attributes plus a numeric uid, and reads and
 * writes it as one XML element with nested child elements. Five user-settable properties check
 * each new value against a pattern before storing it, and they record the change as a bit in
 * dirtyMask0. WriteXml reads that mask so it can write either every attribute or only the changed
 * ones. LoadFromXml sets the fields directly, so it skips both the checks and the dirty bits, and
 * it builds each nested element through ClassFactory. The static meta fields describe each
 * property and the class as a whole.
 */
using System;

namespace Calranex.Aci
{
    public class L4VxlanInstPol : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Holds either decimal digits or one of the named values accepted by the UdpPort setter,
        /// so it stays a string rather than a number.
        /// </summary>
        private string udpPort;
        /// <summary>
        /// Only LoadFromXml assigns this; no setter exists.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each FLD_MASK0_* constant is one bit of dirtyMask0. WriteXml uses bits 1, 2, 4 and 8 for
        /// dn, rn, status and the extra properties, so this class's own bits begin at 16.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_UDPPORT = 256u;
        /// <summary>
        /// 511 sets bits 0 through 8, which covers every bit WriteXml tests, so after MarkDirty a
        /// Dirty write emits every attribute that has a bit.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        public L4VxlanInstPol() { }
        /// <summary>
        /// The parent link is set before the object is added to the parent, so the parent receives
        /// a child that already points back to it.
        /// </summary>
        public L4VxlanInstPol(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            // ValidateProperty throws ValidationException when the value breaks the pattern above,
            // before the mask or the field changes, so a rejected value leaves both as they were.
            // RegularExpressionAttribute lets null and empty strings pass without checking them.
            set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            // "pol.1-a" passes, and "a b" fails because of the space. This value feeds MakeRn, so
            // it also becomes part of the object's rn.
            set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return ownerKey; }
            set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return ownerTag; }
            set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }
        /// <summary>
        /// The pattern accepts a number from 0 to 65535 or one of the named values, such as
        /// "http", that the metadata below lists for this property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
        public string UdpPort
        {
            get { return udpPort; }
            // Worked cases: "443" matches [1-9][0-9]{1,3}. "65535" matches 6553[0-5]. "65536"
            // fails every numeric branch. "HTTP" fails because the named values are matched
            // case-sensitively.
            set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "UdpPort" }); dirtyMask0 |= FLD_MASK0_UDPPORT; udpPort = value; }
        }
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// Appends to the child list without calling SetParentManagedObject on mo, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The pattern arguments repeat the setter patterns without ^ and $ anchors. The last array
        /// gives the allowed range.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Gives no pattern. It lists the same named values and the 0-65535 range that the UdpPort
        /// setter's pattern accepts.
        /// </summary>
        public static readonly AciPropertyMeta UdpPortMeta = new AciPropertyMeta("UdpPort", "udpPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"defaultValue", @"dns", @"ftpData", @"http", @"https", @"pop3", @"rtsp", @"smtp", @"unspecified" }, new string[] { "0-65535" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Binds the class name, the XML tag and the rn format "vxlanpol-{name}" (which MakeRn
        /// follows) to all eleven property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L4VxlanInstPol", "l4VxlanInstPol", @"vxlanpol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UdpPortMeta, UidMeta });

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l4VxlanInstPol", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as unchanged writes nothing at all, and
            // this includes its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // childAction, lcOwn and modTs have no dirty bit, so they appear only in full writes.
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", descr); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("modTs", modTs); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", name); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey", ownerKey); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag", ownerTag); }
            // When rn is empty and dn is set, the pattern strips everything up to the last slash
            // that lies outside brackets. Group d pushes a capture on each '[' and pops one on
            // each ']', and (?(d)(?!)) fails while a bracket is still open.
            // "uni/fabric/vxlanpol-a" gives "vxlanpol-a", and "uni/x-[p/q]" gives "x-[p/q]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) { w.WriteAttributeString("status", status); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UDPPORT) != 0) { w.WriteAttributeString("udpPort", udpPort); }
            // uid is skipped when xtraProperty holds "Uid", which LoadFromXml creates when it
            // cannot parse uid. The raw text then goes out through the loop below as "uid", so the
            // attribute is written only once.
            if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid)); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Lowering the first character undoes the FirstCharUpper applied in
                    // LoadFromXml, so "FooBar" goes out as "fooBar".
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children get the same option and decide for themselves whether to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement only reports on an
            // element node.
            bool empty = r.IsEmptyElement;
            // Values from XML go straight into the fields, bypassing setter validation and the
            // dirty bits.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "name":
                            {
                                this.name = r.Value;
                                break;
                            }
                        case "ownerKey":
                            {
                                this.ownerKey = r.Value;
                                break;
                            }
                        case "ownerTag":
                            {
                                this.ownerTag = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Derives rn from whatever dn holds at this point, so the
                                // derivation works only if the dn attribute came earlier in the
                                // element.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "udpPort":
                            {
                                this.udpPort = r.Value;
                                break;
                            }
                        case "uid":
                            {
                                // ToUInt16 throws on non-numeric input or on values above 65535,
                                // such as "70000". The catch below then keeps the raw text under
                                // "Uid".
                                this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        default:
                            {
                                // For example, an attribute "fooBar" is stored under the key
                                // "FooBar".
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Any exception in the switch lands here, and the indexer then stores the raw
                    // value, replacing an existing entry with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to its siblings.
            if (empty) { return; }
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // The first end element reached is this element's own, because each child's
                    // LoadFromXml reads through its own end tag.
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child is created from its element name and added before it loads, and it
                // receives the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // A null name gives "vxlanpol-".
            return string.Format("vxlanpol-{0}",name);
        }
        public string MakePDn()
        {
            // The parent DN is a constant and does not depend on any field.
            return string.Format("uni/fabric");
        }
    }
}
