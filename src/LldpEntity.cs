/*
 * Represents one object of the "lldpEntity" kind as a set of string attributes plus child objects,
 * and moves it to and from XML. LoadFromXml fills the private fields from the element's
 * attributes, keeps any attribute it does not recognise in xtraProperty, and then builds child
 * objects through ClassFactory, each of which reads its own subtree from the same reader. WriteXml
 * walks the same attributes and then the children. The static metadata records each property's
 * wire name, access, length limits, pattern and allowed values, and lists the object's child
 * classes and privileges. Apart from loading, the only way to change an instance is to add
 * children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class LldpEntity : ManagedObject
    {
        public LldpEntity()
        {
        }

        /// <summary>
        /// The parent link is set before the object registers itself with the parent, so the parent
        /// already finds it linked when it gets it. Unlike AddChild, this ties both directions of
        /// the relationship.
        /// </summary>
        public LldpEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object dirty by setting the whole mask to FLD_MASK0 (0x0F, the four low bits).
        /// This replaces any earlier mask value rather than combining with it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get
            {
                return adminSt;
            }
        }

        /// <summary>
        /// Unlike the other properties, this one is visible only to derived types and to the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string OperErr
        {
            get
            {
                return operErr;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        /// <summary>
        /// Only appends to the child list. It does not set the child's parent, which the
        /// parent-taking constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "lldpEntity", option);
        }

        /// <summary>
        /// Attributes are written only for WriteXmlOption.All. With Dirty, an object that is not
        /// dirty writes nothing at all. A dirty one writes an element with no attributes, then its
        /// children. Any other option also gives a bare element plus its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operErr", this.operErr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, rn is taken from dn. The regex keeps a running
                // count of '[' and ']' and matches the longest prefix that ends in a '/' outside
                // any brackets. Removing that prefix leaves the last segment. For example,
                // "a/b[c/d]" becomes "b[c/d]", because the slash inside the brackets does not
                // count.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the attributes, because attributes must come before any
            // child content inside the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element at the reader's position, then its child elements,
        /// and returns at that element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes. Once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below, so the whole loaded tree
            // shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn only works if dn has already been read. If the
                            // rn attribute comes before dn and is empty, dn is still unset here
                            // and rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first character
                            // upper-cased, so the keys follow the naming style of the public
                            // properties.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If adding the unknown attribute throws, the value is stored through the
                    // indexer instead. For example, a second attribute that maps to the same key
                    // then keeps the later value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child content and no end tag. Reading on would step
            // into the parent's content.
            if (isEmptyElement)
            {
                return;
            }
            // Each child's LoadFromXml is expected to use up its own subtree. So the EndElement
            // seen here is this element's end tag, and text, comments and whitespace are skipped.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                AciBase _child;
                // The child's type comes from the element name alone. It is added to the list
                // before loading, so a child whose load throws partway still stays in the list.
                _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The parent's DN is always the fixed string "sys". Nothing from the instance is used.
        /// </summary>
        public string MakePDn()
        {
            string mkPDn = string.Format("sys");
            return mkPDn;
        }

        /// <summary>
        /// These are the same privilege names as in Meta below, kept as a separate public array
        /// that can be changed.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(/*Name*/ "AdminSt", /*ToName*/ "adminSt", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ null, /*Max*/ null, /*Pattern*/ null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(/*Name*/ "Dn", /*ToName*/ "dn", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ 0u, /*Max*/ 256u, /*Pattern*/ null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(/*Name*/ "LcOwn", /*ToName*/ "lcOwn", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ null, /*Max*/ null, /*Pattern*/ null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts timestamps such as "2020-01-31T23:59:59.123+05:30", where the
        /// milliseconds and the offset are optional. The listed values name the non-timestamp
        /// forms.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(/*Name*/ "ModTs", /*ToName*/ "modTs", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ null, /*Max*/ null, /*Pattern*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(/*Name*/ "MonPolDn", /*ToName*/ "monPolDn", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ 0u, /*Max*/ 256u, /*Pattern*/ null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only property here marked CreateOnly, with a length limit of 1 to 128. Dn,
        /// MonPolDn and Rn allow 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(/*Name*/ "Name", /*ToName*/ "name", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.CreateOnly, /*Min*/ 1u, /*Max*/ 128u, /*Pattern*/ null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to six of the listed error codes,
        /// including an empty string.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta(/*Name*/ "OperErr", /*ToName*/ "operErr", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ null, /*Max*/ null, /*Pattern*/ @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(/*Name*/ "OperSt", /*ToName*/ "operSt", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ null, /*Max*/ null, /*Pattern*/ null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(/*Name*/ "Rn", /*ToName*/ "rn", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadOnly, /*Min*/ 0u, /*Max*/ 256u, /*Pattern*/ null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern accepts up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(/*Name*/ "Status", /*ToName*/ "status", /*Type*/ typeof(string), /*Version*/ _VersionMeta.Version102j, /*Access*/ AciPropertyMeta.AccessType.ReadWrite, /*Min*/ null, /*Max*/ null, /*Pattern*/ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// This ties together the class name, the XML element name, the short name "lldp", the
        /// allowed child classes and privileges, and the property metadata defined above. It is
        /// marked OutputOnly, like the read-only properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(/*ClassName*/ "LldpEntity", "lldpEntity", "lldp", /*Version*/ _VersionMeta.Version102j, /*AccessType*/ AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "LldpInst" }, new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
private const uint FLD_MASK0 = 0x0FU;
/// <summary>
/// These fields are set only by LoadFromXml, so they stay null until an XML load supplies the
/// matching attribute.
/// </summary>
private string adminSt;
private string childAction;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
private string operErr;
private string operSt;
    }
}
