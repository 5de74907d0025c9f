/*
 * Models one managed object named by two DNs, ctxdefDn and taboodefDn, that also carries a set of
 * read-only status strings, and moves it between memory and an XML element named
 * fvTabooCtxDefCont. LoadFromXml copies known attributes into fields and puts unknown or failing
 * ones into xtraProperty. It then builds each nested element as a child through ClassFactory.
 * WriteXml writes the same attributes back, followed by the children. MakeRn joins the two naming
 * DNs into the relative name, and the static metadata describes each property and the object's
 * naming pattern. The fields have no setters, so data enters only through a constructor or
 * LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    
    /// <summary>
    /// Every property has only a getter, so after construction or loading nothing in this class
    /// changes a field; MarkDirty touches only the inherited dirty mask.
    /// </summary>
    public class FvTabooCtxDefCont: ManagedObject {
        /// <summary>
        /// Leaves every field null and the object without a parent; content comes later from
        /// LoadFromXml.
        /// </summary>
        public FvTabooCtxDefCont() {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers with that parent; pMo must not be null,
        /// because its AddManagedObject is called directly.
        /// </summary>
        public FvTabooCtxDefCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets only the two naming values, which are exactly the inputs MakeRn needs, so an object
        /// built this way can produce its rn without loading XML; every other field stays null.
        /// </summary>
        public FvTabooCtxDefCont(ManagedObject pMo, string ctxdefDn, string taboodefDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ctxdefDn = ctxdefDn;
            this.taboodefDn = taboodefDn;
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 outright instead of combining bits, so calling it repeatedly gives the
        /// same state; WriteXml with WriteXmlOption.Dirty checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string CtxDn {
            get {
                return this.ctxDn;
            }
        }
        
        public string CtxdefDn {
            get {
                return this.ctxdefDn;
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
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
        }
        
        public string TaboodefDn {
            get {
                return this.taboodefDn;
            }
        }
        
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, so children added here are
        /// written together with loaded ones.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Fixes the element name to fvTabooCtxDefCont; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "fvTabooCtxDefCont", option);
        }
        
        /// <summary>
        /// Under WriteXmlOption.Dirty, a clean object writes nothing at all. Each attribute is
        /// written only under WriteXmlOption.All, so under any other option the element carries
        /// just its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ctxDn", this.ctxDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ctxdefDn", this.ctxdefDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the regex removes everything up to the last '/'
                // that lies outside square brackets; for dn
                // "uni/tn-a/tabooCtxdefDn-[uni/x]-taboodefDn-[uni/y]", rn becomes
                // "tabooCtxdefDn-[uni/x]-taboodefDn-[uni/y]", and the slashes inside the brackets
                // are kept.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("taboodefDn", this.taboodefDn);
            }
            // Children come after every attribute because XmlWriter requires attributes to be
            // written before any child content of the element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read while the reader is still on the element node; once
            // MoveToNextAttribute moves it onto an attribute, the value no longer describes the
            // element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole loaded
            // subtree shares it.
            SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctxDn":
                            this.ctxDn = r.Value;
                            break;
                        case "ctxdefDn":
                            this.ctxdefDn = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if the dn attribute came earlier
                            // in the element; if rn comes first, dn is still unset and the empty
                            // value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "taboodefDn":
                            this.taboodefDn = r.Value;
                            break;
                        default:
                            // The key is the attribute name run through Utils.FirstCharUpper, so
                            // extra values keep their original text under a name with a
                            // capitalised form.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ) {
                    // If an assignment or the Add above throws, the raw string is stored through
                    // the indexer instead and reading continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so calling Read here would move into the
            // nodes that follow it.
            if ((empty == true)) {
                return;
            }
            // Reads until this element's end tag; text, whitespace and other non-element nodes are
            // skipped, and each nested element is handed off whole.
            while ((r.Read() == true)) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child joins the list before it loads, and its own LoadFromXml consumes its
                // subtree up to its end tag, so this loop resumes at the next sibling.
                AciBase ch = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// For ctxdefDn "uni/tn-a/ctx-b" and taboodefDn "uni/tn-a/taboo-c" the result is
        /// "tabooCtxdefDn-[uni/tn-a/ctx-b]-taboodefDn-[uni/tn-a/taboo-c]"; a null field becomes
        /// empty brackets.
        /// </summary>
        public override string MakeRn() {
            return string.Format("tabooCtxdefDn-[{0}]-taboodefDn-[{1}]", this.ctxdefDn, this.taboodefDn);
        }
        
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists the same three privilege strings as the Meta object below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "tenant-epg",
                "tenant-network-profile"};
        
        public static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// CtxdefDn and TaboodefDn are the only properties with AccessType.Naming, matching the two
        /// values MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta CtxdefDnMeta = new AciPropertyMeta("CtxdefDn", "ctxdefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// lcOwn is described by these six named values rather than by a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"}, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Pattern for a timestamp: four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds, then an optional three-digit fraction and an optional '+' offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"}, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Allows at most 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Allows up to two comma-terminated words from created, modified and deleted, followed by
        /// at most one more, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta TaboodefDnMeta = new AciPropertyMeta("TaboodefDn", "taboodefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// The naming pattern here mirrors the format string in MakeRn, with the two Naming
        /// properties in brackets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvTabooCtxDefCont", "fvTabooCtxDefCont", "tabooCtxdefDn-{[CtxdefDn]}-taboodefDn-{[TaboodefDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                "FaultCounts",
                "FaultInst",
                "HealthInst"}, new string[] {
                "admin",
                "tenant-epg",
                "tenant-network-profile"}, new AciPropertyMeta[] {
                CtxDnMeta,
                CtxdefDnMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                StatusMeta,
                TaboodefDnMeta});
        
        /// <summary>
        /// The value MarkDirty copies into the inherited dirty mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        private string childAction;
        
        private string ctxDn;
        
        /// <summary>
        /// One of the two naming values; it is set by the three-argument constructor or by the
        /// ctxdefDn attribute.
        /// </summary>
        private string ctxdefDn;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string taboodefDn;
        
    }
}
