/*
 * Holds one fabric policy object that is read from XML and written back to XML, along with static
 * descriptions of its properties. LoadFromXml copies each known attribute into a private field and
 * parks unknown or unparsable attributes in xtraProperty. It then builds a child object through
 * ClassFactory for every nested element. WriteXml emits the same attribute names in the same order
 * and hands children to childWriteXml. The epgPKey value ties construction, naming and metadata
 * together: the two-argument constructor sets it, MakeRn wraps it in brackets, and EpgPKeyMeta is
 * the naming property in Meta's rtd pattern.
 */
namespace Calranex.Aci {
    using System;
	using System.Xml;
	
    /// <summary>
    /// Every public property here has only a getter, so field values change only through
    /// LoadFromXml or the epgPKey constructor. The fields dn, rn, status, child and xtraProperty
    /// are not declared in this class and come from the ManagedObject hierarchy.
    /// </summary>
    public class FvRtdEpP : ManagedObject {
        /// <summary>
        /// Leaves every string field null and both uint segment fields at 0. MakeRn therefore
        /// yields "rtd-[]" until epgPKey is loaded.
        /// </summary>
        public FvRtdEpP() :
                base() {
        }
        
        /// <summary>
        /// Links the two objects in both directions. The parent is recorded on this object first,
        /// and then this object is registered with pMo.
        /// </summary>
        public FvRtdEpP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// epgPKey is assigned only after AddManagedObject returns, so anything that call reads
        /// from this object still sees epgPKey as null. For example, epgPKey "uni/tn-a/ap-b/epg-c"
        /// later makes MakeRn return "rtd-[uni/tn-a/ap-b/epg-c]".
        /// </summary>
        public FvRtdEpP(ManagedObject pMo, string epgPKey) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgPKey = epgPKey;
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than combining the two, so any narrower mask
        /// set earlier is overwritten.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        public string BdDefDn {
            get {
                return bdDefDn;
            }
        }
        
        public string BdDefStQual {
            get {
                return bdDefStQual;
            }
        }
        
