using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Holds one processing stage. It is named by its id, and its meta lists StsVNode as the parent
    /// class.
    /// </summary>
    public class StsStage : ManagedObject {
        private string childAction;
        private string ctrl;
        private string id;
        private string lcOwn;
        private string modTs;

        public StsStage() {}
        /// <summary>
        /// This API allows you to attach a StsStage object to a parent object in memory.
        /// </summary>
        /// <param name="pMo">The Managed Object you wish to assign as the parent of this StsStage.</param>
        public StsStage(ManagedObject pMo) {
            // The parent is set before this stage is added to the parent, so the parent sees a
            // linked child.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private static readonly uint FLD_MASK0 = 0x0000000F;
        public override void MarkDirty() {
            // The mask sets the low four dirty bits as a block, so any MarkDirty makes the whole
            // stage dirty.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string Ctrl { get { return this.ctrl; } }
        public string Id { get { return this.id; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "stsStage", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean stage under the Dirty option is left out entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes go out only for the All option. A dirty stage under Dirty keeps just its
            // element and its dirty children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctrl", this.ctrl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn falls back to the dn's last path segment. For example, a dn ending
                // ".../stage-3" writes "stage-3".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children follow the attributes, since no attribute can be written after child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is taken before the reader moves among the attributes, because IsEmptyElement
            // is valid only on the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "ctrl" :
                            this.ctrl = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "id" :
                            this.id = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "rn" :
                            // The fallback uses the dn only if dn came earlier in the element.
                            // Otherwise an empty rn stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        default:
                            // Names not known here are kept in xtraProperty, with the first letter
                            // raised.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If a case fails, the value is stored as an extra property.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Each child element reads its own subtree, so the first end tag met here closes this
            // stage.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's class is chosen from its tag name. If the factory has no class for a
                // tag, the cast fails.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The rn is built from id alone. For example, an id of "3" gives "stage-3". A null id
        /// gives "stage-", which clashes with any other stage whose id is null.
        /// </summary>
        public override string MakeRn() {
            return String.Format("stage-{0}", this.id);

        }
        public string MakePDn() {
            return String.Format("None");

        }



        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <param name="Ctrl">
        /// A flag that indicates whether the stage is the start of a sequence of actions for preparing the vNode for forwarding packets. The initial stage is indicated by the flag value "initial-stage".
        /// </param>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(initial-stage){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <param name="Dn">
        /// A tree node may be given a name or DN (distinguished name) that's required to be unique among its siblings, 
        /// allowing it to be unambiguously addressed by a user program. The DN is provided as an NE property but cannot 
        /// be set or updated by a user program. 
        /// </param>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <param name="Id">
        /// 	The integer that uniquely identifies the stage in the vNode's stage sequence.
        /// </param>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535"});

        /// <param name="LcOwn">
        /// Reflects whether this managed object is defined to be local (only been defined in the local fabric node), 
        /// policy (defined as a logical or shared policy through APIC), implicit (not configured or created explicitly), 
        /// or a replica policy (given to the fabric node by the APIC).
        /// </param>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <param name="ModTs">
        /// The time when the managed object was last modified since the system was up, in milliseconds.
        /// </param>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <param name="Rn">
        /// A tree node may be given a name or RN (relative name) that's unique among its siblings at the same point in the hierarchy. 
        /// This means the RN is unique subject to the parent DN. Less formally, you can determine the relative name of an entity from
        /// its distinguished name simply by moving all of the text before the final forward slash. Here are some examples:
        /// 
        ///  
        /// fvTenant 'acme'
        /// 
        ///  ![FigureID](https://|<host>|/apidocs/images/fault-tenant-dn.png) 
        /// 
        ///  
        /// fvAp 'sap'
        /// 
        ///  ![FigureID](https://|<host>|/apidocs/images/fault-ap-dn.png)
        /// 
        ///  
        /// fvEPg 'trading'
        /// 
        ///  ![FigureID](https://|<host>|/apidocs/images/fault-epg-dn.png)
        /// 
        ///  
        /// fvIfConn 'src-[topology/pod-1/node-101/sys/phys-[eth1/31]/p2rtDom]/parent-[topology/pod-1/node-101/sys/phys-[eth1/31]/p2rtDom/relPToParent/rtdomAtt-[uni/vmmp-VMware/dom-ave-1]/rtlbownAtt-[topology/pod-1/node-101/sys/phys-[eth1/31]/p2rtDom/rtl-db8388c8-e0b2-4e1c-93e5-89c0ffc7894e]]/phys-[eth1/31]/span-[d885bb5b-8840-44b1-ac7a-87fcda4c53dd]'
        /// 
        ///  ![FigureID](https://|<host>|/apidocs/images/fault-ifConn-dn.png)
        /// 
        /// When a DN is provided as an NE property, it cannot be set or updated by a user program, but in some cases the naming property of a 
        /// tree node (such as fault name) may be given its value by the requestor. A MO defines what naming properties are used to form its RN and DN. 
        /// Each MO defines an RN format, which contains naming properties (each specified in braces). Some MOs have only one property (often "name"), 
        /// such as the tenant and AP examples above. Others have a combination, like ifConn from the example above.
        /// </param>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <param name="Status">
        /// The 'status' should be set to "deleted"/"created"/"modified" to delete/create/modify an object.
        /// </param>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn format "stage-{id}" matches MakeRn. The id must stay within 1-65535, as IdMeta
        /// sets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsStage", "stsStage", "stage-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"StsVNode"}, new string[] {"admin"}, new AciPropertyMeta[] {CtrlMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
    }
}
