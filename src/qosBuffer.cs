using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
	
namespace Calranex.Aci
{
using System.ComponentModel.DataAnnotations;

    /// <summary> QosBuffer resource entity </summary>
    /// <remarks> Queue priority data part of the overall QoS priority. </remarks>
    public class QosBuffer : ManagedObject
    {

    /// <summary>
    /// Privileges that allow access to this object. The same list is repeated in Meta below, so the
    /// two must be changed together.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","access-qos","admin"};
        #region  Properties
        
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
            // Reads return the raw field. A value loaded from XML is never validated, so it may
            // not match the pattern the setter enforces.
            get
            {
                return descr;
            }
            set
            {
                // Validation runs before the dirty bit is set and the field is assigned. A
                // rejected value therefore throws and leaves both the mask and the stored value
                // unchanged.
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Descr" });
                // Marks only this field, so a Dirty write sends descr without the other writable
                // fields.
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
        /// Gets or sets Min
        /// Minimum reserved buffer for the specified queue. Based on the system reserve and dynamic algorithm 
        /// </summary>
        /// 
        [RegularExpression(@"^([0-3]|defaultValue)$")]
        public string Min
        {
            // Holds the value as text, so "defaultValue" from MinMeta can be stored next to the
            // numbers 0 to 3.
            get
            {
                return min;
            }
            // The pattern attribute accepts only 0 to 3 or the meta's named value. A null value
            // passes, because pattern checks treat null as valid.
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Min" });
                dirtyMask0 |= FLD_MASK0_MIN;
                min = value;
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
            set
            {
                Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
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
        public QosBuffer()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo"> Parent MO </param>
        public QosBuffer(ManagedObject pMo)
        {
            // The parent link is set before this object is added to the parent's children, so the
            // child already points at its parent when the parent sees it.
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }
        #endregion Constructors


        #region Instance Variables
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string min;
        
        private string modTs;
        
        private string name;
        
        /// <summary>
        /// Read-only value. It is set only from the "uid" attribute in LoadFromXml.
        /// </summary>
        private ushort uid;
        #endregion Instance Variables

        #region Constant Definitions
        /// <summary>
        /// Bits 0 to 3 are used directly by WriteXml for dn (0x01), rn (0x02), status (0x04) and
        /// the extra attributes (0x08). This class's own fields therefore start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        
        private const uint FLD_MASK0_MIN = 1u << 5;
        
        private const uint FLD_MASK0_NAME = 1u << 6;
        
        /// <summary>
        /// 127 sets bits 0 to 6: the four shared bits plus descr, min and name. A new writable
        /// field needs a new bit, and this mask must grow to cover it.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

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
        /// Sets every tracked bit, so the next Dirty write sends every writable attribute and the
        /// extra ones.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the mask rather than adding bits to it; any bit above bit 6 is cleared.
            dirtyMask0 = FLD_MASK0;
        }
        
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosBuffer", option);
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

            // Read-only attributes are written only in All mode and never in Dirty mode, so a
            // change request never carries them.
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
            
            // dn is controlled by base-class bit 0x01, not by a field mask from this class.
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
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MIN) != 0)
            {
                w.WriteAttributeString("min", min);
            }
            
            if(option == WriteXmlOption.All)
            {
            // not supported property for write operation(option == WriteXmlOption.All)
            // or
            // not supported property for dirty write operation(option == WriteXmlOption.Dirty)
           w.WriteAttributeString("modTs", modTs);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                // When rn is empty but dn is known, the last path segment of dn is used instead.
                // For example, a dn of "a/b/buffer" gives an rn of "buffer".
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

            // Unrecognised attributes kept from loading are written back under one shared dirty
            // bit, all of them or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys are stored with a capital first letter and turned back to a lower-case
                    // first letter here, to match the attribute name that was read.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes, because an XmlWriter
            // cannot add attributes once child content has started.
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
            // This must be read before the attribute loop moves the reader off the element,
            // because IsEmptyElement is only meaningful while the reader is on the element itself.
            bool end = r.IsEmptyElement;

            // The handle is stored before the children are loaded, and the same handle is passed
            // to each of them.
            SetHandle(Acihandle);

    // Loaded values go straight into the fields without validation and without setting dirty bits.
    // A freshly loaded object therefore counts as unchanged.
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
                
                 case "min":
                    min = r.Value;
                    break;
                
                 case "modTs":
                    modTs = r.Value;
                    break;
                
                 case "name":
                    name = r.Value;
                    break;
                
                 case "rn":
                    // The dn fallback only works if dn was read earlier in the attribute order;
                    // otherwise an empty rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                
                 case "status":
                    status = r.Value;
                    break;
                
                 case "uid":
                    // Anything that is not a 16-bit unsigned number throws here. The catch below
                    // then keeps the raw text as an extra attribute, and uid keeps its previous
                    // value.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
            

                // Any attribute this class does not know is kept so that it can be written back
                // later.
                default:
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
         }
         catch(Exception)
         {
             // A value that cannot be parsed is kept under its attribute name rather than aborting
             // the whole load.
             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
    }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the next sibling's nodes.
            if (end) return;

            while (r.Read())
            {
                switch (r.NodeType)
                {
                    case XmlNodeType.EndElement:
                        // Stops at this element's own end tag. Each nested element is read in full
                        // by its own LoadFromXml first, so the first end tag seen here belongs to
                        // this element.
                        return;

                    case XmlNodeType.Element:
                        // The element name picks the type to create, and the child is added before
                        // it is filled from the reader.
                        AciBase ch = ClassFactory.CreateObject(r.Name);
                        child.Add(ch);
                        ch.LoadFromXml(r, Acihandle);
                        break;
                 }

             }
        }

        
    /// <summary>
    /// Always returns the fixed text "None"; no parent dn is derived from this object's fields.
    /// </summary>
    public string MakePDn()
    {
        string strDn = "";
        strDn = "None";
        return strDn;
    }
                                                

        #region MetaData
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Allows "defaultValue" or a number from 0 to 3. This matches the pattern attribute on Min.
        /// </summary>
        public static readonly AciPropertyMeta MinMeta = new AciPropertyMeta("Min", "min", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "0-3" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        

        /// <summary>
        /// The rn is always "buffer", with no naming property, and no child classes are allowed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosBuffer", "qosBuffer", "buffer", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {}, new string[] {"access-connectivity-l1", "access-qos", "admin"}, new AciPropertyMeta[] {DescrMeta,  DnMeta,  LcOwnMeta,  MinMeta,  ModTsMeta,  NameMeta,  RnMeta,  StatusMeta,  UidMeta});
        #endregion MetaData last
    }
}
