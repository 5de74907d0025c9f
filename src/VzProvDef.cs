/*
 * Holds one vzProvDef node of the managed-object tree in memory and moves it to and from XML.
 * LoadFromXml fills the private fields from the element's attributes and keeps unknown or
 * unparseable ones in xtraProperty. It then builds child objects through ClassFactory, loading
 * each one recursively. WriteXml turns the same state, plus the inherited dn, rn and status, back
 * into a vzProvDef element followed by its children. MakeRn and the static Meta template both
 * derive the relative name from epgDn and isAny, and the static property metas describe each
 * attribute's type, access kind, pattern and named values.
 */
using System;using System.Text.RegularExpressions;using System.Xml;using System.Collections.Generic;namespace Calranex.Aci {
    
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.LayoutRules", "SA1028", Justification="Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1602", Justification="Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600", Justification="Reviewed.")]
    public class VzProvDef : ManagedObject {
        
        private string anyDn;
        
        private string bdDefDn;
        
        private string bdDefStQual;
        
        private string childAction;
        
        private string ctrctUpd;
        
        private string ctxDefDn;
        
        private string ctxDefStQual;
        
        private string ctxPcTag;
        
        /// <summary>
        /// The only non-string field. LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml
        /// formats it with XmlConvert.ToString, so an object that was never loaded writes
        /// ctxSeg="0".
        /// </summary>
        private uint ctxSeg;
        
        private string descr;
        
        private string epgDn;
        
        private string hasTriggeredAlloc;
        
        private string isAny;
        
        private string l3CtxEncap;
        
        private string lcOwn;
        
        private string matchT;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;
        
        private string pcEnfPref;
        
        private string pcTag;
        
        private string prio;
        
        private string scopeId;
        
        private string targetDscp;
        
        private string useAnyDef;
        
        /// <summary>
        /// 15 is binary 1111, the low four bits; MarkDirty assigns this value to dirtyMask0 as a
        /// whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public VzProvDef() {
        }
        
        /// <summary>
        /// Sets the parent link first and then calls pMo.AddManagedObject(this). A null pMo ends in
        /// an exception no later than that call.
        /// </summary>
        public VzProvDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
	    pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Uses the same parent wiring as the one-argument constructor, then stores epgDn, the
        /// first of the two naming values MakeRn uses. isAny, the second, stays null here because
        /// only LoadFromXml sets it.
        /// </summary>
        public VzProvDef(ManagedObject pMo, string epgDn) {
            SetParentManagedObject(pMo);
	    pMo.AddManagedObject(this);
            this.epgDn = epgDn;
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so any bits above the low four that were set
        /// in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        public string AnyDn {
            get {
                return this.anyDn;
            }
        }
        
        public string BdDefDn {
            get {
                return this.bdDefDn;
            }
        }
        
        public string BdDefStQual {
            get {
                return this.bdDefStQual;
            }
        }
        
        /// <summary>
        /// The only non-public getter, and the only attribute WriteXml writes that has no entry
        /// among the static property metas below; it is still read and written like the others.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string CtrctUpd {
            get {
                return this.ctrctUpd;
            }
        }
        
        public string CtxDefDn {
            get {
                return this.ctxDefDn;
            }
        }
        
        public string CtxDefStQual {
            get {
                return this.ctxDefStQual;
            }
        }
        
        public string CtxPcTag {
            get {
                return this.ctxPcTag;
            }
        }
        
        public uint CtxSeg {
            get {
                return this.ctxSeg;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        public string EpgDn {
            get {
                return this.epgDn;
            }
        }
        
        public string HasTriggeredAlloc {
            get {
                return this.hasTriggeredAlloc;
            }
        }
        
        public string IsAny {
            get {
                return this.isAny;
            }
        }
        
        public string L3CtxEncap {
            get {
                return this.l3CtxEncap;
            }
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public string MatchT {
            get {
                return this.matchT;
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
        
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }
        
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }
        
        public string PcEnfPref {
            get {
                return this.pcEnfPref;
            }
        }
        
        public string PcTag {
            get {
                return this.pcTag;
            }
        }
        
        public string Prio {
            get {
                return this.prio;
            }
        }
        
        public string ScopeId {
            get {
                return this.scopeId;
            }
        }
        
        public string TargetDscp {
            get {
                return this.targetDscp;
            }
        }
        
        public string UseAnyDef {
            get {
                return this.useAnyDef;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child list, without the SetParentManagedObject and
        /// AddManagedObject calls the constructors make. LoadFromXml fills the same list, and
        /// WriteXml hands it on through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name vzProvDef, the same XML name given to Meta; the other
        /// overload lets a caller write these attributes under a different element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vzProvDef", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty, an object that IsDirty does not report as dirty writes nothing at all:
            // no element, no attributes and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Every attribute is guarded by WriteXmlOption.All. Under any other option that passes
            // the check above, the element carries no attributes and holds only what childWriteXml
            // writes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("anyDn", this.anyDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefDn", this.bdDefDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefStQual", this.bdDefStQual);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctrctUpd", this.ctrctUpd);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefStQual", this.ctxDefStQual);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxPcTag", this.ctxPcTag);
            }
            
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent digits, so for example 16777216 becomes
                // "16777216", which ToUInt32 in LoadFromXml reads back unchanged.
                w.WriteAttributeString("ctxSeg", System.Xml.XmlConvert.ToString((this.ctxSeg)));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            
            if (option == WriteXmlOption.All) {
                // Attributes are written in alphabetical order. This puts dn before rn, so
                // LoadFromXml reading this output meets dn first, as its rn fallback needs.
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgDn", this.epgDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("hasTriggeredAlloc", this.hasTriggeredAlloc);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("isAny", this.isAny);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l3CtxEncap", this.l3CtxEncap);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("matchT", this.matchT);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcEnfPref", this.pcEnfPref);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", this.pcTag);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prio", this.prio);
            }
            
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, the pattern deletes the longest leading
                // run ending in a '/' that lies outside square brackets. A balancing group pushes
                // on '[' and pops on ']', so a '/' inside brackets never counts. For dn
                // uni/tn-a/prov-[uni/tn-a/ap-b/epg-c]-any-no the removed prefix is uni/tn-a/ and
                // rn becomes prov-[uni/tn-a/ap-b/epg-c]-any-no. A dn with no such '/' stays whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scopeId", this.scopeId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("targetDscp", this.targetDscp);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("useAnyDef", this.useAnyDef);
            }

            // Children come after all attributes and before the closing tag, because XmlWriter
            // needs every attribute of an element written before any of its content. childWriteXml
            // is handed the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader stands on, then, unless that element is
        /// empty, reads its child elements up to the matching end tag. Acihandle is stored on this
        /// object and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop because once MoveToNextAttribute moves the reader
            // onto an attribute, IsEmptyElement reports false. Checking it later would send an
            // empty element into the child loop, which would then swallow the parent's following
            // sibling nodes as children.
            bool isElem = r.IsEmptyElement;
			SetHandle(Acihandle);
            // Attributes are taken in document order. The try wraps each attribute on its own, so
            // one failing value does not stop the remaining ones from loading.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "anyDn":
                            this.anyDn = r.Value;
                            break;
                        case "bdDefDn":
                            this.bdDefDn = r.Value;
                            break;
                        case "bdDefStQual":
                            this.bdDefStQual = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrctUpd":
                            this.ctrctUpd = r.Value;
                            break;
                        case "ctxDefDn":
                            this.ctxDefDn = r.Value;
                            break;
                        case "ctxDefStQual":
                            this.ctxDefStQual = r.Value;
                            break;
                        case "ctxPcTag":
                            this.ctxPcTag = r.Value;
                            break;
                        case "ctxSeg":
                            // XmlConvert.ToUInt32 throws for text that is not a whole number from
                            // 0 to 4294967295, for example "-1" or "4294967296". The catch then
                            // stores the raw text in xtraProperty under the Utils.FirstCharUpper
                            // form of the name, and ctxSeg keeps its previous value.
                            this.ctxSeg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            // dn has to arrive before rn for the rn fallback below to see it.
                            this.dn = r.Value;
                            break;
                        case "epgDn":
                            this.epgDn = r.Value;
                            break;
                        case "hasTriggeredAlloc":
                            this.hasTriggeredAlloc = r.Value;
                            break;
                        case "isAny":
                            this.isAny = r.Value;
                            break;
                        case "l3CtxEncap":
                            this.l3CtxEncap = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "matchT":
                            this.matchT = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "pcEnfPref":
                            this.pcEnfPref = r.Value;
                            break;
                        case "pcTag":
                            this.pcTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // An empty rn is replaced by the bracket-aware last segment of dn, the
                            // same rule WriteXml applies. If dn is still unread or empty at this
                            // point, the empty value is stored as it is.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "scopeId":
                            this.scopeId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "targetDscp":
                            this.targetDscp = r.Value;
                            break;
                        case "useAnyDef":
                            this.useAnyDef = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under the name with its
                            // first letter raised, so newer controller attributes are not lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                        // This second Add sits outside any try, so an exception raised here
                        // leaves the method.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element such as <vzProvDef .../> has no children and no end tag, so reading
            // on would walk into the parent's next nodes.
            if (isElem) return;
            // Stops at the first end tag at this level and skips text, whitespace and comment
            // nodes. The loop relies on each child's LoadFromXml leaving the reader at that
            // child's end, as this method does for itself.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone picks the class through ClassFactory, with no check
                // against Meta's child list. The child is added before it is loaded, so it stays
                // in the list even if loading it throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Follows the Meta template. With epgDn uni/tn-a/ap-b/epg-c and isAny no, the result is
        /// prov-[uni/tn-a/ap-b/epg-c]-any-no. A null part is formatted by string.Format as empty
        /// text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("prov-[{0}]-any-{1}", this.epgDn, this.isAny);
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state, since a format string with no
        /// placeholders comes back unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        // meta data for property access
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// Each property meta pairs the .NET property name with the XML attribute name and type. It
        /// then gives a version marker, an access kind, two optional numbers, an optional pattern,
        /// a list of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta AnyDnMeta = new AciPropertyMeta("AnyDn", "anyDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CtrctUpdMeta = new AciPropertyMeta("CtrctUpd", "ctrctUpd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ctrct", "defaultValue", "epg", "not_defined"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CtxPcTagMeta = new AciPropertyMeta("CtxPcTag", "ctxPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The only meta typed uint, matching the field parsed with XmlConvert.ToUInt32; its range
        /// 0-4294967295 is the full span of that type.
        /// </summary>
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation. OwnerKey uses the same pattern, and OwnerTag uses the same set capped at
        /// 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// EpgDn and IsAny are the only Naming properties, the two values that MakeRn and the Meta
        /// template build the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HasTriggeredAllocMeta = new AciPropertyMeta("HasTriggeredAlloc", "hasTriggeredAlloc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IsAnyMeta = new AciPropertyMeta("IsAny", "isAny", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts unknown, or vlan-, vxlan- or nvgre- followed by a number with no leading zero;
        /// for example vxlan-5000 matches but vlan-0 and vlan-07 do not.
        /// </summary>
        public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern describes YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional offset written with a plus sign; never is listed among the named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// A name is up to 64 letters, digits, '-', '.', ':' or '_', a narrower set than descr
        /// allows.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta PcEnfPrefMeta = new AciPropertyMeta("PcEnfPref", "pcEnfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "enforced", "unenforced"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Rn, like Dn and Status, is described here although its field is inherited.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The only meta whose range starts at 1 rather than 0, with an upper end of 16777215.
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"}, new string[] { "1-16777215"});
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as
        /// created,modified. It also allows an empty string, since every part of the pattern is
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// One of the ReadWrite properties, along with descr, matchT, name, ownerKey, ownerTag and
        /// status, though this class defines no setters for any of them.
        /// </summary>
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UseAnyDefMeta = new AciPropertyMeta("UseAnyDef", "useAnyDef", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Class-level meta: the XML name vzProvDef, the relative-name template MakeRn follows, an
        /// OutputOnly access kind, the child class names, the admin privilege and the property
        /// metas in alphabetical order. Every attribute WriteXml writes has an entry here except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzProvDef", "vzProvDef", @"prov-{[EpgDn]}-any-{isAny}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "HealthInst", "L3extSubnetDef", "VzAllocateSharedService", "VzConsCtrctLblDef", "VzConsLblDef", "VzConsSubjLblDef", "VzProvCtrctLblDef", "VzProvLblDef", "VzProvSubjLblDef"}, new string[] { "admin"}, new AciPropertyMeta[] { AnyDnMeta, BdDefDnMeta, BdDefStQualMeta, CtrctUpdMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxPcTagMeta, CtxSegMeta, DescrMeta, DnMeta, EpgDnMeta, HasTriggeredAllocMeta, IsAnyMeta, L3CtxEncapMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcEnfPrefMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta, TargetDscpMeta, UseAnyDefMeta});
    }
}
