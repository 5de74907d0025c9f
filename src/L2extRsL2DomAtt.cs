/*
 * Holds one relation object in the Aci managed-object tree that links an external layer-2 network
 * to a domain, and moves it to and from XML. LoadFromXml copies each known attribute into a field,
 * sends unknown or unparsable ones to xtraProperty, and builds children through ClassFactory.
 * WriteXml writes the attributes back either all at once or, under WriteXmlOption.Dirty, just
 * those whose bit is set in the inherited dirtyMask0. TDn is the only settable property and sets
 * bit 0x10; MarkDirty sets all five bits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    using System.Linq;
    /// <summary>
    ///<para>Represents the relation from an external layer-2 network to a domain.</para>
    ///<para>Mo doc: A summary an L2Out to domain relation.</para>
    ///<para>Class info: <see cref="L2extRsL2DomAtt"/> Managed Object<see cref="ManagedObject"/>.</para>
    ///
    ///<para>- Access privileges: admin, tenant-ext-connectivity-l2</para>
    ///<para>- RN format: rsl2DomAtt</para>
    /// </summary>
    public class L2extRsL2DomAtt : ManagedObject
    {
        /// <summary> User Access Privileges: admin, tenant-ext-connectivity-l2 </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l2" };
        
        /// <summary> Dn type: Distinguished name, unique representation for any object. Read Only. Max Length: 256 bytes. It may contain (^.*/) pattern </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> force resolve relationship property. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,false,no,true,yes</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Local ownership. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,implicit,local,policy,replica,resolveOnBehalf</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Time stamp of latest modification to the object. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Monitoring policy attached to this observable object. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> relation resolution type. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,local,mo,service</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Relative name of the object. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Relation state-related properties. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,formed,invalid-target,missing-target,unformed</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Relation state qualifier. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>default-target,defaultValue,mismatch-target,none</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295"  });
        
        /// <summary> (Update only flag) Update flag for the configuration object. </summary>
        /// <remarks>
        /// <para>Range: <c>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target-class class property. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,l2extDomP,unspecified</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "l2extDomP", "unspecified" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target-dn class property. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target resolution type. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>all,defaultValue,mo,name</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295"  });
        
        /// <summary> A unique identifier. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Backing fields copied verbatim from the XML attributes. Only tDn has a setter, so the
        /// others change only through LoadFromXml.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Holds values 0 to 65535 parsed by XmlConvert.ToUInt16. Anything else is kept as text in
        /// xtraProperty.
        /// </summary>
        private System.UInt16 uid;
        
        /// <summary>
        /// 31 is 0x1F: the five bits WriteXml tests in Dirty mode, for dn (0x1), rn (0x2), status
        /// (0x4), extra properties (0x8) and tDn (0x10).
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)31u; 
        /// <summary>
        /// Set by the TDn setter so that a Dirty write carries tDn.
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = (UInt32)16u; 
        
        /// <summary>
        /// <para>Creates the object only.</para>
        /// </summary>
        public L2extRsL2DomAtt()
        {
        }
        
        /// <summary>
        /// <para>Creates the object under the specified parent.</para>
        /// </summary>
        public   L2extRsL2DomAtt  (ManagedObject pMo)
        {
            // Records pMo as the parent, then adds this object to pMo's children. A null pMo fails
            // no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // Overwrites the mask with all five bits, so the next Dirty write emits dn, rn,
            // status, tDn and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }
        
        
        /// <summary>
        /// Filled only from the childAction attribute and written only when the default option is
        /// used.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
        }
        
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
            
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
            
        }
        
        /// <summary>
        /// <para>@Range     ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</para>
        /// </summary>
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
        
        public string RType
        {
            get
            {
                return this.rType;
            }
            
        }
        
        public string State
        {
            get
            {
                return this.state;
            }
            
        }
        
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
            
        }
        
        public string TCl
        {
            get
            {
                return this.tCl;
            }
            
        }
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
            
            set
            {
                // Records the change only. The value is stored as given, with no length or format
                // check here, so null or an empty string is accepted.
                dirtyMask0 |= FLD_MASK0_TDN;
                    
                this.tDn = value;
            }
        }
        
        
        public string TType
        {
            get
            {
                return this.tType;
            }
            
        }
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public System.UInt16 Uid
        {
            get
            {
                return this.uid;
            }
            
        }
        /// <summary>
        /// <para>Adds a child of Mo type <see cref="ManagedObject"/> to this Managed Object.</para>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the inherited child list only; this method does not set mo's parent.
            child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option  = WriteXmlOption.All)
        {
            // The element name "l2extRsL2DomAtt" matches the XML name given in Meta.
            WriteXml(w, "l2extRsL2DomAtt", option);
        }    
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object that IsDirty reports as unchanged produces no output at
            // all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction and the other read-only attributes appear only when option equals
            // default(WriteXmlOption).
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under Dirty, dn needs bit 0x1. If only bit 0x10 is set, as after a single TDn change
            // on an otherwise clean object, tDn is written and dn is not.
            if ((option != WriteXmlOption.Dirty)  || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty)  || (dirtyMask0 & 0x2u) != 0)
            {
                // With rn empty and dn set, rn is cut from dn after its last '/' outside square
                // brackets. For example, "uni/tn-a/l2out-b/rsl2DomAtt" yields "rsl2DomAtt".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty)  || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // tDn is the only settable target attribute here, and it follows bit 0x10.
            if ((option != WriteXmlOption.Dirty)  || ((UInt32)(dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Left out when xtraProperty has a "Uid" entry, so a raw uid saved by the catch in
            // LoadFromXml is written by the loop below instead of the numeric field.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)this.uid));
            }
            
            // Bit 0x8 gates the extra attributes in Dirty mode. Names go through
            // Utils.FirstCharLower and values through Convert.ToString.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x8) != 0 )
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), Convert.ToString(xtraProperty[key]));
                }
            }
            
            // Written after all the attributes, since XmlWriter does not allow attributes after
            // child content.
            this.childWriteXml(w, option);
            
            w.WriteEndElement();
            
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element itself; after MoveToNextAttribute
            // it sits on an attribute.
            bool fInitial = r.IsEmptyElement;
            // The handle is set first and later passed unchanged to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try{
                    // Fields are assigned directly, bypassing the TDn setter, so loading leaves
                    // dirtyMask0 alone.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;  
                            break;
                        case "dn":
                            this.dn = r.Value;  
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;  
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
                        case "rType":
                            this.rType = r.Value;  
                            break;
                        case "rn":
                            // Falls back to dn, cut after its last slash outside brackets, only
                            // when rn is empty and dn was already read from an earlier attribute.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  
                            break;
                        case "state":
                            this.state = r.Value;  
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;  
                            break;
                        case "status":
                            this.status = r.Value;  
                            break;
                        case "tCl":
                            this.tCl = r.Value;  
                            break;
                        case "tDn":
                            this.tDn = r.Value;  
                            break;
                        case "tType":
                            this.tType = r.Value;  
                            break;
                        case "uid":
                            // Bad text such as "-1" or "x" throws, and the catch below keeps it in
                            // xtraProperty.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);  
                            break;
                        default:
                            // Unrecognised attributes are saved under a key formed by
                            // Utils.FirstCharUpper, to be written back by WriteXml.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception){
                   // Any exception in the switch stores the raw value here through the indexer,
                   // and the loop moves on to the next attribute.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // An element such as <l2extRsL2DomAtt .../> has no content or end tag, so reading
            // stops here.
            if(fInitial) return;
            // Stops at the first EndElement. That end tag is this element's own only if each
            // child's LoadFromXml reads through its own subtree, as this method does.
            while(r.Read()){
                if(r.NodeType == XmlNodeType.EndElement){
                	break;
                }
                if(r.NodeType != XmlNodeType.Element){
                    continue;
                }
                // ClassFactory chooses the object from the element name. The child joins the list
                // before its own attributes and children are read.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn()
        {
            // Returns the literal "None" on every call.
            return String.Format("None");
        }
        
        /// <summary>
        /// Built after the property metas above because static initializers run in textual order.
        /// It lists 14 of them, among which StatusMeta and TDnMeta are the only ReadWrite entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extRsL2DomAtt", "l2extRsL2DomAtt", "rsl2DomAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultInst", "FvNodeCont", "HealthInst" }, new string[] { "admin", "tenant-ext-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta}) ;
    }
    
    
    
}
