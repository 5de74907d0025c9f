/*
 * Models an l2BrIf managed object, named by an id, as a set of string fields that are filled from
 * XML and written back to it. Static metadata describes each property's XML name, access kind, and
 * allowed values or pattern, plus the class's naming pattern, child classes and privileges.
 * LoadFromXml reads an element's attributes into the fields and then builds a child object through
 * ClassFactory for each nested element. WriteXml does the reverse, writing attributes and then
 * children. The parent-taking constructors link a new object into an existing tree.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class L2BrIf : ManagedObject
    {
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        /// <summary>
        /// Descr has no numeric bounds. Its pattern alone limits it to at most 128 of the listed
        /// characters, so an empty description also matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the only property with Naming access. It is the value substituted into the
        /// br-{[Id]} pattern of Meta and into MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// LcOwn carries no pattern, so its accepted values are the six names listed.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// ModTs takes either a timestamp of the form year-month-dayThour:minute:second, with
        /// optional three-digit milliseconds and an optional +hh:mm offset, or one of the words
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike Descr, Name is bounded by the numbers 1 and 128 rather than by a pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, for
        /// example "created,modified". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class together: the XML name l2BrIf, the naming pattern br-{[Id]}, OutputOnly
        /// access, the eight child class names, the same privileges as AccessPrivilege, and all
        /// nine property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2BrIf", "l2BrIf", "br-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FvDEp", "FvVNode", "HealthInst", "L2RsBrConf", "NwRtPathToIf", "OpflexIDEp", "OpflexODev" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});

        private string childAction;

        private string descr;

        private string id;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        private string name;

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the lowest four bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        public L2BrIf()
        {
        }

        /// <summary>
        /// The parent is set before this object registers with it, so the object already points at
        /// its parent when the parent adds it.
        /// </summary>
        public L2BrIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The id is assigned only after registration, so it is still null while AddManagedObject
        /// runs.
        /// </summary>
        public L2BrIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        /// <summary>
        /// This assigns rather than ORs bits in, so any other bits already set in dirtyMask0 are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// None of these getters has a setter. Apart from the id constructor, the fields change
        /// only in LoadFromXml.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string Id
        {
            get
            {
                return id;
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

        /// <summary>
        /// This only appends to the child list. Unlike the parent-taking constructors, it sets no
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2BrIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is gated on All, so under any other option the element is written
            // with no attributes and holds only its children.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is cut from dn. The regex removes
                // everything up to the last slash outside square brackets, using a balancing group
                // to track bracket depth. For dn "sys/br-[eth1/1]", the slash inside the brackets
                // is skipped and the result is "br-[eth1/1]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children come after all attributes, because XmlWriter accepts attributes only before
            // an element's content. They get the same option, so Dirty filtering applies to each
            // child in turn.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle =null)
        {
            // This is read before moving onto attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                            case "monPolDn":
                            monPolDn = r.Value;
                            break;
                            case "name":
                            name = r.Value;
                            break;
                            case "rn":
                            // This uses the same derivation as WriteXml. It only sees a dn read
                            // earlier in this loop, so it works only when the dn attribute
                            // precedes rn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            case "status":
                            status = r.Value;
                            break;
                            default:
                            // Unknown attributes are kept by their name with the first letter
                            // raised, so they still round-trip.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception)
                {
                    // If anything in the switch throws, the value is stored through the
                    // xtraProperty indexer instead, so one bad attribute does not stop the rest
                    // from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that follow it.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree up to its own end tag. The
                // first end element seen here is therefore this element's, and the reader is left
                // on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the class to create. The object is added to the child
                // list before it loads its own attributes and children with the same handle.
                AciBase Aci = ClassFactory.CreateObject(r.Name);

                child.Add(Aci);
                Aci.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// For id "eth1/1" this gives "br-[eth1/1]", the same form the rn regex yields from a full
        /// dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("br-[{0}]", id);
        }

        /// <summary>
        /// This is the fixed string "sys", whatever the id.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys");
        }
    }
}
