using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Holds one traffic tap. It is named by port and encap together, so two taps under the same
    /// parent differ in at least one of them.
    /// </summary>
    public class StsTap : ManagedObject {
        private string childAction;
        private string encap;
        private string lcOwn;
        private string modTs;
        private string port;

        public StsTap() {}
        /// <summary>
        /// This API allows you to attach a StsTap object to a parent object in memory.
        /// </summary>
        /// <param name="pMo">The Managed Object you wish to assign as the parent of this StsTap.</param>
        public StsTap(ManagedObject pMo) {
            // The parent is linked before the tap is added, so the parent never holds a tap
            // without a parent.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This API allows you to conveniently attach a StsTap object to a parent object in memory and set its naming properties.
        /// </summary>
        /// <param name="pMo">The Managed Object you wish to assign as the parent of this StsTap.</param>
        /// <param name="Port">
        /// Port where the tap endpoint is to be created.
        /// </param>
        /// <param name="Encap">
        /// Encapsulation of the tapped traffic: "unknown", or "vlan-", "vxlan-" or "nvgre-" followed by a number.
        /// </param>
        public StsTap(ManagedObject pMo, string port, string encap) {
            // Port and encap are set after the tap is added to the parent. Anything in the parent
            // that reads the tap's name while adding it sees both as null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.port = port;
            this.encap = encap;
        }

        private static readonly uint FLD_MASK0 = 0x0000000F;
        public override void MarkDirty() {
            // The mask sets the low four dirty bits together, so a MarkDirty tap is written whole
            // under the Dirty option.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string Encap { get { return this.encap; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string Port { get { return this.port; } }
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "stsTap", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean tap under the Dirty option writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. A Dirty write gives a bare element
            // with its dirty children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("encap", this.encap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("port", this.port);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty, it is the dn after its last slash.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after the attributes, as the writer requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before the attribute loop, while the reader is still on the element
            // node.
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
                        case "encap" :
                            this.encap = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "port" :
                            this.port = r.Value;
                            break;
                        case "rn" :
                            // Whether an empty rn falls back to the dn depends on dn coming
                            // earlier in the element.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept as extra properties, with the first
                            // letter raised.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // On a failure the value still goes to xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Each child reads its own subtree, so the next end tag closes this tap.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Children are created by tag name, and the cast fails for a tag the factory does
                // not know.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Both parts are wrapped in brackets, so slashes in the port do not split the rn. For
            // example, a port of "eth1/31" with an encap of "vlan-10" gives
            // "tap-[eth1/31]-[vlan-10]".
            return String.Format("tap-[{0}]-[{1}]", this.port, this.encap);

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

        /// <param name="Encap">
        /// Encapsulation of the tapped traffic.
        /// </param>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});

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

        /// <param name="Port">
        /// Port where the tap endpoint is created.
        /// </param>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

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
        /// The format "tap-{[Port]}-{[Encap]}" matches MakeRn. Encap must fit its pattern,
        /// "unknown" or a prefix and a number with no leading zero, such as "vxlan-5".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsTap", "stsTap", "tap-{[Port]}-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, PortMeta, RnMeta, StatusMeta});
    }
}
