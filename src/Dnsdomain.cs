namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary> 
    /// Mo doc not defined in abstract model. 
    /// A top-level container for configuiring DNS policy across the fabric.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Package:                    DNS <br/>
    /// Name mask:           dnsDomain <br/>
    /// Label:                         DNS Domains <br/>
    /// Writeable:                    True <br/>
    /// Deletable:                    True <br/>
    /// Creatable:                    True <br/>
    /// </para>
    /// <para>
    /// This class contains the get and set methods for the following properties.
    /// For a detailed description, refer to the Property Table.
    /// </para>
    /// <para>
    /// Please refer to Appendix A for detailed description of all the faults that can be raised
    /// </para>
    /// <list type="table">
    /// <listheader>
    /// <term>Property</term>
    /// <description>Description</description>
    /// </listheader>
    /// <item>
    /// <term>Descr</term>
    /// <description>Type:String. Flags: ReadWrite, Creatable, Modifiable.</description>
    /// </item>
    /// <item>
    /// <term>Dn</term>
    /// <description>Type:RnName. Flags: ReadOnly, Creatable, NamingProp.</description>
    /// </item>
    /// <item>
    /// <term>IsDefault</term>
    /// <description>Type:Enum. Flags: ReadWrite, Creatable, Modifiable.</description>
    /// </item>
    /// <item>
    /// <term>LcOwn</term>
    /// <description>Type:Enum. Flags: ReadOnly, Creatable.</description>
    /// </item>
    /// <item>
    /// <term>ModTs</term>
    /// <description>Type:Timestamp. Flags: ReadOnly, Creatable.</description>
    /// </item>
    /// <item>
    /// <term>Name</term>
    /// <description>Type:Rn. Flags: ReadWrite, Creatable, Modifiable, NamingProp.</description>
    /// </item>
    /// <item>
    /// <term>Rn</term>
    /// <description>Type:RnName. Flags: ReadOnly, Creatable, NamingProp.</description>
    /// </item>
    /// <item>
    /// <term>Status</term>
    /// <description>Type:Enum. Flags: ReadWrite, Creatable, Modifiable.</description>
    /// </item>
    /// <item>
    /// <term>Uid</term>
    /// <description>Type:Uint16. Flags: ReadOnly, Creatable.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public class DnsDomain  : ManagedObject
    {
        public DnsDomain()
        {
        }
        
        /// <summary>
        /// Besides linking the parent, this registers the new object with the parent's own
        /// children, so the parent's write also emits this child.
        /// </summary>
        public DnsDomain(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// All seven dirty bits, 0x01 through 0x40: dn, rn, status and extra attributes use the low
        /// four bits, and descr, isDefault and name use 0x10, 0x20 and 0x40.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007F;
        
        /// <summary>
        /// Marks every writable field dirty, so a later Dirty write emits dn, rn, status, descr,
        /// isDefault, name and any extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = DnsDomain.FLD_MASK0;
        }
        
        private System.String childAction;
        
        protected internal System.String ChildAction {
            get {
                return this.childAction;
            }
        }
        
        private System.String descr;

        /// <summary>
        /// Property <c> Descr </c>
        /// <para>
        /// Implementation type is "String". This property is readWrite, creatable, modifiable. <br/>
        /// Value should match the expression [ !#$%&amp;\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}  <br/>
        /// Does not have a default value. <br/>
        /// Value is derived from source [abstract_model]. <br/>
        /// The tags are [abstract_model]. <br/>
        /// </para>
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")] 
        public System.String Descr {
            get {
                return this.descr;
            }
        
            set {
                // Validation runs before the dirty bit and the field change, so a value that fails
                // the pattern throws and leaves both the mask and the old value as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= DnsDomain.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        private const uint FLD_MASK0_DESCR = 0x00000010;
        
        private System.String isDefault;

        /// <summary>
        /// Property <c> IsDefault </c>
        /// <para>
        /// Implementation type is "Enum". This property is readWrite, creatable, modifiable. <br/>
        /// Value should match the expression ^(defaultValue|false|no|true|yes)$  <br/>
        /// Complexity type is "Common". <br/>
        /// Does not have a default value. <br/>
        /// Value is derived from source [information_model]. <br/>
        /// The tags are [abstract_model]. <br/>
        /// </para>
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")] 
        public System.String IsDefault {
            get {
                return this.isDefault;
            }
        
            set {
                // Only the five listed literals pass, so a value in another case throws here.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "IsDefault"});
                this.dirtyMask0 |= DnsDomain.FLD_MASK0_ISDEFAULT;
                this.isDefault = value;
            }
        }
        
        private const uint FLD_MASK0_ISDEFAULT = 0x00000020;
        
        private System.String lcOwn;

        /// <summary>
        /// Property <c> LcOwn </c>
        /// <para>
        /// Implementation type is "Enum". This property is readOnly, creatable, modification not allowed, deprecated type. <br/>
        /// Value should match the expression ^(defaultValue|implicit|local|policy|replica|resolveOnBehalf)$  <br/>
        /// Complexity type is "Policy". <br/>
        /// Does not have a default value. <br/>
        /// Value is derived from source [information_model]. <br/>
        /// The tags are [abstract_model]. <br/>
        /// </para>
        /// </summary>
        public System.String LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        private System.String modTs;

        /// <summary>
        /// Property <c> ModTs </c>
        /// <para>
        /// Implementation type is "Timestamp". This property is readOnly, creatable, modification not allowed. <br/>
        /// Value should match the expression ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?  <br/>
        /// Complexity type is "CreateOnly". <br/>
        /// Java class type of value is org.joda.time.DateTime. <br/>
        /// Python class type of value is DateTime. <br/>
        /// Does not have a default value. Or has a default value of never. <br/>
        /// Value is derived from source [information_model]. <br/>
        /// The tags are [abstract_model]. <br/>
        /// </para>
        /// </summary>
        public System.String ModTs {
            get {
                return this.modTs;
            }
        }
        
        private System.String name;

        /// <summary>
        /// Property <c> Name </c>
        /// <para>
        /// Implementation type is "Rn". This property is readWrite, creatable, modifiable, NamingProperty. <br/>
        /// Value should match the expression [a-zA-Z0-9.-]{1,255}  <br/>
        /// Complexity type is "Naming". <br/>
        /// Naming format is "dom-${name}"  <br/>
        /// You can create DN using the above naming properties. <br/>
        /// Does not have a default value. <br/>
        /// Value is derived from source [information_model]. <br/>
        /// The tags are [abstract_model]. <br/>
        /// </para>
        /// </summary>
        [RegularExpression("^[a-zA-Z0-9.-]{1,255}$")] 
        public System.String Name {
            get {
                return this.name;
            }
        
            set {
                // Name feeds MakeRn as "dom-{name}", so it must be 1 to 255 characters from
                // letters, digits, dots and hyphens.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= DnsDomain.FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        private const uint FLD_MASK0_NAME = 0x00000040;
        
        private ushort uid;

        /// <summary>
        /// Property <c> Uid </c>
        /// <para>
        /// Implementation type is "Uint16". This property is readOnly, creatable, modification not allowed. <br/>
        /// This property supports NA type. Value is null when it has NA in response body.<br/>
        /// Does not have a default value. Or has a default value of na. <br/>
        /// Value is derived from source [information_model]. <br/>
        /// The tags are [abstract_model]. <br/>
        /// </para>
        /// </summary>
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Method <c> AddChild </c>
        /// <para>
        /// The following types of child objects can be added. Pass a valid MO object whose Meta type is one of the following.     <br/>        
        /// <ul>
        /// DnsDomainCont  <br/>
        /// DnsRsDnsDomainProfile  <br/>
        /// </ul>
        /// </para>
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws if the object does not derive from AciBase, and the listed child
            // types are not checked here.
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Method <c> WriteXml(XmlWriter) </c>
        /// <para> 
        /// Encodes the Managed Object content into XML string.
        /// </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "dnsDomain", option);
        }
        
        /// <summary>
        /// Method <c> WriteXml(string,XmlWriter) </c>
        /// <para> 
        /// Encodes the Managed Object content into XML string.
        /// </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) 
        {
            // In Dirty mode an object whose IsDirty reports false writes nothing, and its children
            // are also skipped because the child write comes later in this method.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
              return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes (childAction, lcOwn, modTs, uid) are written only in All mode,
            // so a Dirty write never sends them back.
            if (option == WriteXmlOption.All)
            {
                        w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & DnsDomain.FLD_MASK0_DESCR) != 0)) 
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0x01 stands for dn, bit 0x02 for rn, bit 0x04 for status and bit 0x08 for the
            // extra attributes.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x00000001) != 0)) 
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & DnsDomain.FLD_MASK0_ISDEFAULT) != 0)) 
            {
                w.WriteAttributeString("isDefault", this.isDefault);
            }
            if (option == WriteXmlOption.All)
            {
                        w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                        w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & DnsDomain.FLD_MASK0_NAME) != 0)) 
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x00000002) != 0)) 
            {
                // When rn is missing, it is taken as the text after the last slash of dn; for
                // example "uni/fabric/x" gives "x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn );
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x00000004) != 0)) 
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                        w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra attributes share one dirty bit and are written with a lower-case first letter,
            // matching how they were read in.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x00000008) != 0)) 
            {
                foreach (string key in this.xtraProperty.Keys) 
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]); 
                }
            }
            // Children are written before the end tag so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Method <c> LoadFromXml </c>
        /// <para>
        /// Loads the contents of this managed object from the XML data input. All the child objects in the subtree under 
        /// the current managed object are also populated.
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>  
        /// If you need to be aware of the state of the import, pass a handle to the managed connectivity layer to the import function. 
        /// The Handle is given as a parameter in the import function. 
        /// IMetaInfo meta = null;
        /// APIC.ImportConfig(xml, meta, AciHandle);
        /// The caller can check the percent and state field in the handle to determine the state of the import. 
        /// AciHandle.AciStatus state = AciHandle.AciStatus.WAITING;
        /// while(true) 
        /// {
        /// state = AciHandle.Status; 
        /// double percent = Math.Round((double)(AciHandle.PercentComplete)); 
        /// Console.WriteLine(“Import progress” + state + “ “ + percent); 
        /// if ((state == AciHandle.AciStatus.COMPLETED) || (state == AciHandle.AciStatus.ERROR)) 
        ///    break; 
        /// Sleep(1000); 
        /// } 
        /// </para>
        /// </remarks>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // This flag is read before moving through the attributes, because IsEmptyElement
            // describes the element node and not an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are assigned directly instead of through the setters, so loading neither
            // validates nor sets dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                        
                    case "descr":
                        this.descr = r.Value;
                        break;
                        
                    case "dn":
                        this.dn = r.Value;
                        break;
                        
                    case "isDefault":
                        this.isDefault = r.Value;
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
                        // The dn fallback works only if the dn attribute came before rn in the
                        // input.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        
                    case "status":
                        this.status = r.Value;
                        break;
                        
                    case "uid":
                        // A value outside 0 to 65535, or one that is not a number, throws and is
                        // kept by the catch below as an extra attribute.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        
                    default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                }
               } 
               catch 
               {
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the following sibling nodes.
            if (isEmptyElement) 
            {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    // Returning at this object's own end tag leaves the reader there for the
                    // parent's loop, because each child consumes its whole subtree.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) 
                {
                    continue;
                }
                // Each child element becomes an object chosen by its tag name and is added before
                // it loads, so the order of children follows the document.
                AciBase child = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Method <c> MakeRn </c>
        /// <para>
        /// Creates RN(Relative name) for  the current Managed Object instance.
        /// </para>
        /// </summary>
        public override String MakeRn() 
        {
            // The name is inserted unchecked, so a null name gives "dom-".
            return String.Format("dom-{0}", this.name);
        }
        
        /// <summary>
        /// Method <c> MakePDn </c>
        /// <para>
        /// Creates DN(Distinguished name) for that instance. But does not reflect actual DN of this instance. This DN reflects slightly different name than actual because parent instance relation in Information Model is one to one and the model does not have RN of parent in naming property.
        /// </para>
        /// </summary>
        public string MakePDn() 
        {
            return String.Format("None");
        }
        public static String[] AccessPrivilege = new String[] {"admin", "fabric-protocol-mgmt"};
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IsDefaultMeta = new AciPropertyMeta("IsDefault", "isDefault", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9.-]{1,255}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The property list must stay in step with the switch in LoadFromXml and the attribute
        /// writes in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DnsDomain", "dnsDomain", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IsDefaultMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        
        private static System.Collections.Generic.Dictionary<System.String, int> propertyIndex;

    }

}
