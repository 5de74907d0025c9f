/*
 * Models one fabric monitoring policy node: it holds the node's attributes, reads them and its
 * nested child nodes from XML, and writes them back as a "monFabricPol" element. Setters for the
 * four writable attributes validate the value against its regex attribute and set a bit in
 * dirtyMask0. WriteXml then reads those bits to decide which attributes to emit when asked for
 * dirty output only. LoadFromXml fills fields directly, bypassing validation and dirty tracking.
 * Attributes it cannot place or parse go to xtraProperty and are written back out unchanged.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// The static metadata describes the node's relative name as "monfab-{name}", and the parent DN
    /// returned by MakePDn is always "uni/fabric".
    /// </summary>
    public class MonFabricPol : ManagedObject
    {
        /// <summary>
        /// These fields are set only by LoadFromXml. Except for the four with setters, none of them
        /// is ever marked dirty, so they reach the XML only when WriteXmlOption.All is used.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        
        /// <summary>
        /// This lists the same three privileges that Meta is built with; the two copies are
        /// separate arrays and are not kept in sync.
        /// </summary>
        public static string [] AccessPrivilege = {"admin", "fabric-protocol-ops", "ops"};
        
        /// <summary>
        /// Each setter ORs in its own bit, and WriteXml tests the same bit. Bits 0x1, 0x2, 0x4 and
        /// 0x8 are tested inline in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        const UInt32 FLD_MASK0_DESCR = ((UInt32)0x00000010U);
        const UInt32 FLD_MASK0_NAME = ((UInt32)0x00000020U);
        const UInt32 FLD_MASK0_OWNERKEY = ((UInt32)0x00000040U);
        const UInt32 FLD_MASK0_OWNERTAG = ((UInt32)0x00000080U);
        /// <summary>
        /// This covers all eight bits, both the four named ones and the four tested inline, so
        /// MarkDirty makes every dirty-gated attribute count as changed.
        /// </summary>
        const UInt32 FLD_MASK0 = ((UInt32)0x000000ffU);
        
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
           
            get
            {
                return this.descr;
            }
            set 
            { 
                // ValidateProperty throws a ValidationException when the value breaks the
                // RegularExpression attribute, so a rejected value leaves both the field and the
                // dirty bit unchanged. RegularExpressionAttribute treats null and empty strings as
                // valid.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                // The bit is set even when the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_DESCR;this.descr = value;
            }
        }
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((UInt32)0x0U), ((UInt32)0x100U), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public string ModTs {
            get {
                return modTs;
            }
        }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((UInt32)0x0U), ((UInt32)0x100U), null, new string[] {}, new string[] {"0-4294967295"});
        
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// The regex here allows one to 64 characters, but because the validator accepts empty
        /// input, "" or null still passes the setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
           
            get
            {
                return this.name;
            }
            set 
            { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                // Name is the naming property, so changing it also changes the result of MakeRn.
                dirtyMask0 |= FLD_MASK0_NAME;this.name = value;
            }
        }
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
           
            get
            {
                return this.ownerKey;
            }
            set 
            { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;this.ownerKey = value;
            }
        }
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
           
            get
            {
                return this.ownerTag;
            }
            set 
            { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;this.ownerTag = value;
            }
        }
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((UInt32)0x0U), ((UInt32)0x100U), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to three comma-joined words from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// The list of child class names and the property list feed the generic metadata. The
        /// "monfab-{name}" template matches what MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonFabricPol", "monFabricPol", "monfab-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CallhomeSrc", "FaultCounts", "FaultDelegate", "FaultLcP", "HealthInst", "MonFabricTarget", "MonRtApplMonPol", "MonRtMonIfFabricPol", "MonRtMonInstFabricPol", "MonRtMonModuleFabricPol", "MonRtMonPolIfPolCons", "MonRtMonPolModulePolCons", "MonRtMonPolRef", "MonRtMonPolRefEvent", "MonRtMonPolSystemPolCons", "MonRtResMonFabricPol", "SnmpSrc", "StatsExportP", "StatsHierColl", "SyslogSrc"}, new string[] {"admin", "fabric-protocol-ops", "ops"},new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
	
	    public MonFabricPol():base()
	    {
		}
        
        /// <summary>
        /// If pMo is null, the call to pMo.AddManagedObject throws a NullReferenceException.
        /// </summary>
        public MonFabricPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
	        // This links the tree both ways: the parent now lists this node among its children,
	        // and this node points to the parent.
	        pMo.AddManagedObject(this);
	    }
        
        /// <summary>
        /// The object is appended with no check for duplicates and no parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "monFabricPol", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode, a node with no changes writes nothing at all, not even an empty
            // element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // The read-only fields and uid are written only with All. Every other attribute is
            // written with any option except Dirty, where its bit must be set. If rn is empty but
            // dn is set, rn is derived from dn: the balancing-group regex removes everything up to
            // the last "/" that sits outside square brackets. For example,
            // "uni/fabric/monfab-default" gives "monfab-default", and "a/b-[x/y]" gives "b-[x/y]".
            // uid is skipped when xtraProperty holds "Uid", because the raw value is written by
            // the loop below instead.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((UInt32)0x00000001U)) != 0) w.WriteAttributeString("dn", dn);            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((UInt32)0x00000002U)) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((UInt32)0x00000004U)) != 0) w.WriteAttributeString("status", status);            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((UInt32)0x00000008U)) != 0)
            {
                // Keys are stored with a leading capital by LoadFromXml and lowered again here, so
                // "Foo" is written as the attribute "foo".
                foreach (string curKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(curKey), xtraProperty[curKey]);
                }
            }

            // Children are written inside this element, before it is closed, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "descr":
                            descr = r.Value;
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
                        
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        
                        case "rn":
                            // This uses dn only if the dn attribute came earlier in the element;
                            // otherwise an empty rn is stored as empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            status = r.Value;
                            break;
                        
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "-1" or "70000". The
                            // catch below then stores the raw text under "Uid" and leaves the uid
                            // field unchanged.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Dictionary.Add throws if the key already exists, for example when
                            // the same node is loaded twice. The catch then overwrites the old
                            // value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Any failure in the switch ends up here, so no attribute is lost; it is kept
                    // as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag. Reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) return;

            // The loop stops at the first end tag it sees, which is this element's own, as long as
            // each child's LoadFromXml reads through its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is created from the element name through ClassFactory and added before
                // it loads, so it stays in the list even if loading fails partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }            
        }
        
        public override string MakeRn()
        {
            // With name "default", this returns "monfab-default". A null name gives just
            // "monfab-".
            return string.Format("monfab-{0}", name);
        }
        
        public string MakePDn()
        {
            // The parent DN is a constant and does not depend on any field.
            return string.Format("uni/fabric");
        }
    }
}
