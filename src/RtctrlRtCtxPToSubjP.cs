/*
 * Represents one node in a tree of managed objects, named by a single naming value, tDn, and
 * carrying read-only attributes plus a status. XML is the only way in and out: LoadFromXml copies
 * attributes into fields, parks unrecognised ones in xtraProperty and creates nested elements
 * through ClassFactory, each loading its own subtree. WriteXml writes the same attributes back,
 * followed by the children. MakeRn and the static Meta build the same rn from tDn, while the
 * static property metas describe each attribute's access type and, for some, accepted names or a
 * format pattern.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;
    
    public class RtctrlRtCtxPToSubjP : ManagedObject {
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string tCl;
        
        private string tDn;
        
        /// <summary>
        /// Value 15, all four low bits; MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public RtctrlRtCtxPToSubjP() {
        }
        
        public RtctrlRtCtxPToSubjP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Links to pMo like the one-argument constructor and stores tDn, the only value MakeRn
        /// uses, so tDn "x" names the object "rtctxPToSubjP-[x]"; pMo must not be null.
        /// </summary>
        public RtctrlRtCtxPToSubjP(ManagedObject pMo, string tDn) {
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
        
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "rtctrlRtCtxPToSubjP", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // For the Dirty option a clean object returns before any output, so neither the
            // element nor its children are written; a dirty one gets an element with no
            // attributes, because each attribute below needs All.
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
                // With rn empty and dn set, the pattern strips everything through the last '/' at
                // bracket depth zero: "a/b/rtctxPToSubjP-[c/d]" becomes "rtctxPToSubjP-[c/d]",
                // since the '/' inside the brackets fails the depth check and the one before
                // "rtctxPToSubjP" is removed.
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
            // Saved before MoveToNextAttribute, because once the reader is on an attribute
            // IsEmptyElement reports false.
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
                            // Fallback to dn only helps when the dn attribute was already read; an
                            // empty rn listed before dn leaves rn empty.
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
                    // Catches any exception raised for an attribute, known or unknown, and falls
                    // back to storing the value through the xtraProperty indexer so loading
                    // continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: returning here keeps the loop below from reading nodes that
            // follow this element as if they were children.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Nested children stop at their own end tags, so this EndElement is the one
                // closing this element.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // ClassFactory chooses the type from the element name; the child is listed before
                // it loads its subtree with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                base.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Same form as Meta's "rtctxPToSubjP-{[TDn]}" template; a null tDn yields
            // "rtctxPToSubjP-[]".
            return string.Format("rtctxPToSubjP-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-ext-connectivity-l3"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                "dn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 
                256u, null, new string[0], 
                new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists six lcOwn names, but LoadFromXml stores any string it is given without checking it
        /// against this list.
        /// </summary>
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
        
        /// <summary>
        /// Pattern for modTs: four-digit year, month 01 to 12, two-digit day up to 31, 'T', hour 00
        /// to 23, minutes and seconds, then an optional three-digit fraction and an optional offset
        /// written with '+' only.
        /// </summary>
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
        /// Status is the single ReadWrite property; the pattern accepts zero to three of created,
        /// modified, deleted separated by commas, such as "modified,deleted".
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
                    "rtctrlCtxP", 
                    "unspecified"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", 
                "tDn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 
                256u, null, new string[0], 
                new string[] {"0-4294967295"});
        
        /// <summary>
        /// Tag "rtctrlRtCtxPToSubjP" has to match the tag WriteXml writes, and the rn template has
        /// to match MakeRn; TDnMeta is the only Naming entry among the seven.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRtCtxPToSubjP", 
                "rtctrlRtCtxPToSubjP", "rtctxPToSubjP-{[TDn]}", _VersionMeta.Version102j, 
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
