/*
 * Holds one managed object that is filled from the attributes of an XML element and written back
 * out as a "vzToEPg" element. Constructors can attach the object to a parent, and the two-argument
 * form also sets the naming value that MakeRn turns into "to-[...]". LoadFromXml copies known
 * attributes into private fields and puts unknown ones in xtraProperty. It then builds and loads
 * one child object for each nested element through ClassFactory. WriteXml writes every field back
 * as an attribute, followed by the children. The static metadata at the end describes each
 * property and the class's naming pattern "to-{[EpgDefDn]}".
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    public class VzToEPg : ManagedObject
    {
        /// <summary>
        /// Same single privilege that Meta lists for this class; it is a public, non-readonly
        /// array, so callers can replace or change its entries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public VzToEPg() { }
        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's collection, so
        /// the parent already refers to the object when the constructor returns.
        /// </summary>
        public VzToEPg (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }
        /// <summary>
        /// Same as the one-argument constructor, but it also stores epgDefDn. That is the property
        /// marked AccessType.Naming, and MakeRn builds the relative name from it.
        /// </summary>
        public VzToEPg(ManagedObject pMo, string epgDefDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgDefDn = epgDefDn;
        }

        /// <summary>
        /// Sets dirtyMask0 to 15, which has the low four bits set. WriteXml then treats the object
        /// as dirty when called with WriteXmlOption.Dirty, through IsDirty.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Backing fields for the attributes read by LoadFromXml. Within this class only
        /// LoadFromXml assigns them, apart from epgDefDn, which the constructor can also set. The
        /// public properties below only return them. ctxSeg is the only field that is not a string
        /// and starts at 0.
        /// </summary>
        private string bdDefDn;
        private string bdDefStQual;
        private string childAction;
        private string ctxDefDn;
        private string ctxDefStQual;
        private string ctxPcTag;
        private uint ctxSeg;
        private string descr;
        private string epgDefDn;
        private string epgDn;
        private string isCtxPcTagInUseForRules;
        private string isGraph;
        private string l3CtxEncap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pcTag;
        private string scopeId;
        private const uint FLD_MASK0 = 15u;

        public string BdDefDn 
		{
            get 
			{
                return this.bdDefDn;
            }
        }

        public string BdDefStQual 
		{
            get 
			{
                return this.bdDefStQual;
            }
        }

        /// <summary>
        /// Unlike the other accessors this one is protected internal, so only derived types or code
        /// in the same assembly can read childAction, although it is still loaded and written like
        /// the rest.
        /// </summary>
        protected internal string ChildAction 
		{
            get 
			{
                return this.childAction;
            }
        }

        public string CtxDefDn 
		{
            get 
			{
                return this.ctxDefDn;
            }
        }

        public string CtxDefStQual 
		{
            get 
			{
                return this.ctxDefStQual;
            }
        }

        public string CtxPcTag 
		{
            get 
			{
                return this.ctxPcTag;
            }
        }

        public uint CtxSeg 
		{
            get 
			{
                return this.ctxSeg;
            }
        }

        public string Descr 
		{
            get 
			{
                return this.descr;
            }
        }

        public string EpgDefDn 
		{
            get 
			{
                return this.epgDefDn;
            }
        }

        public string EpgDn 
		{
            get 
			{
                return this.epgDn;
            }
        }

        public string IsCtxPcTagInUseForRules 
		{
            get 
			{
                return this.isCtxPcTagInUseForRules;
            }
        }

        public string IsGraph 
		{
            get 
			{
                return this.isGraph;
            }
        }

        public string L3CtxEncap 
		{
            get 
			{
                return this.l3CtxEncap;
            }
        }

        public string LcOwn 
		{
            get 
			{
                return this.lcOwn;
            }
        }

        public string ModTs 
		{
            get 
			{
                return this.modTs;
            }
        }

        public string MonPolDn 
		{
            get 
			{
                return this.monPolDn;
            }
        }

        public string Name 
		{
            get 
			{
                return this.name;
            }
        }

        public string OwnerKey 
		{
            get 
			{
                return this.ownerKey;
            }
        }

        public string OwnerTag 
		{
            get 
			{
                return this.ownerTag;
            }
        }

        public string PcTag 
		{
            get 
			{
                return this.pcTag;
            }
        }

        public string ScopeId 
		{
            get 
			{
                return this.scopeId;
            }
        }

        /// <summary>
        /// Adds the object straight to the child list with no parent link. The explicit cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
           this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "vzToEPg", the same XML name that Meta registers for this class.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "vzToEPg", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its children. A dirty object under any option other than All still gets its start
            // element and children, but every attribute below is skipped because each one is gated
            // on All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            }
            // Attributes are written in alphabetical order of their XML names, the same order the
            // properties have in Meta.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("bdDefDn", this.bdDefDn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("bdDefStQual", this.bdDefStQual);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("ctxDefStQual", this.ctxDefStQual);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("ctxPcTag", this.ctxPcTag);
            }
            if (option == WriteXmlOption.All) 
            {
                // ctxSeg is the only numeric attribute. XmlConvert gives culture-invariant digits,
                // so a value never loaded is written as "0".
                w.WriteAttributeString("ctxSeg", System.Xml.XmlConvert.ToString((uint)this.ctxSeg));
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) 
            {
                // dn and rn live in the base type. Here dn is written as stored, and rn may be
                // derived from it below.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("epgDefDn", this.epgDefDn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("epgDn", this.epgDn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("isCtxPcTagInUseForRules", this.isCtxPcTagInUseForRules);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("isGraph", this.isGraph);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("l3CtxEncap", this.l3CtxEncap);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("pcTag", this.pcTag);
            }
            if (option == WriteXmlOption.All) 
            {
                // When rn was never set but dn was, the written rn is the last path segment of dn:
                // a dn of "a/b/to-[x]" writes rn "to-[x]".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace((string)this.dn, (string)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (string)"") : this.rn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("scopeId", this.scopeId);
            }
            if (option == WriteXmlOption.All) 
            {
                // status is written even though Meta marks it ReadWrite while most fields are
                // ReadOnly. Its allowed form is up to three comma-separated words from created,
                // modified and deleted.
                w.WriteAttributeString("status", this.status);
            }
            // Children must be written after every attribute and before the end tag, because an
            // XmlWriter cannot add attributes to an element once content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports on the
            // element node only. Once the reader sits on an attribute, the value would no longer
            // tell whether child content follows.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is passed unchanged to every
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "ctxPcTag":
                            this.ctxPcTag = r.Value;
                            break;
                        case "ctxSeg":
                            // An unparsable or out-of-range value, such as "-1" or "4294967296",
                            // makes ToUInt32 throw. The catch below then stores the text in
                            // xtraProperty under the transformed name and leaves ctxSeg unchanged.
                            this.ctxSeg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epgDefDn":
                            this.epgDefDn = r.Value;
                            break;
                        case "epgDn":
                            this.epgDn = r.Value;
                            break;
                        case "isCtxPcTagInUseForRules":
                            this.isCtxPcTagInUseForRules = r.Value;
                            break;
                        case "isGraph":
                            this.isGraph = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "pcTag":
                            this.pcTag = r.Value;
                            break;
                        case "rn":
                            // The derived rn depends on attribute order. If rn arrives empty after
                            // dn, it becomes the last top-level segment of dn. If rn comes before
                            // dn, dn is still null here, so the empty value is kept as is.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace((string)this.dn, (string)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (string)"") : r.Value;
                            break;
                        case "scopeId":
                            this.scopeId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field are kept under their name as passed
                            // through Utils.FirstCharUpper. Dictionary.Add throws on a key already
                            // present, and that is caught below.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached by a repeated extra attribute or a failed conversion. The indexer
                    // overwrites any existing entry, so the last value seen for a key wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to read, so loading stops right
            // after its attributes.
            if (empty) 
            {
                return;
            }
            // Each child must leave the reader on its own end tag. Only then is the next
            // EndElement seen here the closing tag of this element, which ends the load.
            while (r.Read()) 
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) 
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) 
                {
                    continue;
                }
                AciBase base_;
                // The element name alone picks the class to create. The child is added to the list
                // before it loads, so it appears in child even if its own load throws partway.
                base_ = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(base_);
                base_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps the naming value in brackets: epgDefDn "uni/x" gives "to-[uni/x]". The slash
        /// inside brackets is why the rn pattern above tracks bracket depth.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("to-[{0}]",this.epgDefDn);
        }

        /// <summary>
        /// With no format arguments, string.Format returns the literal text, so the result is
        /// always "None" whatever the object's state.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None");
        }
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the value type, the version
        /// and the access type, followed by further constraints. The 0u/256u pair appears only on
        /// the DN-valued properties and Rn.
        /// </summary>
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The four strings after the null arguments list the named values this property accepts.
        /// ctxDefStQual has the same set.
        /// </summary>
        public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxPcTagMeta = new AciPropertyMeta("CtxPcTag", "ctxPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to 128 characters from the listed punctuation, space, letters and digits. OwnerKey
        /// uses the same set, and OwnerTag uses it with a limit of 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property marked Naming: its value forms the relative name through MakeRn and
        /// the "to-{[EpgDefDn]}" pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta EpgDefDnMeta = new AciPropertyMeta("EpgDefDn", "epgDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IsCtxPcTagInUseForRulesMeta = new AciPropertyMeta("IsCtxPcTagInUseForRules", "isCtxPcTagInUseForRules", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IsGraphMeta = new AciPropertyMeta("IsGraph", "isGraph", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts "unknown" or a vlan-, vxlan- or nvgre- prefix followed by a number with no
        /// leading zero. So "vlan-10" matches, and "vlan-010" or "vlan-0" do not.
        /// </summary>
        public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Expects a date, a 'T' and a 24-hour time, with optional three-digit fractional seconds
        /// and an optional "+hh:mm" offset. The named values "defaultValue" and "never" are also
        /// listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to 64 characters drawn from letters, digits, '-', '.', ':' and '_'. Spaces are not
        /// allowed, unlike descr.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Its range is "1-16777215", the largest 24-bit value, rather than the "0-4294967295"
        /// range every other property uses.
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Registers the class as "VzToEPg", with XML name "vzToEPg" and the rn pattern that MakeRn
        /// follows, as OutputOnly. It lists thirteen child class names, the "admin" privilege and
        /// all 23 property descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzToEPg", "vzToEPg", "to-{[EpgDefDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "FvCompIssues", "FvNwIssues", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvStorageIssues", "HealthInst", "L3extSubnetDef", "VzLToEPg", "VzRsRFltAtt", "VzRsToAnyDef", "VzRtToEpgConn"}, new string[] {"admin"}, new AciPropertyMeta[] { BdDefDnMeta, BdDefStQualMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxPcTagMeta, CtxSegMeta, DescrMeta, DnMeta, EpgDefDnMeta, EpgDnMeta, IsCtxPcTagInUseForRulesMeta, IsGraphMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, ScopeIdMeta, StatusMeta});
        private static Dictionary<string, int> propertyIndex = null;
    }
}
