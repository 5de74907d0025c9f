/*
 * Models an IPv4 instance object as a ManagedObject with the same XML round trip as the interface
 * class. LoadFromXml sets the string fields from attributes, keeps unrecognised ones in
 * xtraProperty and loads child elements through ClassFactory. WriteXml emits the fields as
 * ipv4Inst attributes before the children. It has no naming property: Meta gives the fixed
 * relative name inst and MakePDn the fixed parent path sys/ipv4. Callers get only getters, so
 * every value comes from loaded XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;



namespace Calranex.Aci
{
    public class Ipv4Inst : ManagedObject
    {
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;

        /// <summary>
        /// Binary 1111; MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndexMap;

        public Ipv4Inst() : base() {}
        /// <summary>
        /// Records pMo as parent, then registers itself among pMo's children; a null pMo fails at
        /// the latest on AddManagedObject.
        /// </summary>
        public Ipv4Inst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 entirely, clearing any bits outside the four low ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt { get { return this.adminSt; } }

        /// <summary>
        /// Limited to derived types and this assembly, but still written out as the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string Ctrl { get { return this.ctrl; } }


        public string LcOwn { get { return this.lcOwn; } }


        public string ModTs { get { return this.modTs; } }

        public string MonPolDn { get { return this.monPolDn; } }

        public string Name { get { return this.name; } }


        public string OperErr { get { return this.operErr; } }


        /// <summary>
        /// Appends to the child list only; mo's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixed element name ipv4Inst, matching the XML name in Meta.
            WriteXml(w, "ipv4Inst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty skips a clean object and its subtree; since all attributes below require All,
            // a dirty object under any other option writes only its tags and children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("childAction", this.childAction);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("ctrl", this.ctrl);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("dn", this.dn);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("modTs", this.modTs);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("name", this.name);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("operErr", this.operErr);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                // Same fallback as on load: with rn empty and dn set, everything up to the last
                // slash outside square brackets is stripped from dn, so a/b/inst yields inst.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("status", this.status);
            
            }
            // Attributes must all be written before this, as XmlWriter allows no attributes after
            // child content; children get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while still on the element; on an attribute node IsEmptyElement is
            // false.
            bool instEmpty = r.IsEmptyElement;

            // The same handle, possibly null, is passed to every child below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
                        case "adminSt":
                    adminSt = r.Value;
                    break;
                        case "childAction":
                    childAction = r.Value;
                    break;
                        case "ctrl":
                    ctrl = r.Value;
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
                        case "monPolDn":
                    monPolDn = r.Value;
                    break;
                        case "name":
                    name = r.Value;
                    break;
                        case "operErr":
                    operErr = r.Value;
                    break;
                        case "rn":
                    // Depends on dn having appeared earlier among the attributes; if not, an empty
                    // rn is kept unchanged.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                        case "status":
                    status = r.Value;
                    break;
                    default:
                        // Unknown names are stored with the first letter upper-cased, e.g. fooBar
                        // under FooBar.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch (Exception) {
                    // Any exception in the switch falls back to storing the value through the
                    // indexer under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Nothing to read for a self-closing element; continuing would eat the parent's next
            // nodes.
            if (instEmpty)
            {
                return;
            }

            // Reads until this element's end tag, ignoring every non-element node.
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
                // The tag name picks the child's class; the child is listed first, then reads its
                // own subtree, leaving the reader at this level.
                AciBase childIns = ClassFactory.CreateObject(r.Name);
                this.child.Add(childIns);
                childIns.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always the fixed path sys/ipv4; with no naming property there is nothing to format in.
        /// </summary>
        public string MakePDn()
        {
            return String.Format(@"sys/ipv4");
        }

        /// <summary>
        /// Mirrors the privilege array given to Meta, though the two are separate arrays.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Ctrl is either empty or the single token stateful-ha.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// CreateOnly here, whereas the interface class marks its Name ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to six comma-separated error tokens, such as sock-err,ipc-err.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// At most three values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});              
        
        /// <summary>
        /// Relative name is the constant inst, so no id is involved; the property array lists all
        /// ten metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Ipv4Inst", "ipv4Inst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "Ipv4Dom" }, new string[]{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta,CtrlMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OperErrMeta,RnMeta,StatusMeta});
    }
}
