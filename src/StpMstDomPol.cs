/*
 * Models a configurable MST domain policy that is named by its name and carries an id, a
 * description and a read-only uid, with change tracking for partial writes. The Descr, Id and Name
 * setters check input against their RegularExpression attributes before storing it, and then set a
 * dedicated bit in the inherited dirty mask. In dirty mode, WriteXml uses those bits to emit only
 * the changed attributes, while the full option writes everything. LoadFromXml fills the fields
 * straight from XML, bypassing the setters and their validation, without touching the mask. MakeRn
 * builds the mstpDomPol-{name} relative name that the static Meta descriptor also records.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    /// <summary>
    /// MultiStpDomPol Managed Object
    /// </summary>
    /// <remarks>
    /// MST Domain Configuration
    /// 
    /// </remarks>
    public class StpMstDomPol : ManagedObject {
        string childAction;
        string descr;
        string id;
        string lcOwn;
        string modTs;
        string name;
        ushort uid;
        /// <summary>
        /// These constants define the bit layout of dirtyMask0. WriteXml tests 0x1 for dn, 0x2 for
        /// rn, 0x4 for status and 0x8 for extra properties as literals, and uses the named bits for
        /// the three settable fields. FLD_MASK0 is the OR of all seven bits, which is 0x7f.
        /// </summary>
        const uint FLD_MASK0_DESCR = 0x10u;
        const uint FLD_MASK0_ID = 0x20u;
        const uint FLD_MASK0_NAME = 0x40u;
        const uint FLD_MASK0 = 0x7fu;
        private static Dictionary<string, int> propertyIndex;
        public StpMstDomPol() : base() {
        }

        /// <summary>
        /// hierarchy constructor
        /// </summary>
        /// <param name='pMo'>
        /// parent  managed object
        /// </param> 
        public StpMstDomPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// All seven bits are set at once, replacing the previous mask, so the next dirty-mode
        /// write emits every attribute that dirty mode can write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Descr property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Write </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: </para><para>default value: </para> <para>deprecated: False</para><para> regex: <ul>
        /// 	<li>[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}</li>
        /// 	</ul></para>
        /// </remarks> 
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validation runs before assignment, so a rejected value throws
                // ValidationException and leaves both the field and the dirty bit unchanged. A
                // null or empty value passes, because RegularExpressionAttribute accepts those.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                descr = value;
                // The bit is ORed in, so fields changed earlier stay marked.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// Id property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Write </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 1-4094</para><para>default value: defaultValue</para> <para>deprecated: False</para><para/>
        /// </remarks> 
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,2}|[1-3][0-9]{3}|40[0-8][0-9]|409[0-4]|defaultValue)$")]
        public string Id {
            get {
                return id;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Id"});
                id = value;
                dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        /// <summary>
        /// LcOwn property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Only </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 0-4294967295</para><para>default value: local</para> <para>deprecated: False</para><para> values: <ul>
        /// 		<li>defaultValue</li><li>implicit</li><li>local</li><li>policy</li><li>replica</li><li>resolveOnBehalf</li>
        /// 		</ul></para>
        /// </remarks> 
        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// ModTs property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Only </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 0-4294967295</para><para>default value: never</para> <para>deprecated: False</para><para> values: <ul>
        /// 		<li>defaultValue</li><li>never</li>
        /// 		</ul></para>
        /// </remarks> 
        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Name property.
        /// </summary>
        /// <remarks>
        /// <para>access: Naming </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: True</para><para>isImplicit: False</para><para>range: </para><para>default value: </para> <para>deprecated: False</para><para> regex: <ul>
        /// 	<li>[\-\.:_a-zA-Z0-9]{1,64}</li>
        /// 	</ul></para>
        /// </remarks> 
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// Uid property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Only </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 0-4294967295</para><para>default value: </para> <para>deprecated: False</para><para/>
        /// </remarks> 
        public ushort Uid {
            get { return uid; }
        }



        /// <summary>
        /// Add a child to a  MO 
        /// </summary>
        /// <remarks>
        /// Method to add children to a MO
        /// </remarks>
        public  void AddChild(ManagedObject mo) {
            // This only appends to the child list; unlike the hierarchy constructor, it does not
            // set the child's parent.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"stpMstDomPol", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In dirty mode, an object that is not dirty writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid appear only with the full option. Every other
            // attribute is written for any option except dirty, and in dirty mode only when its
            // mask bit is set. For example, if Descr is set on an object whose mask was zero, only
            // bit 0x10 is on, so a dirty write emits just descr plus the children.
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("childAction", this.childAction); 
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0u))
                w.WriteAttributeString("descr", this.descr); 
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & 0x1u) != 0u))
                w.WriteAttributeString("dn", this.dn); 
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & FLD_MASK0_ID) != 0u))
                w.WriteAttributeString("id", this.id); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("lcOwn", this.lcOwn); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("modTs", this.modTs); 
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0u))
                w.WriteAttributeString("name", this.name); 
            // This uses the same last-segment derivation as on load: a/b[c/d]/mstpDomPol-x becomes
            // mstpDomPol-x, and slashes inside brackets are ignored.
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & 0x2u) != 0u))
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & 0x4u) != 0u))
                w.WriteAttributeString("status", this.status); 
            // If uid failed to parse on load, its raw text is held in the extra properties under
            // Uid. Skipping the typed value here stops the writer from emitting a second uid
            // attribute when the extras loop writes that text back.
            if ((WriteXmlOption)WriteXmlOption.All  == option && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            if ((WriteXmlOption)WriteXmlOption.Dirty != option || ((this.dirtyMask0 & 0x8u) != 0u)) {
                // Extra properties are written back with their first letter lowered, which
                // restores the names they were stored under on load. A single bit, 0x8, covers all
                // of them in dirty mode.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key),xtraProperty[key]);
                }
            }
            // Children follow the attributes and receive the same option, since XmlWriter allows
            // no attributes after child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before moving onto the attributes, because it
            // reports false on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);         
            while (r.MoveToNextAttribute()) {
                // A failing assignment is caught and the raw text is stored as an extra property
                // instead. For example, uid=70000 overflows ToUInt16 and ends up under Uid.
                try {
                switch (r.Name) {
                    // Values go straight into the fields and skip the setters, so loaded text is
                    // neither validated nor marked dirty.
                    case "childAction":
                        this.childAction = r.Value;
                        break;    
                    case "descr":
                        this.descr = r.Value;
                        break;    
                    case "dn":
                        this.dn = r.Value;
                        break;    
                    case "id":
                        this.id = r.Value;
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
                    case "rn":
                        // An empty rn is derived from dn only when dn was read earlier in the
                        // attribute order; otherwise the empty value is kept.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;    
                    case "status":
                        this.status = r.Value;
                        break;    
                    case "uid":
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break; 
                        default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                } } catch {  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children or end tag to read.
            if (isEmpty) return;

            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The factory chooses the class from the element name. The child joins the list
                // before loading and consumes its own subtree, so the loop resumes at the next
                // sibling.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // With name p1 this yields mstpDomPol-p1; with an unset name it yields mstpDomPol-.
            string rn = String.Format("mstpDomPol-{0}",  this.name);
            return rn;
        }
        
        public string MakePDn()
        {
            // With no format arguments the literal is returned unchanged, so the result is always
            // None.
            string pDn = String.Format("None");
            return pDn;
        }
        public static string[] AccessPrivilege = new String[] {"access-connectivity-l1", "access-protocol-l2", "admin"};

        /// <summary>
        /// Here Id is ReadWrite rather than naming, and Name carries the naming role that matches
        /// the {name} placeholder in Meta.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-4094"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// UidMeta is typed as UInt16, matching the ushort field that LoadFromXml parses with
        /// XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class descriptor records the XML name stpMstDomPol, the rn format mstpDomPol-{name},
        /// input-output access and FvnsEncapBlk as its listed child class, along with the
        /// privileges and all nine property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpMstDomPol", "stpMstDomPol", "mstpDomPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FvnsEncapBlk"}, new string[] {"access-connectivity-l1", "access-protocol-l2", "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
