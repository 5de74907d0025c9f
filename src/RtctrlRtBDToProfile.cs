/*
 * Models one node of a managed-object tree whose relative name is built from a single naming
 * value, tDn, alongside read-only attributes and a status. LoadFromXml fills the fields from one
 * XML element's attributes, keeps unknown attributes in xtraProperty and builds each nested
 * element through ClassFactory, which then loads itself recursively. WriteXml emits the element
 * and its children back in the same shape. MakeRn and the static Meta template describe the same
 * rn form, and the static property metas record each attribute's access type and, for some, a
 * value list or a format pattern.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;
    
    public class RtctrlRtBDToProfile : ManagedObject {
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string tCl;
        
        private string tDn;
        
        /// <summary>
        /// Binary 1111, the four low bits; MarkDirty overwrites dirtyMask0 with this whole value
        /// rather than OR-ing bits into it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public RtctrlRtBDToProfile() {
        }
        
        /// <summary>
        /// Links both ways, first recording pMo as parent and then registering this object with
        /// pMo; pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public RtctrlRtBDToProfile(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Same linking as above, then tDn is stored so MakeRn can name the object, e.g. tDn "x"
        /// gives rn "rtfvBDToProfile-[x]".
        /// </summary>
        public RtctrlRtBDToProfile(ManagedObject pMo, string tDn) {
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
        /// Appends mo to the child list only; unlike the constructors taking pMo it sets no parent,
        /// and the cast to AciBase is checked at run time.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "rtctrlRtBDToProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) 
                        && !(this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on the All option, so under Dirty, or any other option, the
            // element is written bare and only its children follow.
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
                // A missing rn is derived from dn: the balancing-group pattern matches through the
                // last '/' that lies outside square brackets and removes it, so
                // "a/b/rtfvBDToProfile-[c/d]" gives "rtfvBDToProfile-[c/d]", keeping the slash
                // inside the brackets. If nothing matches, Regex.Replace returns dn unchanged.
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
            // Read first, since IsEmptyElement is false once the reader has moved onto an
            // attribute; the saved value decides below whether child elements are read.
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
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element; when an empty rn precedes dn, rn stays empty.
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // Any exception while handling an attribute lands here, and the value is then
                    // stored in xtraProperty through the indexer, even for an attribute that has
                    // its own field, so the loop goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Each child consumes input through its own end tag, so the first EndElement seen
                // here closes this element; text, whitespace and comment nodes are skipped below.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name alone picks the child's type; the child joins the list before
                // it loads, and it reads its own subtree with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                base.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Must agree with Meta's rn template; a null tDn formats as empty, giving
        /// "rtfvBDToProfile-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfvBDToProfile-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns the literal "None" whatever dn or parent the object has.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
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
        /// The only ReadWrite property; its pattern allows up to three of created, modified and
        /// deleted joined by commas, e.g. "created,modified,deleted", and it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                "status", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, 
                null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", 
                "tCl", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, 
                null, null, new string[] {
                    "defaultValue", 
                    "fvABDPol", 
                    "fvBD", 
                    "fvSvcBD", 
                    "unspecified"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", 
                "tDn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 
                256u, null, new string[0], 
                new string[] {"0-4294967295"});
        
        /// <summary>
        /// Joins class name, XML tag and rn template; the tag must equal the one WriteXml writes
        /// and the template must stay in step with MakeRn. The seven property metas are in
        /// alphabetical order, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRtBDToProfile", 
                "rtctrlRtBDToProfile", "rtfvBDToProfile-{[TDn]}", _VersionMeta.Version102j, 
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
