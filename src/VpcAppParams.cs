using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
//VPC Application Parameters 
    /// <summary>
    /// Container class for VpcAppParams
    /// </summary>
    /// <remark>
    /// VPC Application Parameters These are set up to handshake with VPC Manager and its installations. These are used to tell the clients what reason we're not paired
    /// </remark>
    
    public class VpcAppParams : ManagedObject
    {
        /// <summary>
        /// All values here come from the controller. The uint fields keep 0 when their attribute is
        /// absent, so a value of 0 cannot be told apart from a missing attribute.
        /// </summary>
        private uint appId;
        private String childAction;
        private uint locParamLen;
        private String locParamVal;
        private uint locRsnCode;
        private String modTs;
        private uint remParamLen;
        private String remParamVal;
        private uint remRsnCode;
        /// <summary>
        /// The mask 15 sets the low four bits of dirtyMask0, so the object is flagged dirty as a
        /// whole rather than field by field.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public VpcAppParams(): base()
        {}
        
        /// <summary>
        /// Sets this object's parent and also adds it to the parent's children, so the two links
        /// are made together.
        /// </summary>
        public VpcAppParams(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject((ManagedObject)(this));
        }
               public override void MarkDirty()
        {
            // This overwrites dirtyMask0 instead of OR-ing into it, so any other bits already set
            // are cleared.
            dirtyMask0 = FLD_MASK0;
        }
//**********[key]*********
        // Key Naming UInt32 Param
        public uint AppId {
            get {
                return appId;
            }
        }


        protected internal String ChildAction {
            get {
                return childAction ;
            }
        }


        public uint LocParamLen {
            get {
                return locParamLen;
            }
        }


        public String LocParamVal {
            get {
                return locParamVal ;
            }
        }


        public uint LocRsnCode {
            get {
                return locRsnCode;
            }
        }


        public String ModTs {
            get {
                return modTs ;
            }
        }


        public uint RemParamLen {
            get {
                return remParamLen;
            }
        }


        public String RemParamVal {
            get {
                return remParamVal ;
            }
        }


        public uint RemRsnCode {
            get {
                return remRsnCode;
            }
        }

            
        //Adds Children if any
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)(mo));
        }