        /// <summary>
        /// Unlike the other getters this one is protected internal. Its value comes only from the
        /// childAction attribute. WriteXml writes it, but it has no entry in Meta's property list.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        public string CtxDefDn {
            get {
                return ctxDefDn;
            }
        }
        
        public string CtxDefStQual {
            get {
                return ctxDefStQual;
            }
        }
        
        /// <summary>
        /// Reads 0 when the ctxSeg attribute is absent. If the text failed XmlConvert.ToUInt32, the
        /// field keeps its earlier value and the raw text sits in xtraProperty instead.
        /// </summary>
        public uint CtxSeg {
            get {
                return ctxSeg;
            }
        }
        
        public string DeplSt {
            get {
                return deplSt;
            }
        }
        
        public string Descr {
            get {
                return descr;
            }
        }
        
        public string EnfPref {
            get {
                return enfPref;
            }
        }
        
        public string EpgDn {
            get {
                return epgDn;
            }
        }
        
        /// <summary>
        /// This is the naming value that MakeRn embeds. It is the only field a constructor can set
        /// directly.
        /// </summary>
        public string EpgPKey {
            get {
                return epgPKey;
            }
        }
        
        /// <summary>
        /// Behaves like CtxSeg: the field is a uint parsed on load, it is 0 when absent, and
        /// unparsable text goes to xtraProperty.
        /// </summary>
        public uint L2FDSeg {
            get {
                return l2FDSeg;
            }
        }
        
        public string L3CtxEncap {
            get {
                return l3CtxEncap;
            }
        }
        
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        
        public string Name {
            get {
                return name;
            }
        }
        
        public string OperSt {
            get {
                return operSt;
            }
        }
        
        public string OwnerKey {
            get {
                return ownerKey;
            }
        }
        
        public string OwnerTag {
            get {
                return ownerTag;
            }
        }
        
        public string PcTag {
            get {
                return pcTag;
            }
        }
        
        public string Prio {
            get {
                return prio;
            }
        }
        
        public string ScopeId {
            get {
                return scopeId;
            }
        }
        
        /// <summary>
        /// Appends to child with no duplicate check. Unlike the constructors, it neither sets a
        /// parent on mo nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Uses the fixed element name "fvRtdEpP", which is the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRtdEpP", option);
        }
        
        /// <summary>
        /// The localName parameter lets a caller choose another element name. With option Dirty and
        /// a clean object, nothing is written at all, not even children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on option being All. Under Dirty, the element is written
            // with no attributes of its own and contains only what childWriteXml adds.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefDn", bdDefDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefStQual", bdDefStQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefDn", ctxDefDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefStQual", ctxDefStQual);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats the uint culture-invariantly, so 4294967295 is written as
                // "4294967295" and reads back through ToUInt32 in LoadFromXml.
                w.WriteAttributeString("ctxSeg", XmlConvert.ToString(ctxSeg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deplSt", deplSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("enfPref", enfPref);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgDn", epgDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgPKey", epgPKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l2FDSeg", XmlConvert.ToString(l2FDSeg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l3CtxEncap", l3CtxEncap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", pcTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prio", prio);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the balancing-group regex deletes the longest
                // prefix that ends in a slash lying outside square brackets. For example, dn
                // "uni/epp/rtd-[uni/tn-a/ap-b/epg-c]" leaves "rtd-[uni/tn-a/ap-b/epg-c]". If dn
                // has no such slash, Regex.Replace returns dn unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scopeId", scopeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written only after every attribute, because XmlWriter cannot add
            // attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on this object's start element. On return it rests on this
        /// element's end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is only meaningful on the element node itself, so it is captured
            // before MoveToNextAttribute moves the reader onto the attributes.
            bool empty = r.IsEmptyElement;
            // The handle is set before any child is read, so each child built below receives the
            // same Acihandle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched exactly and case-sensitively. Fields are assigned in the
                    // order the attributes appear in the XML, which matters for rn.
                    switch (r.Name) {
                        case "bdDefDn":
                            this.bdDefDn = r.Value;
                            break;
                        case "bdDefStQual":
                            this.bdDefStQual = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctxDefDn":
                            this.ctxDefDn = r.Value;
                            break;
                        case "ctxDefStQual":
                            this.ctxDefStQual = r.Value;
                            break;
                        case "ctxSeg":
                            // ToUInt32 throws on text such as "-1", "abc" or "4294967296". The
                            // catch below then keeps the raw text in xtraProperty.
                            this.ctxSeg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "deplSt":
                            this.deplSt = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        // dn has to be stored before rn is processed for the rn derivation below
                        // to work.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "enfPref":
                            this.enfPref = r.Value;
                            break;
                        case "epgDn":
                            this.epgDn = r.Value;
                            break;
                        case "epgPKey":
                            this.epgPKey = r.Value;
                            break;
                        case "l2FDSeg":
                            this.l2FDSeg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "l3CtxEncap":
                            this.l3CtxEncap = r.Value;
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
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "pcTag":
                            this.pcTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if dn appeared earlier among the
                            // attributes. If dn appears later or is empty, rn stays empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
                            break;
                        case "scopeId":
                            this.scopeId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Any unrecognised attribute is kept under the key that
                            // Utils.FirstCharUpper makes from its name, so nothing from the input
                            // is dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The catch is bare, so any failure inside the switch lands here, including
                    // one raised by the default branch's Add. The indexer assignment overwrites an
                    // existing key instead of failing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag. Reading further would consume the
            // parent's following nodes as if they were this object's children.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // Nested elements are consumed entirely by their own LoadFromXml calls, so the
                // first end tag this loop meets is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped without being
                // stored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the object type from the element name. The child is added to
                // the list before it loads, so it stays in place even if its loading throws.
                AciBase m = ClassFactory.CreateObject(r.Name);
                this.child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Wraps epgPKey in square brackets, which matches Meta's "rtd-{[EpgPKey]}" pattern. A null
        /// key gives "rtd-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtd-[{0}]", this.epgPKey);
        }
        
        /// <summary>
        /// The format string has no placeholders, so the result is always "uni/epp" regardless of
        /// the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/epp");
        }
        
        private string bdDefDn;
        
        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        private string bdDefStQual;
        
        private string childAction;
        
        private string ctxDefDn;
        
        private string ctxDefStQual;
        
        private uint ctxSeg;
        
        private string deplSt;
        
        private string descr;
        
        private string enfPref;
        
        private string epgDn;
        
        private string epgPKey;
        
        private uint l2FDSeg;
        
        private string l3CtxEncap;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string operSt;
        
        private string ownerKey;
        
        private string ownerTag;
        
        private string pcTag;
        
        private string prio;
        
        private string scopeId;

        /// <summary>
        /// Only MarkDirty uses this constant in this class.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Each property meta pairs a public property name with the attribute name that WriteXml
        /// and LoadFromXml use, for example BdDefDn with bdDefDn, along with the property's CLR
        /// type and its access type.
        /// </summary>
        public static readonly  AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "default-target", 
                        "defaultValue", 
                        "mismatch-target", 
                        "none"}, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// Built from exactly the same argument values as BdDefStQualMeta apart from the two names.
        /// </summary>
        public static readonly  AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "default-target", 
                        "defaultValue", 
                        "mismatch-target", 
                        "none"}, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// Typed uint, which matches the ctxSeg field and the XmlConvert calls used on load and
        /// write.
        /// </summary>
        public static readonly  AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "defaultValue", 
                        "deployable", 
                        "not-deployable"}, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// This is one of the five ReadWrite metas, along with Name, OwnerKey, OwnerTag and Status.
        /// Its pattern allows 0 to 128 characters from the listed set.
        /// </summary>
        public static readonly  AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "defaultValue", 
                        "hw", 
                        "sw"}, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// This is the only meta with Naming access. Its property name is the one placed inside the
        /// brackets of Meta's rn pattern.
        /// </summary>
        public static readonly  AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// Each encapsulation alternative requires a nonzero first digit, so "vlan-100" matches and
        /// "vlan-0100" does not.
        /// </summary>
        public static readonly  AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// The pattern takes the form YYYY-MM-DDThh:mm:ss, with months 01–12, hours 00–23, optional
        /// three-digit milliseconds and an optional +hh:mm offset. "never" appears in the named
        /// list.
        /// </summary>
        public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {
                        "defaultValue", 
                        "never"}, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// Allows up to 64 characters drawn from letters, digits and - . : _ only. For example,
        /// "epg_web-01" fits, but a space does not.
        /// </summary>
        public static readonly  AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "allocated", 
                        "deallocated", 
                        "defaultValue"}, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// Uses the same character set as OwnerKey and Descr but caps the length at 64 instead of
        /// 128.
        /// </summary>
        public static readonly  AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "any"}, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "defaultValue", 
                        "level1", 
                        "level2", 
                        "level3", 
                        "unspecified"}, new string [] {
                        "0-4294967295"});        
        
        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string [] {
                    }, new string [] {
                        "0-4294967295"});        
        
        /// <summary>
        /// Its range "1-16777215" differs from the "0-4294967295" range that every other meta here
        /// carries.
        /// </summary>
        public static readonly  AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {
                        "defaultValue"}, new string [] {
                        "1-16777215"});        
        
        /// <summary>
        /// Accepts up to three comma-separated entries taken from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {
                    }, new string [] {
                        "0-4294967295"});        

        /// <summary>
        /// Static fields initialise in textual order, so Meta must stay below the property metas.
        /// Otherwise its array would capture nulls. The property list follows WriteXml's attribute
        /// order and covers every written attribute except childAction.
        /// </summary>
        public static readonly  AciMoMeta Meta = new AciMoMeta("FvRtdEpP", "fvRtdEpP", "rtd-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {
                        "BgpCtxDef", 
                        "BgpExtDef", 
                        "DhcpInfraProvPDef", 
                        "DhcpProvAddrDef", 
                        "FaultCounts", 
                        "FaultDelegate", 
                        "FaultInst", 
                        "FvAttEntPDepl", 
                        "FvCompIssues", 
                        "FvConfigLocale", 
                        "FvDomCont", 
                        "FvExtLocaleCont", 
                        "FvExtNwDepl", 
                        "FvInfraDepl", 
                        "FvLEpP", 
                        "FvLocale", 
                        "FvMgmtDepl", 
                        "FvNwIssues", 
                        "FvPolResolver", 
                        "FvREpPCont", 
                        "FvRsEPgDefToL2Dom", 
                        "FvRsEPgDefToL3Dom", 
                        "FvRsEppBgpCtxPol", 
                        "FvRsEppOspfCtxPol", 
                        "FvRsEppOspfIfPol", 
                        "FvRsEppToMonPol", 
                        "FvRtARemoteHostToEpp", 
                        "FvRtClientGrpToEpp", 
                        "FvRtCtxToEpP", 
                        "FvRtNtpProvToEpp", 
                        "FvRtProfileToEpp", 
                        "FvRtVlanEppAtt", 
                        "FvRtVxlanEppAtt", 
                        "FvStDepl", 
                        "FvStorageIssues", 
                        "FvSvcDepl", 
                        "FvtopoEpCont", 
                        "HealthInst", 
                        "L2IngrBytesAg15min", 
                        "L2IngrBytesAg1d", 
                        "L2IngrBytesAg1h", 
                        "L2IngrBytesAg1mo", 
                        "L2IngrBytesAg1qtr", 
                        "L2IngrBytesAg1w", 
                        "L2IngrBytesAg1year", 
                        "L2IngrBytesAgHist15min", 
                        "L2IngrBytesAgHist1d", 
                        "L2IngrBytesAgHist1h", 
                        "L2IngrBytesAgHist1mo", 
                        "L2IngrBytesAgHist1qtr", 
                        "L2IngrBytesAgHist1w", 
                        "L2IngrBytesAgHist1year", 
                        "L2IngrBytesPart15min", 
                        "L2IngrBytesPart1d", 
                        "L2IngrBytesPart1h", 
                        "L2IngrBytesPart1mo", 
                        "L2IngrBytesPart1qtr", 
                        "L2IngrBytesPart1w", 
                        "L2IngrBytesPart1year", 
                        "L2IngrBytesPart5min", 
                        "L2IngrBytesPartHist15min", 
                        "L2IngrBytesPartHist1d", 
                        "L2IngrBytesPartHist1h", 
                        "L2IngrBytesPartHist1mo", 
                        "L2IngrBytesPartHist1qtr", 
                        "L2IngrBytesPartHist1w", 
                        "L2IngrBytesPartHist1year", 
                        "L2IngrBytesPartHist5min", 
                        "L2IngrPktsAg15min", 
                        "L2IngrPktsAg1d", 
                        "L2IngrPktsAg1h", 
                        "L2IngrPktsAg1mo", 
                        "L2IngrPktsAg1qtr", 
                        "L2IngrPktsAg1w", 
                        "L2IngrPktsAg1year", 
                        "L2IngrPktsAgHist15min", 
                        "L2IngrPktsAgHist1d", 
                        "L2IngrPktsAgHist1h", 
                        "L2IngrPktsAgHist1mo", 
                        "L2IngrPktsAgHist1qtr", 
                        "L2IngrPktsAgHist1w", 
                        "L2IngrPktsAgHist1year", 
                        "L2IngrPktsPart15min", 
                        "L2IngrPktsPart1d", 
                        "L2IngrPktsPart1h", 
                        "L2IngrPktsPart1mo", 
                        "L2IngrPktsPart1qtr", 
                        "L2IngrPktsPart1w", 
                        "L2IngrPktsPart1year", 
                        "L2IngrPktsPart5min", 
                        "L2IngrPktsPartHist15min", 
                        "L2IngrPktsPartHist1d", 
                        "L2IngrPktsPartHist1h", 
                        "L2IngrPktsPartHist1mo", 
                        "L2IngrPktsPartHist1qtr", 
                        "L2IngrPktsPartHist1w", 
                        "L2IngrPktsPartHist1year", 
                        "L2IngrPktsPartHist5min", 
                        "L3extDomDef", 
                        "L3extExtEncapDef", 
                        "L3extLNodePDef", 
                        "L3extSubnetDef", 
                        "OspfCtxDef", 
                        "OspfExtDef", 
                        "QosCustomPolDef", 
                        "RtctrlSubjDef"}, new string [] {
                        "admin"}, new AciPropertyMeta [] {
                        BdDefDnMeta, 
                        BdDefStQualMeta, 
                        CtxDefDnMeta, 
                        CtxDefStQualMeta, 
                        CtxSegMeta, 
                        DeplStMeta, 
                        DescrMeta, 
                        DnMeta, 
                        EnfPrefMeta, 
                        EpgDnMeta, 
                        EpgPKeyMeta, 
                        L2FDSegMeta, 
                        L3CtxEncapMeta, 
                        LcOwnMeta, 
                        ModTsMeta, 
                        MonPolDnMeta, 
                        NameMeta, 
                        OperStMeta, 
                        OwnerKeyMeta, 
                        OwnerTagMeta, 
                        PcTagMeta, 
                        PrioMeta, 
                        RnMeta, 
                        ScopeIdMeta, 
                        StatusMeta});
        
    }
}
