/*
 * Models one LLDP interface policy object in memory: it can be filled from XML, edited through
 * validated setters and written back to XML. Each editable setter validates its value, then sets
 * one bit in dirtyMask0, so WriteXml in Dirty mode emits only the attributes whose bits are set.
 * MarkDirty sets every bit at once. LoadFromXml assigns fields straight from attributes without
 * validation or dirty bits, keeps unknown or unparsable attributes in xtraProperty, and builds
 * child objects through ClassFactory. The static meta fields describe each property's access,
 * range and naming, and MakeRn and MakePDn give the object's relative name and fixed parent path.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /**
The Apic policies that affect the operation of the Link Layer Discovery Protocol (LLDP) interface.
* 
*/
    public class LldpInstPol : ManagedObject
    {
        /// <summary>
        /// The backing fields hold raw attribute text as it was read or set. Only uid is parsed,
        /// into a ushort, so its value can only run from 0 to 65535.
        /// </summary>
        private string childAction;
        private string descr;
        private string holdTime;
        private string initDelayTime;
        private string lcOwn;
        private string modTs;
        private string name;
        private string optTlvSel;
        private string ownerKey;
        private string ownerTag;
        private string txFreq;
        private ushort uid;

    /// <summary>
    /// LldpInstPol Constructor
    /// </summary>
        public LldpInstPol()
        {
            
        }

        #region LldpInstPol Constructor(ManagedObject pMo)
        /// <summary>
        /// LldpInstPol Constructor
        /// </summary>
        /// <param name="pMo"> ParentMO</param>
        public LldpInstPol(ManagedObject pMo)
        {        
            // pMo must not be null, because AddManagedObject is called on it. The parent is
            // recorded before the object adds itself to the parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region void MarkDirty()
        /// <summary>
        /// Mark Dirty
        /// </summary>
        public override void MarkDirty()
        {            
            // Assigns all twelve bits of FLD_MASK0: bits 0 to 3 for dn, rn, status and the extra
            // properties, and bits 4 to 11 for the eight editable fields. A Dirty write after this
            // call emits every bit-guarded attribute.
            dirtyMask0=FLD_MASK0;
        }       
        #endregion
        /// <summary>
        /// Exposes childAction without a setter. Within this class the value is only assigned by
        /// LoadFromXml.
        /// </summary>
        internal protected string ChildAction { get { return childAction; } } 
        /// <summary>
        /// WriteXml uses bits 0 to 3 as the literals 1u, 2u, 4u and 8u for dn, rn, status and the
        /// extra properties, so the per-field masks start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_DESCR     = 1u << 4;    
        private const uint FLD_MASK0_HOLDTIME     = 1u << 5;    
        private const uint FLD_MASK0_INITDELAYTIME     = 1u << 6;    
        private const uint FLD_MASK0_NAME     = 1u << 7;    
        private const uint FLD_MASK0_OPTTLVSEL     = 1u << 8;    
        private const uint FLD_MASK0_OWNERKEY     = 1u << 9;    
        private const uint FLD_MASK0_OWNERTAG     = 1u << 10;    
        private const uint FLD_MASK0_TXFREQ     = 1u << 11;    
        /// <summary>
        /// 0xFFF is 4095, the OR of bits 0 through 11. That is exactly the four base bits plus the
        /// eight field masks above.
        /// </summary>
        private const uint FLD_MASK0        = 0xFFFu; 
        #region string Descr
        /// <summary>
        /// Property Descr.
        /// </summary>
        [RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {                 
                // ValidateProperty throws ValidationException when the pattern fails, and it runs
                // before the dirty bit or the field changes, so a rejected value leaves the object
                // untouched. The regex attribute does not check null or empty strings, so those
                // are accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }                 
            
        }
        #endregion
        #region string HoldTime
        /// <summary>
        /// Property HoldTime.
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue)$")]
        public string HoldTime
        {
            get
            {
                return this.holdTime;
            }
            set
            {                 
                // The pattern check takes "10" to "255" or the meta's named value, so "9" or "300"
                // throw; any other non-numeric string fails the check instead of passing it.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "HoldTime" });
                dirtyMask0 |= FLD_MASK0_HOLDTIME;
                this.holdTime = value;
            }                 
            
        }
        #endregion
        #region string InitDelayTime
        /// <summary>
        /// Property InitDelayTime.
        /// </summary>
        [RegularExpression(@"^([1-9]|10|defaultValue)$")]
        public string InitDelayTime
        {
            get
            {
                return this.initDelayTime;
            }
            set
            {                 
                // 1 to 10: "5" passes, "0" and "11" throw.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InitDelayTime" });
                dirtyMask0 |= FLD_MASK0_INITDELAYTIME;
                this.initDelayTime = value;
            }                 
            
        }
        #endregion
        #region string LcOwn
        /// <summary>
        /// Property LcOwn.
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

        #endregion

        #region string ModTs
        /// <summary>
        /// Property ModTs.
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        #endregion

        #region string Name
        /// <summary>
        /// Property Name.
        /// </summary>
        [RegularExpressionAttribute(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {                 
                // Name uses the same validate, mark, assign order. It feeds MakeRn, so a new name
                // changes the relative name the object builds. For example, "my.policy-1" passes,
                // but a value with a space or with 65 characters throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }                 
            
        }
        #endregion
        #region string OptTlvSel
        /// <summary>
        /// Property OptTlvSel.
        /// </summary>
        [RegularExpressionAttribute(@"^((defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan),){0,7}(defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan){0,1}$")]
        public string OptTlvSel
        {
            get
            {
                return this.optTlvSel;
            }
            set
            {                 
                // Allows up to eight comma-separated keywords from the list, and keywords may
                // repeat. "sys-name,sys-desc" passes, "sys-name," also passes because the final
                // term is optional, and "foo" throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OptTlvSel" });
                dirtyMask0 |= FLD_MASK0_OPTTLVSEL;
                this.optTlvSel = value;
            }                 
            
        }
        #endregion
        #region string OwnerKey
        /// <summary>
        /// Property OwnerKey.
        /// </summary>
        [RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {                 
                // Uses the same character set and 128-character limit as Descr. OwnerTag below
                // allows only 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }                 
            
        }
        #endregion
        #region string OwnerTag
        /// <summary>
        /// Property OwnerTag.
        /// </summary>
        [RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {                 
                // A 65-character value throws here even though OwnerKey would accept it.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }                 
            
        }
        #endregion
        #region string TxFreq
        /// <summary>
        /// Property TxFreq.
        /// </summary>
        [RegularExpression(@"^([5-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-4]|defaultValue)$")]
        public string TxFreq
        {
            get
            {
                return this.txFreq;
            }
            set
            {                 
                // 5 to 254; "255" is rejected even though 255 is allowed for HoldTime.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TxFreq" });
                dirtyMask0 |= FLD_MASK0_TXFREQ;
                this.txFreq = value;
            }                 
            
        }
        #endregion
        #region ushort Uid
        /// <summary>
        /// Property Uid.
        /// </summary>
        public ushort Uid { get { return this.uid; } }

        #endregion

        #region AddChild(ManagedObject mo)
        /// <summary>
        /// Add ManagedObject
        /// </summary>
        /// <param name="mo">mo</param>        
        public void AddChild(ManagedObject mo)
        {
            // Only appends mo to child. It does not call SetParentManagedObject on mo the way the
            // parent-taking constructor does for itself.
            child.Add(mo);
        }

        #endregion

        #region WriteXml
        /// <summary>
        /// Write Xml.
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="option">WriteXml Option, default is WriteXmlOption.All</param>
       
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name lldpInstPol, the same XML name that Meta records for
            // this class.
            WriteXml(w, "lldpInstPol", option);
        }

        /// <summary>
        /// Write Xml.
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="localName">xmlns Name</param>
        /// <param name="option">WriteXml Option, default is WriteXmlOption.All</param>
      
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as unchanged writes no element at all.
            // Its children are skipped too, because childWriteXml is only reached past this
            // return.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);            
            // childAction, lcOwn, modTs and uid have no dirty bit, so they are written only in All
            // mode and never in a Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);

            }

            // dn, rn, status and the extras are guarded by base bits 1u, 2u, 4u and 8u, which have
            // no named constant here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOLDTIME) != 0)
            {
                w.WriteAttributeString("holdTime", holdTime);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INITDELAYTIME) != 0)
            {
                w.WriteAttributeString("initDelayTime", initDelayTime);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OPTTLVSEL) != 0)
            {
                w.WriteAttributeString("optTlvSel", optTlvSel);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // If rn is empty but dn is set, rn is derived by stripping everything up to the
                // last slash that lies outside square brackets. The balancing groups count [ and
                // ], so a slash inside brackets is not used. Example: dn
                // uni/fabric/lldpInstP-default gives lldpInstP-default, and dn a/b[x/y] gives
                // b[x/y].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TXFREQ) != 0)
            {
                w.WriteAttributeString("txFreq", txFreq);

            }

            // The numeric uid is skipped when xtraProperty holds a Uid entry. LoadFromXml creates
            // that entry when the uid attribute cannot be parsed as a ushort, and the stored raw
            // text is then written by the extras loop below instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));

            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Keys were stored through Utils.FirstCharUpper in LoadFromXml and are written
                // back through Utils.FirstCharLower.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
                  
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before any child content. WriteEndElement then closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion


        #region LoadFromXml
	    /// <summary>
        /// Load From Xml.
        /// </summary>
        /// <param name="r">XmlReader Instance</param>
        /// <param name="Acihandle">ACIhandle default is null</param>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle =null)
        {

            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element. An empty element has no
            // end tag, so the child loop must be skipped for it.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            
            // Attributes go straight into the fields and bypass the setters, so no validation runs
            // and this method never touches dirtyMask0.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction=r.Value;
                            break;
                        case "descr":
                            descr=r.Value;
                            break;
                        case "dn":
                            dn=r.Value;
                            break;
                        case "holdTime":
                            holdTime=r.Value;
                            break;
                        case "initDelayTime":
                            initDelayTime=r.Value;
                            break;
                        case "lcOwn":
                            lcOwn=r.Value;
                            break;
                        case "modTs":
                            modTs=r.Value;
                            break;
                        case "name":
                            name=r.Value;
                            break;
                        case "optTlvSel":
                            optTlvSel=r.Value;
                            break;
                        case "ownerKey":
                            ownerKey=r.Value;
                            break;
                        case "ownerTag":
                            ownerTag=r.Value;
                            break;
                        case "rn":
                            // This derivation reads dn, so it only works if the dn attribute came
                            // earlier in the element. If rn arrives first with an empty value, rn
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status=r.Value;
                            break;
                        case "txFreq":
                            txFreq=r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not a whole number from
                            // 0 to 65535, such as 70000 or abc. The catch below then keeps the raw
                            // text under the key WriteXml checks for.
                            uid=XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept so WriteXml can emit them again. If Add
                            // throws, for instance on a key already present, the catch overwrites
                            // the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                 }
                }
                catch
                {
                    // Any exception in the switch ends up here, so a bad value never aborts the
                    // load. The attribute text is kept under the FirstCharUpper form of its name,
                    // and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElement) return ;  
             // Reads forward through the element's content. The first end element ends the loop,
             // text and other non-element nodes are skipped, and each start element becomes a
             // child.
             while(r.Read())
             {
                 if (r.NodeType == XmlNodeType.EndElement) 
                     break;                
                 if(r.NodeType !=XmlNodeType.Element ) continue;
                  // ClassFactory picks the concrete type from the element name. The child is added
                  // before its own LoadFromXml runs. That call leaves the reader on the child's
                  // end tag, so the next EndElement seen here belongs to this element.
                  AciBase aciObj = (AciBase)(ClassFactory.CreateObject(r.Name));

	              child.Add(aciObj);
	              aciObj.LoadFromXml(r,Acihandle);
      
             }
        }
        #endregion

        #region MoMeta
        /// <summary>
        /// MO Meta
        /// </summary>

        public static string[] AccessPrivilege = new string[] {"admin","fabric-protocol-l1"} ;  
        /// <summary>
        /// The meta patterns repeat the setter patterns without the ^ and $ anchors. The last array
        /// holds the property's range list.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// These ranges match the setter patterns: HoldTime 10-255 and InitDelayTime 1-10, each
        /// also allowing defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta HoldTimeMeta = new AciPropertyMeta("HoldTime", "holdTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"10-255"});
        public static readonly AciPropertyMeta InitDelayTimeMeta = new AciPropertyMeta("InitDelayTime", "initDelayTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-10"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property here with AccessType.Naming, which matches the {name} slot in
        /// the rn format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OptTlvSelMeta = new AciPropertyMeta("OptTlvSel", "optTlvSel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan),){0,7}(defaultValue|unknown|port-desc|sys-name|sys-desc|sys-cap|mgmt-addr|port-vlan){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The 5-254 range matches the TxFreq setter pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxFreqMeta = new AciPropertyMeta("TxFreq", "txFreq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"5-254"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, XML element name, rn format lldpInstP-{name}, access type,
        /// privilege list and all fourteen property metas. Its privilege array repeats
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpInstPol", "lldpInstPol", "lldpInstP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "LldpRtLldpInstPolCons", "LldpRtResLldpInstPol" }, new string[] {"admin","fabric-protocol-l1"}, new AciPropertyMeta[] {DescrMeta, DnMeta, HoldTimeMeta, InitDelayTimeMeta, LcOwnMeta, ModTsMeta, NameMeta, OptTlvSelMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TxFreqMeta, UidMeta});
        #endregion

        #region MakeRn
        /// <summary>
        /// Make Rn.
        /// </summary>
     
        public override string MakeRn()
        {
            // Builds the rn from the current name, so name "default" gives lldpInstP-default. With
            // name unset, string.Format treats the null as empty and the result is lldpInstP-.
            return string.Format("lldpInstP-{0}", name);
        }
        #endregion

	    public string MakePDn()
	    {
          // Returns a fixed parent path that does not depend on any field. The format string has
          // no placeholders, so it comes back unchanged.
          return  string.Format("uni/fabric");
	    }
    }
}
