/*
 * Models the read-only fabricVpcConsumer object, which is filled from XML and written back to XML.
 * LoadFromXml copies each known attribute into a field and puts unknown ones into xtraProperty. It
 * then builds each nested element as a child through ClassFactory and recurses into that child's
 * LoadFromXml. WriteXml emits the same attributes only under the All option, deriving rn from dn
 * when rn is empty, and then writes the children. The public properties have no setters, so field
 * values come only from parsing, and MakeRn fills the Meta rn template from id.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci{
    public class FabricVpcConsumer : ManagedObject
    {
        /// <summary>
        /// The pattern admits up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Id is the naming property, with a range of 1 to 16000. Its value fills the {id} slot of
        /// the rn template in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] {  "1-16000" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern matches year-month-day, then T and hh:mm:ss, an optional three-digit
        /// fraction and an optional offset written only in the +hh:mm form.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deploying", "released" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Binds the class to the element name fabricVpcConsumer and the rn template
        /// "vpcConsumer-{id}". It lists no child classes, requires admin, and registers all nine
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricVpcConsumer", "fabricVpcConsumer", "vpcConsumer-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StateMeta, StatusMeta });

        public static string[] AccessPrivilege  = new string[] { "admin" };

        /// <summary>
        /// MarkDirty assigns this mask whole; the four low bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0x00000fu;

        public FabricVpcConsumer()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as the parent, then registers this object with pMo. pMo
        /// must not be null, since AddManagedObject is called on it.
        /// </summary>
        public FabricVpcConsumer(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the entire dirty mask with FLD_MASK0 rather than OR-ing bits into it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string Id
        {
            get { return id; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        public string State
        {
            get { return state; }
        }

        /// <summary>
        /// Only LoadFromXml writes these fields; the properties above expose them without setters.
        /// </summary>
        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string modTs;
        private string name;
        private string state;

        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills. Unlike the
        /// parent-taking constructor, it does not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller choose another.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricVpcConsumer", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that is not dirty is skipped together with its
            // whole subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute sits behind this same All test. Under any other option, including a
            // dirty object under Dirty, the element is written with no attributes and only its
            // children receive the option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, dn is written with everything up to its last
                // slash outside square brackets removed. For example,
                // "topology/pod-1/vpcConsumer-7" gives "vpcConsumer-7", and a dn with no such
                // slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow all attributes, because XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before walking the attributes, because MoveToNextAttribute leaves the
            // reader on an attribute node where IsEmptyElement no longer describes this element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn as WriteXml does it, but only if the
                            // dn attribute came earlier. If rn comes first, dn is still unset and
                            // the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes with no field are kept in xtraProperty, keyed by
                            // Utils.FirstCharUpper of their name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the switch throws, the value is stored through the indexer instead, which
                    // overwrites rather than adds.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Only element nodes become children; text, comments and whitespace are passed over.
            while (r.Read())
            {
                // This relies on each child's LoadFromXml consuming its own subtree through its
                // end tag, so the end tag reached here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class. The child is added before it loads, so
                    // it stays in the list even if its load throws.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Id "5" gives "vpcConsumer-5"; a null id formats as empty and gives "vpcConsumer-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vpcConsumer-{0}", id);
        }

        /// <summary>
        /// With no format arguments, string.Format returns its text, so this always yields "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
