/*
 * Models an l2Cons managed object, named by its consumer value, as string fields filled from XML
 * attributes and written back to them. Static metadata gives each property's XML name, access kind
 * and allowed values, and the class's naming pattern and privileges. Meta lists no child classes,
 * yet LoadFromXml still builds a child through ClassFactory for any nested element, and WriteXml
 * writes whatever children are held after the attributes. The parent-taking constructors attach a
 * new object to an existing tree.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class L2Cons : ManagedObject
    {
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        /// <summary>
        /// Consumer is the only Naming property, and it fills the cons-{[Consumer]} pattern and
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta ConsumerMeta = new AciPropertyMeta("Consumer", "consumer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name here has no numeric bounds. Its pattern permits at most 64 letters, digits,
        /// hyphens, dots, colons or underscores, including none.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to three of created, modified and deleted may be joined by commas, as in
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The child class list is empty, unlike the bridge interface's. Privileges match
        /// AccessPrivilege, and eight property descriptors are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2Cons", "l2Cons", "cons-{[Consumer]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { ConsumerMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

        private string childAction;

        private string consumer;

        private string descr;

        private string lcOwn;

        private string modTs;

        private string name;

        /// <summary>
        /// Binary 1111, assigned as a whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        public L2Cons()
        {
        }

        public L2Cons(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Consumer is stored after AddManagedObject returns, so it is still null during that call.
        /// </summary>
        public L2Cons(ManagedObject pMo, string consumer)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.consumer = consumer;
        }

        public override void MarkDirty()
        {
            // Assignment overwrites every bit of dirtyMask0, not just the lowest four.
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
        /// This is read-only. The value comes from the consumer constructor or from LoadFromXml.
        /// </summary>
        public string Consumer
        {
            get
            {
                return consumer;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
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

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// This appends to the child list without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2Cons", option)
            ;
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty produces no element and skips its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute requires All, so other options emit a bare element that holds only
            // its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("consumer", consumer);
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
                // An empty rn is rebuilt from dn by dropping everything through the last slash
                // that sits outside square brackets. For example, dn "a/cons-[x/y]" gives
                // "cons-[x/y]", because the slash inside the brackets is not counted.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // This follows the attributes, since XmlWriter allows attributes only before content,
            // and it passes the same option down to each child.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle =null)
        {
            // This must be captured before MoveToNextAttribute, because on an attribute node
            // IsEmptyElement no longer describes the element.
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
                            case "consumer":
                            consumer = r.Value;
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
                            case "modTs":
                            modTs = r.Value;
                            break;
                            case "name":
                            name = r.Value;
                            break;
                            case "rn":
                            // This derives rn from dn only if dn was read earlier in this loop. If
                            // rn precedes dn among the attributes, the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            case "status":
                            status = r.Value;
                            break;
                            default:
                            // Unrecognised attributes are saved under a name whose first letter is
                            // raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception)
                {
                    // When the switch throws, the value goes in through the indexer instead, and
                    // loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read, so returning here keeps the reader
            // from consuming following siblings.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // Nested children each consume up to their own end tag, so this end element closes
                // this object and the reader stays on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The class comes from the element name. It joins the child list first, then reads
                // its own subtree with the shared handle.
                AciBase Aci = ClassFactory.CreateObject(r.Name);

                child.Add(Aci);
                Aci.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For consumer "x" this yields "cons-[x]", matching the naming pattern in Meta.
            return string.Format("cons-[{0}]", consumer);
        }

        public string MakePDn()
        {
            // This returns the literal string "None", not a null reference.
            return string.Format("None");
        }
    }
}
