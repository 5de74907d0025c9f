using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Resolved global L2 MTU policy
    /// </summary>
    public class L2InstPolDef : ManagedObject {
        /// <summary>
        ///Constructor for L2InstPolDef
        /// </summary>
        public L2InstPolDef() {
        }

        /// <summary>
        ///Constructor for L2InstPolDef
        /// </summary>
        public L2InstPolDef(ManagedObject pMo) {
            // Links the parent first, then registers with it, in the same order as the other
            // managed objects.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        ///MarkDirty sets all field masks to enable XMLWriteOption.Dirty writing 
        /// </summary>
        public override void MarkDirty() {
            // 15 sets only bits 0-3 (dn, rn, status, extra properties). This class has no settable
            // field bits, because every property is read-only.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        /// <summary>
        ///childAction is used to specify what action to be taken for the children relative to the parent MO. Please see childAction_ in the object model: https://api.example.com/ui/html/index.html?class=l2InstPolDef&
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        private string descr;
        /// <summary>
        ///The description text for your reference. https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=descr
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        private string fabricMtu;
        /// <summary>
        ///This is used to specify which Global Fabric MTU all fabric links will match.
        ///Any link-level negotiation does not overule the fabric MTU.
        ///It is assumed that a ethernet MTU will equal to this plus a 50 Bytes of L2 and CRC, to all both L2 and L3, to operate this gives a total of 9100 Bytes.
        ///
        ///https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=fabricMtu
        /// </summary>
        public string FabricMtu {
            get {
                return fabricMtu;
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
        /// https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=lcOwn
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
        ///https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=managementMtu
        /// </summary>
        public string ManagementMtu {
            get {
                return managementMtu;
            }
        }

        private string modTs;
        /// <summary>
        ///The time when this object was last modified. https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=modTs
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        private string name;
        /// <summary>
        ///The name of global L2 metric. https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=name
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        private string ownerKey;
        /// <summary>
        ///The key for enabling clients to own their data for entity correlation. https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=ownerKey
        /// </summary>
        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        private string ownerTag;
        /// <summary>
        ///A tag for enabling clients to add their own data. For example, to indicate who created this object.
        ///
        ///https://api.example.com/ui/html/index.html?class=l2InstPolDef&property=ownerTag
        /// </summary>
        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        /// <summary>
        ///Used to add children MO 
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Only the four shared low bits exist here. Written attributes never test them, because
        /// WriteXml uses All mode only.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Var to check fields that require access privillege.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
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

        /// <summary>
        /// _meta class has meta data on class L2InstPolDef
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2InstPolDef", "l2InstPolDef", "l2polD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FabricMtuMeta, LcOwnMeta, ManagementMtuMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });

        /// <summary>
        ///Method used to write an XML representation of the managed object
        ///Writes a start tag "l2InstPolDef" and all the properties of the managed object
        ///Can be used to write complete state in non-dirty mode or only the dirty properties
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2InstPolDef", option);
        }

        /// <summary>
        ///Method used to write an XML representation of the managed object
        ///This overload allows the ability specify the local name in the XML tag, this method is used by a MO's children to generate the XML representation
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode still returns early when nothing is dirty. When something is dirty it
            // writes an element with no attributes, only children, because every attribute below
            // requires All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // Every attribute here is output-only, so none is written outside All mode. Even the
            // ReadWrite entries in the property metadata have no setter on this class.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fabricMtu", this.fabricMtu);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("managementMtu", this.managementMtu);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            // Derives rn from the last segment of dn when rn is empty. For example,
            // "x/l2polD-default" gives "l2polD-default".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // Unlike L2InstPol, no uid attribute or extra properties are written, so attributes
            // captured in xtraProperty at load time are not emitted.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        ///Method used to parse an XML representation of the managed object, ManagedObject's children are instantiated per class and the Load method is called
        ///If classes are not defined all children would be of type AciBase
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // The empty flag is captured before attribute traversal moves the reader off the
            // element.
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
                            // Derivation from dn depends on dn having been read earlier in
                            // attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown or duplicate attributes go to xtraProperty, keyed with an
                            // upper-cased first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element ends here, so the reader is not advanced into sibling nodes.
            if (isEmpty) {
                return;
            }

            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                // The child reads through its own end tag, so the loop stops only at this
                // element's end tag.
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
            // The relative name uses the prefix l2polD-, which differs from L2InstPol's l2pol-. An
            // empty name yields "l2polD-".
            return string.Format("l2polD-{0}", name);
        }

        /// <summary>
        ///This method returns a static portion of Rn
        /// </summary>
        public string MakePDn() {
            // Returns the literal text "None", meaning this class has no fixed parent DN.
            return string.Format("None");
        }
    }
}
