using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
	
namespace Calranex.Aci
{
using System.ComponentModel.DataAnnotations;

    /// <summary> QosClass resource entity </summary>
    public class QosClass : ManagedObject
    {

    /// <summary>
    /// Privileges that allow access to this object. The same list is repeated in Meta below, so the
    /// two must be changed together.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","access-qos","admin"};
        #region  Properties
        
        /// <summary>
        /// Gets or sets Admin
        /// Enables the Quality-of-Service admin state for the specified level.
        /// </summary>
        /// 
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string Admin
        {
            get
            {
                return admin;
            }
            set
            {
                // Validation runs before the dirty bit is set and the field is assigned. A
                // rejected value throws and leaves both unchanged.
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Admin" });
                dirtyMask0 |= FLD_MASK0_ADMIN;
                admin = value;
            }
        }
        
        
        /// <summary>
        /// Gets ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        
        /// <summary>
        /// Gets or sets Descr
        /// A description of the policy. Nexus 9000 CDP compliant.
        /// </summary>
        /// 
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        
        /// <summary>
        /// Gets LcOwn.
        /// A indication on how the policy was configured. local - A policy that is effective because it is the one that is configured, i.e. The ownership of the instance is local. policy - A policy that is effective because a higher level policy, with stronger ownership, was not available. implicit - An immutable policy based on the system defaults. replica - A policy that has been redirected from its original location. resolveOnBehalf - A policy that is not configured. The policy with 'defaultValue' priority will be used. This property is only used for policies with a stackable priority. 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        
        
        /// <summary>
        /// Gets ModTs.
        /// A timestamp that represents the last modification to the policy. A value of 'never' indicates that the policy was not modified
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        
        /// <summary>
        /// Gets or sets Mtu
        /// The maximum transition unit size for this priority class. The value defaults to the maximum value of the tenant's specified priority levels. 
        /// </summary>
        /// 
        [RegularExpression(@"^(1[5-9][0-9]{2}|[2-8][0-9]{3}|9[0-1][0-9]{2}|920[0-9]|921[0-6]|defaultValue)$")]
        public string Mtu
        {
            get
            {
                return mtu;
            }
            // The pattern attribute accepts only 1500 to 9216 or "defaultValue" from MtuMeta. A
            // null value passes.
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Mtu" });
                dirtyMask0 |= FLD_MASK0_MTU;
                mtu = value;
            }
        }
        
        
        /// <summary>
        /// Gets or sets Name
        /// The name of the QOS policy. Nexus 9000 CDP compliant.
        /// </summary>
        /// 
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            // The pattern allows the empty string, so Name can be cleared.
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        
        /// <summary>
        /// Gets or sets OwnerKey
        /// The key used to uniquely identify the configurable entity. Nexus 9000 CDP compliant.
        /// </summary>
        /// 
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        
        
        /// <summary>
        /// Gets or sets OwnerTag
        /// A tag element for aggregation. Nexus 9000 CDP compliant.
        /// </summary>
        /// 
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        
        