//Write Xml
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Every instance is written under the element name "vpcAppParams", the same name given
            // in Meta.
            WriteXml(w, "vpcAppParams", option);
            
        }
       public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, and its children are left out
            // along with it.
            if (option == WriteXmlOption.Dirty && (!IsDirty()))
                return;
            
                   w.WriteStartElement(localName);
            
           // The uint values go through XmlConvert, so they are written as invariant decimal text
           // that XmlConvert.ToUInt32 reads back in LoadFromXml.
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("appId", XmlConvert.ToString(appId));
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("childAction", childAction);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("dn", dn);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("locParamLen", XmlConvert.ToString(locParamLen));
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("locParamVal", locParamVal);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("locRsnCode", XmlConvert.ToString(locRsnCode));
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("modTs", modTs);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("remParamLen", XmlConvert.ToString(remParamLen));
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("remParamVal", remParamVal);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("remRsnCode", XmlConvert.ToString(remRsnCode));
            }
           // In All mode this also covers Dirty, where only children are written. An empty rn
           // falls back to the last dn segment, e.g. "x/y/params-3" gives "params-3".
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("status", status);
            }
           
		   childWriteXml(w, option);
		   w.WriteEndElement();
        }
        // Method for loading from XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read while the reader is still on the element, before the attribute
            // loop moves it onto an attribute.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            //Parse Attributes
            while (r.MoveToNextAttribute())
            {
                // A uint attribute that is not a number, such as "-1" or "abc", or one above
                // 4294967295, makes XmlConvert throw. The catch then keeps the raw text in
                // xtraProperty and leaves the field at its previous value.
                try{
                switch (r.Name)
                {
                    //Key Naming Property
                    case "appId":
                        this.appId = XmlConvert.ToUInt32(r.Value);
                        break;
                    //LocalProperty
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "locParamLen":
                        this.locParamLen = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "locParamVal":
                        this.locParamVal = r.Value;
                        break;
                    case "locRsnCode":
                        this.locRsnCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "remParamLen":
                        this.remParamLen = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "remParamVal":
                        this.remParamVal = r.Value;
                        break;
                    case "remRsnCode":
                        this.remRsnCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        // The fallback from dn works only if the dn attribute came before rn in
                        // the tag.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    //Not Processed Attributes or Extra Attributes
                    default:
                        // Unknown names are kept with their first letter made upper case.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
				}catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // End of Attribute Parsing
            //Track Empty Flag
            if (isEmptyTag) return;
            // Each child reads up to its own end tag, so the first EndElement seen here belongs to
            // this element. Text and other node types are skipped.
            while (r.Read())
            {
                //Loop till end of Element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Children of any type the factory knows are accepted here, not only the
                    // VpcAppParamInfo type that Meta lists.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
                
            }
        }
//MakeRN
        public override String MakeRn()
        {
            // The rn is built from appId as a decimal number, e.g. appId 7 gives "params-7", which
            // matches the "params-{appId}" pattern in Meta.
            return string.Format("params-{0}",this.appId.ToString());
        }
		
		public String MakePDn()
        {
            return string.Format("None");
        }        
        
        
        
// Managed Object Metas 
    	public static String[] AccessPrivilege =
        {
			"access-connectivity-l2",
			"admin"
		    };	

        /// <summary>
        /// This property has IsKey and IsNamingProperty true 
        /// The application ID
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta AppIdMeta = new AciPropertyMeta("AppId", "appId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new[]{"0-4294967295"});
        /// <summary>
        /// This property has IsNamingProperty and IsKey true 
        /// Specifies the name of the object
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The local (ours) length of application for the specified VPC application
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta LocParamLenMeta = new AciPropertyMeta("LocParamLen", "locParamLen", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The parameter values that the local peering switch is using
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta LocParamValMeta = new AciPropertyMeta("LocParamVal", "locParamVal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The reason the local side for rejecting the pairing, if there is one
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta LocRsnCodeMeta = new AciPropertyMeta("LocRsnCode", "locRsnCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The timestamp of the last modification for the Managed Object or any of it's children. This timestamp is only generated when a property value is changed on the system. Value "never" is reported if there is no change
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{"defaultValue","never"}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The remote (their's) length of application for the specified VPC application
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta RemParamLenMeta = new AciPropertyMeta("RemParamLen", "remParamLen", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The parameter values that the remote peering switch is using
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta RemParamValMeta = new AciPropertyMeta("RemParamVal", "remParamVal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The reason the remote side for rejecting the pairing, if there is one
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta RemRsnCodeMeta = new AciPropertyMeta("RemRsnCode", "remRsnCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property has IsNamingProperty and IsKey true 
        /// rn is unknown
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read write
        /// The deletion workflow status of this managed object.\n      The status can be:\n      Created - The object was created at the controller and it is being deployed.\n      Modified - The object was modified at the controller and it is being updated.\n      Deleted - The object was deleted at the controller. The system is waiting for confirmation from the leaf node(s) before destroying the object.
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new[]{"0-4294967295"});

        /// <summary>
        /// This declares VpcAppParamInfo as the contained class, so each of those children sits
        /// under this object's dn, followed by its own "param-{paramName}" rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VpcAppParams", "vpcAppParams", "params-{appId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		new String[]{"VpcAppParamInfo"}, 
        new[]{"access-connectivity-l2","admin"}, 
        new[]{AppIdMeta,DnMeta,LocParamLenMeta,LocParamValMeta,LocRsnCodeMeta,ModTsMeta,RemParamLenMeta,RemParamValMeta,RemRsnCodeMeta,RnMeta,StatusMeta});
    }
}
