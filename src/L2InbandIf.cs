/*
 * Represents a layer-2 in-band interface as a node in a managed-object tree and converts it to and
 * from XML. The constructors link a new instance to its parent in both directions. LoadFromXml
 * copies the element's attributes into fields, keeps unknown attributes in xtraProperty, and then
 * builds each nested element as a child through ClassFactory, passing the same handle down.
 * WriteXml writes the fields back as attributes and then writes the children. The static metadata
 * lists each property's access type and constraints, plus the relative-name pattern that MakeRn
 * follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class L2InbandIf : ManagedObject
    {
        public L2InbandIf() : base() {}
        
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's children, so
        /// the tree can be walked either way.
        /// </summary>
        public L2InbandIf(ManagedObject pMo) : base() 
        {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }
        public L2InbandIf(ManagedObject pMo, string id) : base () 
        {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this); 
                // The id is assigned after the parent has already added this object.
                this.id = id;
        }
        public override void MarkDirty()
        {
            // Sets bits 0 to 3, so the mask becomes 1|2|4|8 = 15.
            dirtyMask0 = FLD_MASK0;
        } 
        
        
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string Id { get { return id; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo); 
        }        
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2InbandIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing, not
            // even its element or children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only when option equals the enum's zero value; for
            // any other option only the element and its children are written.
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("descr", descr);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("id", id);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("name", name);
            }
            if(option == default(WriteXmlOption))
            {
                // When rn is empty and dn is set, rn is derived from dn. The pattern drops
                // everything up to the last '/' that lies outside square brackets, so
                // "topology/pod-1/node-101/sys/inb-[eth1/1]" becomes "inb-[eth1/1]" and the slash
                // inside the brackets is kept.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? (Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")) : (rn));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("status", status);
            }
            // Children receive the same option, so Dirty filtering also applies to each of them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attributes, because IsEmptyElement is false
            // once the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only when the dn attribute came earlier in
                            // the element; otherwise the empty value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? (Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")) : (r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attribute names not listed above are stored with their first
                            // character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // If Add throws, the value is stored through the indexer instead, so the load
                    // continues with the later value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the child loop is skipped.
            if (empty) return;

            while (r.Read())
            {
                // Stops at this element's end tag. Each child's LoadFromXml reads its own subtree,
                // so this loop continues at the child's next sibling.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element's local name decides which class is created, and that object then
                // reads its own attributes and children.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With id "eth1/1" this gives "inb-[eth1/1]", which is the "inb-{[Id]}" pattern
            // declared in Meta.
            return string.Format("inb-[{0}]", id);
        }

        public string MakePDn()
        {
            // The parent's relative name is the fixed value "sys".
            return string.Format("sys");
        }
        
        
        /// <summary>
        /// The same two privileges appear in Meta, so a change here should be made in both places.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated values taken from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });

        /// <summary>
        /// Gives the class name, the XML element name, the rn pattern, the class names allowed as
        /// children, the privileges and the nine property metas. ChildAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2InbandIf", "l2InbandIf", "inb-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FvDEp", "FvVNode", "HealthInst", "L2RsInbandConf", "NwRtPathToIf", "OpflexIDEp", "OpflexODev" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] {L2InbandIf.DescrMeta, L2InbandIf.DnMeta, L2InbandIf.IdMeta, L2InbandIf.LcOwnMeta, L2InbandIf.ModTsMeta, L2InbandIf.MonPolDnMeta, L2InbandIf.NameMeta, L2InbandIf.RnMeta, L2InbandIf.StatusMeta });

        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Equals 15, the value that MarkDirty stores in dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = (uint)(1u <<0)| (uint)(1u <<1)| (uint)(1u <<2)| (uint)(1u <<3);
    }
}
