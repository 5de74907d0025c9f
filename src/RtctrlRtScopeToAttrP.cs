/*
 * Describes one managed-object tree node identified by a naming value, tDn, with read-only
 * attributes and a status that only arrive through XML. LoadFromXml walks an element's attributes
 * into fields and xtraProperty, then turns each nested element into a child via ClassFactory and
 * lets it load itself. WriteXml reverses this, writing attributes and then children, and MakeRn
 * derives the rn from tDn in the same form as the static Meta template. The static metas record
 * access types, name lists and format patterns for each attribute.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;
    
    public class RtctrlRtScopeToAttrP : ManagedObject {
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string tCl;
        
        private string tDn;
        
        /// <summary>
        /// Four low bits set (15); MarkDirty replaces dirtyMask0 with it rather than adding bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public RtctrlRtScopeToAttrP() {
        }
        
        /// <summary>
        /// Sets pMo as parent and registers with it, in that order; calling this with a null pMo
        /// throws when AddManagedObject is invoked.
        /// </summary>
        public RtctrlRtScopeToAttrP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public RtctrlRtScopeToAttrP(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string TCl {
            get {
                return this.tCl;
            }
        }
        
        public string TDn {
            get {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// Only adds mo to the child list; no parent link is set, unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "rtctrlRtScopeToAttrP", option);
        }
        
        /// <summary>
        /// Writes nothing for a clean object under Dirty; otherwise the start tag, the attributes
        /// (All only), the children with the same option, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) 
                        && !(this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // An empty rn is rebuilt from dn by deleting the prefix up to the last '/' outside
                // brackets, e.g. "a/b/rtscopeToAttrP-[c/d]" gives "rtscopeToAttrP-[c/d]"; a slash
                // between the brackets is kept because the bracket count must be zero at the
                // removed '/'.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn)
                                    && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // Must be captured while still on the element; after moving to an attribute the reader
            // reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // Uses dn only if dn was already read from an earlier attribute;
                            // otherwise an empty rn stays empty.
                            rn = (string.IsNullOrEmpty(r.Value) 
                                  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept in xtraProperty under the name
                            // returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // Any failure for an attribute, including one with its own field, ends here
                    // and the value is stored through the indexer so the loop continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Children consume their own end tags, so the first EndElement here belongs to
                // this element; other non-element nodes are skipped.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // Element name picks the child type; the child is added before loading and reads
                // its subtree recursively with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                base.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Keep in step with Meta's template; a null tDn gives "rtscopeToAttrP-[]".
            return string.Format("rtscopeToAttrP-[{0}]", tDn);
        }
        
        public string MakePDn() {
            // Constant result "None", independent of dn and parent.
            return string.Format("None");
        }
        
        /// <summary>
        /// Same two privilege names as those given to Meta, held in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-ext-connectivity-l3"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                "dn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 
                256u, null, new string[0], 
                new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
                "lcOwn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                null, null, new string[] {
                    "defaultValue", 
                    "implicit", 
                    "local", 
                    "policy", 
                    "replica", 
                    "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                "modTs", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue", 
                    "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                "rn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 
                256u, null, new string[0], 
                new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite property; the pattern takes up to three of created, modified, deleted
        /// joined by commas, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                "status", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, 
                null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// Three tCl names are listed, yet LoadFromXml stores any tCl string unchecked.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", 
                "tCl", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                null, null, new string[] {
                    "defaultValue", 
                    "rtctrlScope", 
                    "unspecified"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only Naming property, and the value MakeRn places inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", 
                "tDn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 
                256u, null, new string[0], 
                new string[] {"0-4294967295"});
        
        /// <summary>
        /// Links class name, the tag "rtctrlRtScopeToAttrP" written by WriteXml and the rn template
        /// used by MakeRn; changing one without the others breaks the match.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRtScopeToAttrP", 
                "rtctrlRtScopeToAttrP", "rtscopeToAttrP-{[TDn]}", _VersionMeta.Version102j, 
                AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "admin", 
                    "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {
                    DnMeta, 
                    LcOwnMeta, 
                    ModTsMeta, 
                    RnMeta, 
                    StatusMeta, 
                    TClMeta, 
                    TDnMeta});
    }
}
