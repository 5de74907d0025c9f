/*
 * Represents a bgpGrSt managed object holding read-only status values: grTs, modTs, operSt and
 * restartIntvl, plus childAction and the inherited dn, rn and status. LoadFromXml is the only code
 * here that sets them. It copies attributes into fields, sends unknown names to xtraProperty, and
 * loads nested elements as ClassFactory-made children. WriteXml writes the attributes only in All
 * mode. Dirty mode writes nothing for a clean object and an attribute-free bgpGrSt element for any
 * other, with the children following.
 */
namespace Calranex.Aci {
    using Calranex.Aci;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System;
    
    
    public class BgpGrSt : ManagedObject {

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same date-time form as ModTs but with no named constants; LoadFromXml keeps it as raw
        /// text.
        /// </summary>
        public static readonly AciPropertyMeta GrTsMeta = new AciPropertyMeta("GrTs", "grTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// operSt takes one of defaultValue, na, reset or up, and is stored without being checked
        /// against this list.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {"defaultValue", "na", "reset", "up"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Range 1 to 3600 plus defaultValue, stored as an unparsed string.
        /// </summary>
        public static readonly AciPropertyMeta RestartIntvlMeta = new AciPropertyMeta("RestartIntvl", "restartIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {"defaultValue"}, new string[] {"1-3600"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// OutputOnly, with rn gr as in BgpGr and seven descriptors; AccessPrivilege repeats its
        /// five privileges.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpGrSt", "bgpGrSt", "gr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {DnMeta, GrTsMeta, ModTsMeta, OperStMeta, RestartIntvlMeta, RnMeta, StatusMeta});
        
        private string childAction;
        
        private string grTs;
        
        private string modTs;
        
        private string operSt;
        
        private string restartIntvl;
        
        /// <summary>
        /// MarkDirty copies 15, bits 0 through 3, into dirtyMask0; WriteXml here checks IsDirty
        /// rather than single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        public BgpGrSt() {
        }
        
        /// <summary>
        /// The parent is recorded first, then the object joins pMo's children; a null pMo cannot
        /// work because AddManagedObject is called on it.
        /// </summary>
        public BgpGrSt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole mask rather than adding bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// last timestamp when gr time is seen, note this can be seen only when we are restart mode currently.
        /// </summary>
        public string GrTs {
            get {
                return grTs;
            }
        }

        /// <summary>
        /// The timestamp of when the object was created or last modified
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// na means this instance is in sync, reset means there is a restart and we are trying to fetch info from gr peer.
        /// </summary>
        public string OperSt {
            get {
                return operSt;
            }
        }

        /// <summary>
        /// time before a restart is declared over, defaultValue means not advertise.
        /// </summary>
        public string RestartIntvl {
            get {
                return restartIntvl;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpGrSt", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object, children included, is skipped entirely.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            } 
            w.WriteStartElement(localName);
            // All eight attributes sit behind option == All; any other option reaching here writes
            // only the element and its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("grTs", grTs);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", operSt);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("restartIntvl", restartIntvl);
            } 
            if ((option == WriteXmlOption.All)) {
                // rn falls back to the tail of dn after its last slash outside square brackets,
                // with the brackets counted by the balancing group d; dn s/t/gr yields gr.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) 
                                                 ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                                 : rn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            } 
            // Children come after the attributes and get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Saved before the attributes are visited, since IsEmptyElement is false while the
            // reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "grTs":
                            this.grTs = r.Value;
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        
                        case "restartIntvl":
                            this.restartIntvl = r.Value;
                            break;
                        
                        case "rn":
                            // dn must precede rn in the element for an empty rn to be derived;
                            // otherwise rn keeps the empty text.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) 
                                                 ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                                 : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Names without a case go into xtraProperty under FirstCharUpper; if
                            // Add throws, the catch assigns by indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing element, so the method stops here.
            if (isEmptyElement) {
                return;
            } 
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                } 
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                } 
                // The element name selects the child class. The loop depends on each child reading
                // through its own end tag, so that it stops at this element's EndElement.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Fixed gr, identical to BgpGr's rn.
        /// </summary>
        public override string MakeRn() {
            return "gr";
        }
        
        /// <summary>
        /// Formatting a string with no arguments returns None unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
