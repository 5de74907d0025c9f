/*
 * Represents a bgpGr managed object whose properties, description and name included, are all
 * read-only from code: every field declared here is filled only by LoadFromXml from an element's
 * attributes. Attributes with no matching case go into the inherited xtraProperty table, and
 * nested elements become child objects made by ClassFactory and loaded recursively. WriteXml emits
 * the named fields only in All mode. In Dirty mode a clean object writes nothing, while any other
 * object writes a bare element plus its children. The rn is the fixed string gr, which BgpGrSt
 * also uses.
 */
namespace Calranex.Aci {
    using Calranex.Aci;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System;
    
    
    public class BgpGr : ManagedObject {

        /// <summary>
        /// Ctrl holds up to three comma-separated flags from defaultValue, helper and complete,
        /// such as helper,complete; LoadFromXml stores the text without checking this pattern.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"((defaultValue|helper|complete),){0,2}(defaultValue|helper|complete){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Values run from 1 to 3600, or the named constant defaultValue, but the field is a plain
        /// string, so the text is stored as given and no range check happens on load.
        /// </summary>
        public static readonly AciPropertyMeta RestartIntvlMeta = new AciPropertyMeta("RestartIntvl", "restartIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {"defaultValue"}, new string[] {"1-3600"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same range and named constant as restartIntvl, and likewise kept as raw text.
        /// </summary>
        public static readonly AciPropertyMeta StaleIntvlMeta = new AciPropertyMeta("StaleIntvl", "staleIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {"defaultValue"}, new string[] {"1-3600"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Marked OutputOnly, with five privileges that AccessPrivilege repeats; the rn gr matches
        /// what MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpGr", "bgpGr", "gr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {CtrlMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RestartIntvlMeta, RnMeta, StaleIntvlMeta, StatusMeta});
        
        private string childAction;
        
        private string ctrl;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private string restartIntvl;
        
        private string staleIntvl;
        
        /// <summary>
        /// MarkDirty copies 15, bits 0 through 3, into dirtyMask0; no code in this class tests
        /// individual bits of it, and WriteXml consults only IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        public BgpGr() {
        }
        
        /// <summary>
        /// Records pMo as the parent, then registers this object among pMo's children; pMo must not
        /// be null.
        /// </summary>
        public BgpGr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites any previous mask with 15.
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
        /// validates helper and complete restart, defaultValue means default setting value for this relation
        /// 
        /// Match: ((defaultValue|helper|complete),){0,2}(defaultValue|helper|complete){0,1}
        /// </summary>
        public string Ctrl {
            get {
                return ctrl;
            }
        }

        /// <summary>
        /// Description of the object
        /// 
        /// Match: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// Indicates where the data originated from.
        /// defaultValue-created in default scheme,
        /// implicitly created (explicit by default),
        /// local-configuration comes from local policy (external by default),
        /// policy-information comes from external policy(imported),
        /// replica-local information configuration document replicated(imported),
        /// resolveOnBehalf-resolved by other policy (inferred, other opm protocol)
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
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
        /// Name of the object
        /// 
        /// Match: [\-\.:_a-zA-Z0-9]{0,64}
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// time before a restart is declared over, defaultValue=0 means not advertise.
        /// </summary>
        public string RestartIntvl {
            get {
                return restartIntvl;
            }
        }

        public string StaleIntvl {
            get {
                return staleIntvl;
            }
        }
        
        /// <summary>
        /// Appends to the child list only; the child's parent link is not touched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpGr", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning here also skips the children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            } 
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so any other option that gets
            // past the check above yields a bgpGr element with no attributes, followed by whatever
            // childWriteXml writes.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ctrl", ctrl);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", descr);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", name);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("restartIntvl", restartIntvl);
            } 
            if ((option == WriteXmlOption.All)) {
                // With rn empty and dn set, rn is rebuilt by stripping dn up to its last slash
                // outside square brackets: dn p/q/gr gives gr, while dn p/n-[a/b] gives n-[a/b]
                // because the bracketed slash is not counted.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) 
                                                 ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                                 : rn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("staleIntvl", staleIntvl);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            } 
            // Children are written after all attributes and are given the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured first: after MoveToNextAttribute the reader is on an attribute, where
            // IsEmptyElement is false, so a self-closing bgpGr would otherwise send the child loop
            // into the parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // No case converts its text, so no attribute fails the way a bad uid can in
                    // BgpExtP; only the rn and default cases make calls inside this try.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        
                        case "descr":
                            this.descr = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        
                        case "restartIntvl":
                            this.restartIntvl = r.Value;
                            break;
                        
                        case "rn":
                            // Relies on dn having been read first: attributes arrive in document
                            // order, so an empty rn placed before dn stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) 
                                                 ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                                 : r.Value;
                            break;
                        
                        case "staleIntvl":
                            this.staleIntvl = r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Unknown names are stored in xtraProperty after FirstCharUpper; this
                            // class's WriteXml does not emit them.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Indexer assignment stores the value even where Add above has thrown.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read.
            if (isEmptyElement) {
                return;
            } 
            // Walks this element's content: only element nodes become children, and the first
            // EndElement reached ends the load with the reader on it.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                } 
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                } 
                // ClassFactory picks the child class from the element name. The child is added
                // before loading and must read through its own end tag, so that the check above
                // meets this element's end and not the child's.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Fixed rn gr, the same value BgpGrSt returns, so rn alone does not tell the two classes
        /// apart.
        /// </summary>
        public override string MakeRn() {
            return "gr";
        }
        
        /// <summary>
        /// String.Format without arguments just yields the text None.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
