using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Holds one relation entry toward a virtual forwarding node. Every property is read-only here:
    /// the class only gets values from LoadFromXml or its meta, and has no setters.
    /// </summary>
    public class StsRtToStsVNode : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;

        public StsRtToStsVNode() {}
        /// <summary>
        /// This API allows you to attach a StsRtToStsVNode object to a parent object in memory.
        /// </summary>
        /// <param name="pMo">The Managed Object you wish to assign as the parent of this StsRtToStsVNode.</param>
        public StsRtToStsVNode(ManagedObject pMo) {
            // The parent is set before this object is added to the parent's list, so the parent
            // already sees a fully linked child when it takes it in.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private static readonly uint FLD_MASK0 = 0x0000000F;
        public override void MarkDirty() {
            // The mask sets the low four dirty bits at once, so MarkDirty flags the object as a
            // whole rather than any single field, and IsDirty turns true for a Dirty-only write.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string ParentSKey { get { return this.parentSKey; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the class's own element name, which must match the name ClassFactory maps back to
        /// this type when reading.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "stsRtToStsVNode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option. A Dirty write of a dirty object
            // therefore gives a bare element holding only the dirty children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the rn written is the dn with everything up to
                // its last slash removed. For example, a dn of "a/b/c" gives "c". When both are
                // empty, the empty rn is written as it stands.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children go out after all attributes, because an XmlWriter cannot add attributes
            // once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attribute loop moves the reader off the element, since
            // IsEmptyElement only holds while the reader sits on the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "parentSKey" :
                            this.parentSKey = r.Value;
                            break;
                        case "rn" :
                            // This depends on attribute order. A dn that comes later in the
                            // element is not yet known here, so an empty rn stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "tCl" :
                            this.tCl = r.Value;
                            break;
                        case "tDn" :
                            this.tDn = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with its first letter
                            // raised, so they are not lost when the object is read.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If a case throws, the value is still kept in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Reads until the matching end tag. Each child element is built by its tag name and
            // reads its own subtree, so the end tag seen next belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The cast assumes the factory knows every child tag. An unknown tag would fail
                // here rather than be skipped.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            return String.Format("None");

        }



        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <param name="Dn">
        /// A tree node may be given a name or DN (distinguished name) that's required to be unique among its siblings, 
        /// allowing it to be unambiguously addressed by a user program. The DN is provided as an NE property but cannot 
        /// be set or updated by a user program. 
        /// </param>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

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

        /// <param name="ParentSKey">
        /// A child VNode that defines packet forwarding for packets entering through its parent VNode (the rtp2vnode's parent) 
        /// has two arrows: one drawn between this rtp2vnode instance and the parent VNode (sPort), the other drawn between this 
        /// rtp2vnode instance and the child VNode. This rtp2vnode instance is referred to as its source endpoint (because it is 
        /// explicitly linked to the parent VNode), and the child is referred to as its target endpoint (because the target arrow 
        /// is drawn toward the child VNode). This parent node might even be the top-level VNode if no other VNodes have been 
        /// configured yet; that is, this parent node is the root. Because only one child VNode's source endpoint can be explicitly 
        /// associated with any given parent VNode within one interface at any time, there cannot be multiple graph edges that have 
        /// the same start and end endpoints.
        /// 
        ///  
        /// 
        /// The parent VNode's always are expressed in terms of keys so that they remain immutable. The valid value domain for this 
        /// key can be anything you choose as long as it is unique. The keys aren't meaningful outside of this relationship; they are 
        /// simply an arbitrary uint16 value that is sufficient to express the distinguishment between the different root nodes that 
        /// are part of the fabric.
        /// 
        ///  
        /// 
        /// This property is the key, or ID, for the root node (the parent node) that the vNode (the child node) is attached to.
        /// </param>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535"});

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

        /// <param name="TCl">
        /// A subject to which the encapsulated class is associated.
        /// </param>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"actrlARule", "actrlMgmtRule", "actrlRule", "actrlSnmpRule", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

        /// <param name="TDn">
        /// Subject to which the encapsulated class is associated.
        /// </param>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn format is fixed text with no naming property, and the class is output only,
        /// meaning objects of this class are read from the controller, not created through this
        /// client.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsRtToStsVNode", "stsRtToStsVNode", "rttoStsVNode", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
