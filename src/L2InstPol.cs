using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Global L2 MTU policy
    /// </summary>
    public class L2InstPol : ManagedObject {
        /// <summary>
        ///Constructor for L2InstPol
        /// </summary>
        public L2InstPol() {
        }

        /// <summary>
        ///Constructor for L2InstPol
        /// </summary>
        public L2InstPol(ManagedObject pMo) {
            // The parent link is set before the parent registers this object as a child, so the
            // parent sees a fully linked child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        ///MarkDirty sets all field masks to enable XMLWriteOption.Dirty writing 
        /// </summary>
        public override void MarkDirty() {
            // Sets all ten low bits (1023 = 2^10 - 1): bits 0-3 for dn, rn, status and extra
            // properties, bits 4-9 for the settable fields. A later Dirty write then emits every
            // writable attribute.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        /// <summary>
        ///childAction is used to specify what action to be taken for the children relative to the parent MO. Please see childAction_ in the object model: https://api.example.com/ui/html/index.html?class=l2InstPol&
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        private string descr;
        /// <summary>
        ///The description text for your reference. https://api.example.com/ui/html/index.html?class=l2InstPol&property=descr
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                
                // Throws ValidationException before the mask or field changes, so a rejected value
                // leaves both the stored value and the dirty state as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // OR-ing in the bit keeps bits set by earlier setters, so one Dirty write carries
                // every field changed since the mask was last cleared.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        private string fabricMtu;
        /// <summary>
        ///This is used to specify which Global Fabric MTU all fabric links will match.
        ///Any link-level negotiation does not overule the fabric MTU.
        ///It is assumed that a ethernet MTU will equal to this plus a 50 Bytes of L2 and CRC, to all both L2 and L3, to operate this gives a total of 9100 Bytes.
        ///
        ///https://api.example.com/ui/html/index.html?class=l2InstPol&property=fabricMtu
        /// </summary>
        [RegularExpression(@"^(57[6-9]|5[8-9][0-9]|[6-9][0-9]{2}|[1-8][0-9]{3}|9000|defaultValue)$")]
        public string FabricMtu {
            get {
                return fabricMtu;
            }
            set {
                
                // The pattern check takes 576 to 9000 or the meta's named value. "1500" passes,
                // "9100" throws. A null value is not checked.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FabricMtu" });
                // Bit 5 (value 32) marks fabricMtu for Dirty writes.
                dirtyMask0 |= FLD_MASK0_FABRICMTU;
                fabricMtu = value;
            }
        }

        private string lcOwn;
        /// <summary>
        ///A tag that identifies who owns the entity. It can be one of the following:
        /// local - Owned by the Application Policy Infrastructure Controller (APIC) system.
        /// policy - Owned by an administrator and applies to the normal management operations.
        /// replica - Owned by an administrator and applies to replica instances.
        /// resolveOnBehalf - Created by the management infrastructure on behalf of a user.
        /// implicit - Created by the system on behalf of another task.
        /// 
        /// 
        /// https://api.example.com/ui/html/index.html?class=l2InstPol&property=lcOwn
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        private string managementMtu;
        /// <summary>
        ///This is used to specify which Global Management MTU all management facing link MTU will match.
        ///
        ///https://api.example.com/ui/html/index.html?class=l2InstPol&property=managementMtu
        /// </summary>
        [RegularExpression(@"^(57[6-9]|5[8-9][0-9]|[6-9][0-9]{2}|[1-8][0-9]{3}|9000|defaultValue)$")]
        public string ManagementMtu {
            get {
                return managementMtu;
            }
            set {
                
                // Same pattern check as FabricMtu: 576 through 9000 inclusive, with the value kept
                // as text.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ManagementMtu" });
                dirtyMask0 |= FLD_MASK0_MANAGEMENTMTU;
                managementMtu = value;
            }
        }

        private string modTs;
        /// <summary>
        ///The time when this object was last modified. https://api.example.com/ui/html/index.html?class=l2InstPol&property=modTs
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        private string name;
        /// <summary>
        ///The name of global L2 metric. https://api.example.com/ui/html/index.html?class=l2InstPol&property=name
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                
                // Name is the naming property that MakeRn uses, so changing it changes the
                // relative name written as l2pol-{name}.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        private string ownerKey;
        /// <summary>
        ///The key for enabling clients to own their data for entity correlation. https://api.example.com/ui/html/index.html?class=l2InstPol&property=ownerKey
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        private string ownerTag;
        /// <summary>
        ///A tag for enabling clients to add their own data. For example, to indicate who created this object.
        ///
        ///https://api.example.com/ui/html/index.html?class=l2InstPol&property=ownerTag
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        private ushort uid;
        /// <summary>
        ///Unique identifier of the entity within the scope of the containing entity https://api.example.com/ui/html/index.html?class=l2InstPol&property=uid
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        ///Used to add children MO 
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Bits 0-3 are left for dn (1), rn (2), status (4) and extra properties (8), which
        /// WriteXml tests as literal values. Field bits start at 4 so they never overlap those.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_FABRICMTU = 1u << 5;
        private const uint FLD_MASK0_MANAGEMENTMTU = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_OWNERKEY = 1u << 8;
        private const uint FLD_MASK0_OWNERTAG = 1u << 9;

        /// <summary>
        /// 1023 covers bits 0-9. It must be widened if a new field bit is added above bit 9, or
        /// MarkDirty will not flag it.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        /// <summary>
        /// Var to check fields that require access privillege.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-l2" };
        /// <summary>
        ///<summary>
        ///The following properties are supported:
        ///        Descr
        ///        Dn
        ///        FabricMtu
        ///        LcOwn
        ///        ManagementMtu
        ///        ModTs
        ///        Name
        ///        OwnerKey
        ///        OwnerTag
        ///        Rn
        ///        Status
        ///        Uid
        ///</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FabricMtuMeta = new AciPropertyMeta("FabricMtu", "fabricMtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "576-9000" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ManagementMtuMeta = new AciPropertyMeta("ManagementMtu", "managementMtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "576-9000" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// _meta class has meta data on class L2InstPol
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2InstPol", "l2InstPol", "l2pol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "L2RtAeCtrlrL2InstPol", "L2RtDefaultL2InstPol", "L2RtL2InstPol", "L2RtResL2InstPol" }, new string[] { "admin", "fabric-protocol-l2" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FabricMtuMeta, LcOwnMeta, ManagementMtuMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        /// <summary>
        ///Method used to write an XML representation of the managed object
        ///Writes a start tag "l2InstPol" and all the properties of the managed object
        ///Can be used to write complete state in non-dirty mode or only the dirty properties
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2InstPol", option);
        }

        /// <summary>
        ///Method used to write an XML representation of the managed object
        ///This overload allows the ability specify the local name in the XML tag, this method is used by a MO's children to generate the XML representation
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and neither do its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes (childAction, lcOwn, modTs, uid) are written only in All mode.
            // Other modes never send them back to the controller.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
            // dn uses the shared literal bit 1 rather than a named constant; it is written in any
            // non-Dirty mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FABRICMTU) != 0)
                w.WriteAttributeString("fabricMtu", this.fabricMtu);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MANAGEMENTMTU) != 0)
                w.WriteAttributeString("managementMtu", this.managementMtu);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            // When rn is empty but dn is set, rn is derived as the last path segment of dn. For
            // example, "uni/fabric/l2pol-default" gives "l2pol-default".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));


            // Attributes that were not recognised at load time are written back with a lower-cased
            // first letter. This mirrors the upper-casing applied in LoadFromXml, so they
            // round-trip.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach (var key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }}
            // Children are written inside this element, before it is closed, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        ///Method used to parse an XML representation of the managed object, ManagedObject's children are instantiated per class and the Load method is called
        ///If classes are not defined all children would be of type AciBase
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving onto attributes. Once the reader is on an
            // attribute node, the element's empty flag is no longer available.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        case "fabricMtu":
                            this.fabricMtu = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "managementMtu":
                            this.managementMtu = r.Value;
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
                        case "rn":
                            // An empty rn is derived from dn only if dn was already read.
                            // Attribute order matters: if rn comes before dn, an empty value is
                            // stored as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for non-numeric or out-of-range text,
                            // such as "70000". The catch below then keeps the raw text as an extra
                            // property, and uid stays 0.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are stored with an upper-cased first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag. Reading further would consume
            // the parent's following nodes.
            if (isEmpty) {
                return;
            }

            // Each child element is created by element name and loads itself, which advances the
            // reader past that child's end tag. The first end tag seen here is therefore this
            // element's own.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                var managedObject = ClassFactory.CreateObject(r.Name);
                {
                    AciBase child = managedObject;
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        ///Method returns the Rn for the object using property values
        /// </summary>
        public override string MakeRn() {
            // With name null or empty the result is just "l2pol-".
            return string.Format("l2pol-{0}", name);
        }

        /// <summary>
        ///This method returns a static portion of Rn
        /// </summary>
        public string MakePDn() {
            // The parent DN is fixed: every instance of this class sits under uni/fabric.
            return string.Format("uni/fabric");
        }
    }
}