        /// <summary>
        /// Gets or sets Prio
        /// Priority for the inner COS.
        /// </summary>
        /// 
        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get
            {
                return prio;
            }
            // Prio is the naming property, so changing it changes the rn that MakeRn builds. The
            // values allowed here are the same as in PrioMeta.
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Prio" });
                dirtyMask0 |= FLD_MASK0_PRIO;
                prio = value;
            }
        }
        
        
        /// <summary>
        /// Gets Uid.
        /// A per-tenant unique ID, that is assigned by the system to each policy. It will be used by all QoS components to refer to a given policy
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        
        #endregion Properties

        #region  Constructors
        
        /// <summary> 
        /// Default Constructor
        /// </summary>
        public QosClass()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo"> Parent MO </param>
        public QosClass(ManagedObject pMo)
        {
            // The parent link is set before this object is added to the parent's children.
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }
        #endregion Constructors


        #region Instance Variables
        private string admin;
        
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string mtu;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;
        
        private string prio;
        
        private ushort uid;
        #endregion Instance Variables

        #region Constant Definitions
        /// <summary>
        /// Bits 0 to 3 are taken by dn, rn, status and the extra attributes in WriteXml, so this
        /// class's fields start at bit 4. The bit order here differs from QosBuffer's, so bit
        /// numbers cannot be shared between the two classes.
        /// </summary>
        private const uint FLD_MASK0_ADMIN = 1u << 4;
        
        private const uint FLD_MASK0_DESCR = 1u << 5;
        
        private const uint FLD_MASK0_MTU = 1u << 6;
        
        private const uint FLD_MASK0_NAME = 1u << 7;
        
        private const uint FLD_MASK0_OWNERKEY = 1u << 8;
        
        private const uint FLD_MASK0_OWNERTAG = 1u << 9;
        
        private const uint FLD_MASK0_PRIO = 1u << 10;
        
        /// <summary>
        /// 2047 sets bits 0 to 10: the four shared bits plus the seven writable fields (admin
        /// through prio). A new writable field needs bit 11, and this mask must grow to cover it.
        /// </summary>
        private const uint FLD_MASK0 = 2047u;

        #region Module Code Definitions
        #endregion Module Code Definitions

        #region Traverse Path Definitions
        #region Traverse Path Definitions
        #endregion
        #endregion Traverse Path Definitions

        #region Value Maps Definitions
        private static Dictionary<string, int> valueMap;
        #endregion Value Maps Definitions

        #region Child Names Definitions
        #endregion Child Names Definitions

        #endregion Constant Definitions

        /// <summary>
        /// Sets every tracked bit, so the next Dirty write sends all writable attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosClass", option);
        }

        /// <summary>
        /// Write the xml with an env:Node wrapper
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // check if object is Dirty or Not
            if ((option == WriteXmlOption.Dirty) && (!(IsDirty())))
                return;


            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMIN) != 0)
            {
                w.WriteAttributeString("admin", admin);
            }

            // Read-only attributes are written only in All mode.
            if(option == WriteXmlOption.All)
            {
            // not supported property for write operation(option == WriteXmlOption.All)
            // or
            // not supported property for dirty write operation(option == WriteXmlOption.Dirty)
           w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if(option == WriteXmlOption.All)
            {
            // not supported property for write operation(option == WriteXmlOption.All)
            // or
            // not supported property for dirty write operation(option == WriteXmlOption.Dirty)
           w.WriteAttributeString("lcOwn", lcOwn);
            }
            
            if(option == WriteXmlOption.All)
            {
            // not supported property for write operation(option == WriteXmlOption.All)
            // or
            // not supported property for dirty write operation(option == WriteXmlOption.Dirty)
           w.WriteAttributeString("modTs", modTs);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MTU) != 0)
            {
                w.WriteAttributeString("mtu", mtu);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0)
            {
                w.WriteAttributeString("prio", prio);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                // When rn is empty but dn is known, the last path segment of dn is used. For
                // example, a dn of "x/class-level1" gives an rn of "class-level1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? 
                    Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
            // not supported property for write operation(option == WriteXmlOption.All)
            // or
            // not supported property for dirty write operation(option == WriteXmlOption.Dirty)
           w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // All extra attributes share the single bit 0x08.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }
                                               

        /// <summary>
        /// This function uses XmlReader to parse the ACI's response XML 
        /// Then all the MO's properties are set based on the parsed info
        /// </summary>
        /// <param name="r"> XmlReader of ACI response</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving on to the attributes, while the reader is still on
            // the element.
            bool end = r.IsEmptyElement;

            SetHandle(Acihandle);

    // Values are stored without validation or dirty bits, so a freshly loaded object counts as
    // unchanged.
    while (r.MoveToNextAttribute())
    {
        try
        {
            switch (r.Name)
            {
              
                 case "admin":
                    admin = r.Value;
                    break;
                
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
                
                 case "mtu":
                    mtu = r.Value;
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
                
                 case "prio":
                    prio = r.Value;
                    break;
                
                 case "rn":
                    // The dn fallback only applies if dn appeared before rn in the attribute
                    // order.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                
                 case "status":
                    status = r.Value;
                    break;
                
                 case "uid":
                    // Text that is not a 16-bit unsigned number throws. The catch keeps it as an
                    // extra attribute, and uid keeps its previous value.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
            

                default:
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
         }
         catch(Exception)
         {
             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
    }

            // A self-closing element has no children or end tag, so reading on would consume the
            // next sibling's nodes.
            if (end) return;

            while (r.Read())
            {
                switch (r.NodeType)
                {
                    case XmlNodeType.EndElement:
                        // This ends at this element's end tag, because each nested element is
                        // consumed by its own LoadFromXml.
                        return;

                    case XmlNodeType.Element:
                        // The element name picks the child type. Meta lists the child classes this
                        // class allows, but no check against that list is made here.
                        AciBase ch = ClassFactory.CreateObject(r.Name);
                        child.Add(ch);
                        ch.LoadFromXml(r, Acihandle);
                        break;
                 }

             }
        }
                                                        
        /// <summary>
        /// Builds the rn from prio. For example, a prio of "level2" gives "class-level2", and a
        /// null prio gives "class-".
        /// </summary>
        public override string MakeRn()
        {
            string rn = string.Format("class-{0}", prio);

            return rn;
        }
        
    /// <summary>
    /// Always returns the fixed text "None".
    /// </summary>
    public string MakePDn()
    {
        string strDn = "";
        strDn = "None";
        return strDn;
    }
    

        #region MetaData
        public static readonly AciPropertyMeta AdminMeta = new AciPropertyMeta("Admin", "admin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "1500-9216" });
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Prio is the naming property, which matches the "class-{prio}" rn pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        

        /// <summary>
        /// The rn is "class-{prio}". The child classes listed here are the ones allowed under this
        /// object, and QosBuffer is one of them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosClass", "qosClass", "class-{prio}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {"FaultDelegate", "QosBuffer", "QosCong", "QosQueue", "QosRtResQoSPol", "QosSched"}, new string[] {"access-connectivity-l1", "access-qos", "admin"}, new AciPropertyMeta[] {AdminMeta,  DescrMeta,  DnMeta,  LcOwnMeta,  ModTsMeta,  MtuMeta,  NameMeta,  OwnerKeyMeta,  OwnerTagMeta,  PrioMeta,  RnMeta,  StatusMeta,  UidMeta});
        #endregion MetaData last
    }
}
