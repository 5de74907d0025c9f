/*
 * Reads one fabricLooseNode object from XML, keeps each of its attributes as a raw string, and
 * writes it back out as XML. The static AciPropertyMeta entries record each attribute's access
 * kind, pattern and allowed words. Meta combines them with the rn template lsnode-{id}, the child
 * class names and the required privilege. LoadFromXml fills the fields from attributes, puts
 * unknown names into xtraProperty, and then builds and loads one child per nested element through
 * ClassFactory. WriteXml writes the attributes only for WriteXmlOption.All before passing children
 * on. MakeRn and MakePDn give the rn from id and a fixed parent text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// No property has a setter, so the fields change only through LoadFromXml, even where the
    /// metadata marks a property ReadWrite.
    /// </summary>
    public class FabricLooseNode : ManagedObject
    {
        /// <summary>
        /// The low four bits are set; MarkDirty assigns this whole value to dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// Each field holds its attribute exactly as read, with no check against the patterns
        /// below, and stays null when the attribute is absent.
        /// </summary>
        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operIssues;
        private string sysDesc;
        private string sysName;
        public static string[] AccessPrivilege = new string[] { "admin" };
        private static Dictionary<string, int> attributeIndex = null;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the one property marked Naming here, and its value is what MakeRn places after
        /// lsnode-.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 0x200, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern for yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an optional
        /// +hh:mm offset; the word list also admits defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Read-write name of up to 16 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// A comma-separated list of at most three of the words defaultValue, none and
        /// disconnected-from-network.
        /// </summary>
        public static readonly AciPropertyMeta OperIssuesMeta = new AciPropertyMeta("OperIssues", "operIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|disconnected-from-network),){0,2}(defaultValue|none|disconnected-from-network){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// A comma-separated list of at most three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysDescMeta = new AciPropertyMeta("SysDesc", "sysDesc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysNameMeta = new AciPropertyMeta("SysName", "sysName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Links the class name, the XML element name that WriteXml uses, the rn template filled by
        /// MakeRn, the child class names, the privilege and the full property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricLooseNode", "fabricLooseNode", "lsnode-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricGroupRef", "FabricLooseAttLink", "FabricLooseLink", "FabricProtLooseLink", "FabricRtLsAttLink", "FabricRtLsNode", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperIssuesMeta, RnMeta, StatusMeta, SysDescMeta, SysNameMeta });

        /// <summary>
        /// Leaves every field null until LoadFromXml fills them.
        /// </summary>
        public FabricLooseNode()
        {
        }

        /// <summary>
        /// Links both ways: pMo becomes the parent, and this object is registered among pMo's
        /// children. A null pMo makes the AddManagedObject call throw.
        /// </summary>
        public FabricLooseNode(ManagedObject pMo)
        {
            base.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only appends to the child list; unlike the constructor taking a parent, it does not set
        /// the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Expects r on this object's start element. It reads the attributes and then the nested
        /// elements, and it stops on this element's end tag. For an empty element it reads no
        /// further than the element itself.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto the attributes, because IsEmptyElement reports false
            // while the reader sits on an attribute. Without it, an empty element would send the
            // child loop into the parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is also passed to each child's LoadFromXml below, so the whole
            // subtree shares it.
            base.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names are copied verbatim into fields; dn, rn and status go to fields
                    // declared in the base class.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "id":
                            this.id = r.Value;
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

                        case "operIssues":
                            this.operIssues = r.Value;
                            break;

                        case "rn":
                            // An empty rn, with dn already read, is taken from dn by cutting
                            // everything up to the last slash outside square brackets. The
                            // balancing group d counts open brackets, and the conditional rejects
                            // a cut while one is open. For example, topology/lsnode-[a/b] gives
                            // lsnode-[a/b]. This only happens if dn comes before rn in the
                            // attribute order; otherwise dn is still null and the empty value
                            // stays.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "sysDesc":
                            this.sysDesc = r.Value;
                            break;

                        case "sysName":
                            this.sysName = r.Value;
                            break;

                        default:
                            // Unknown names are kept with their first letter upper-cased, so extra
                            // attributes survive parsing. An exception here is caught like one
                            // from any other case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failing assignment falls back to the extra-property bag.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // parent's next node.
            if (isEmptyElement)
            {
                return;
            }
            // Text, whitespace and comments are skipped. Each nested element becomes a child whose
            // type ClassFactory picks from the element name. A child that stops on its own end
            // tag, as this method does, leaves the next Read to step past it. So the first
            // EndElement met here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase item = ClassFactory.CreateObject(r.Name);
                this.child.Add(item);
                item.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null id formats as empty, giving lsnode-; an id of 101 gives lsnode-101.
            return string.Format("lsnode-{0}", this.id);
        }

        public string MakePDn()
        {
            // Always returns topology; the format string has no placeholders.
            return string.Format("topology", new object[0]);
        }

        public override void MarkDirty()
        {
            // Assigns rather than combines, so all four bits end up set whatever dirtyMask0 held
            // before.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the element name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricLooseNode", option);
        }

        /// <summary>
        /// With Dirty and an object that IsDirty reports clean, nothing is written, children
        /// included. Otherwise each attribute is written only for All, so any other option gives a
        /// bare start tag whose children are still written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operIssues", this.operIssues);
            }
            if (option == WriteXmlOption.All)
            {
                // Derives rn from dn exactly as LoadFromXml does, for output only; the rn field is
                // left unchanged. For example, topology/lsnode-7 writes lsnode-7.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sysDesc", this.sysDesc);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sysName", this.sysName);
            }
            // Children follow all attributes, because XmlWriter cannot add attributes once element
            // content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reachable only from this assembly and derived types, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter returns the raw loaded string, or null when the attribute was missing.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OperIssues
        {
            get
            {
                return this.operIssues;
            }
        }

        public string SysDesc
        {
            get
            {
                return this.sysDesc;
            }
        }

        public string SysName
        {
            get
            {
                return this.sysName;
            }
        }
    }
}
