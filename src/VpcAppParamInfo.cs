using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
//VPC Application Params Info 
    
    public class VpcAppParamInfo : ManagedObject
    {
        /// <summary>
        /// Every field here is filled only by LoadFromXml; the class has no setters, which fits the
        /// OutputOnly access type in Meta.
        /// </summary>
        private String childAction;
        private String locParamVal;
        private String modTs;
        private String paramName;
        private String paramType;
        private String remParamVal;
        /// <summary>
        /// The mask 15 sets the low four bits of dirtyMask0, so MarkDirty flags the object dirty as
        /// a whole rather than naming one field.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public VpcAppParamInfo(): base()
        {}
        
        /// <summary>
        /// Links both ways: the parent is recorded here and this object is added to the parent's
        /// children, so one call attaches it to the tree.
        /// </summary>
        public VpcAppParamInfo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject((ManagedObject)(this));
        }
               public override void MarkDirty()
        {
            // This overwrites the mask instead of OR-ing into it, so any other bits already set in
            // dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
//**********[key]*********
        protected internal String ChildAction {
            get
            {
                return childAction ;
            }
        }

        public String LocParamVal {
            get
            {
                return locParamVal ;
            }
        }


        public String ModTs {
            get
            {
                return modTs ;
            }
        }
        // Key Naming String Param
        public String ParamName {
            get
            {
                return paramName ;
            }
        }


        public String ParamType {
            get
            {
                return paramType ;
            }
        }


        public String RemParamVal {
            get
            {
                return remParamVal ;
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
            // Every instance is written under the element name "vpcAppParamInfo", the same name
            // given in Meta.
            WriteXml(w, "vpcAppParamInfo", option);
            
        }
       public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && (!IsDirty()))
                return;
            
                   w.WriteStartElement(localName);
            
           // Every attribute is written only in All mode, so a dirty object in Dirty mode is
           // written as a bare element that holds only its children.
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
                w.WriteAttributeString("locParamVal", locParamVal);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("modTs", modTs);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("paramName", paramName);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("paramType", paramType);
            }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("remParamVal", remParamVal);
            }
           if (option == WriteXmlOption.All)
           {
                // When rn is empty but dn is known, the last dn segment is used instead, e.g. dn
                // "a/b/param-x" gives rn "param-x". If both are empty, rn is written as it stands.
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
            // This must be read before MoveToNextAttribute moves the reader onto an attribute,
            // because IsEmptyElement only holds while the reader sits on the element.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            //Parse Attributes
            while (r.MoveToNextAttribute())
            {
                // Any failure while handling a known attribute files the raw value in
                // xtraProperty, so one bad attribute does not stop the load.
                try{
                switch (r.Name)
                {
                    //LocalProperty
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "locParamVal":
                        this.locParamVal = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    //Key Naming Property
                    case "paramName":
                        this.paramName = r.Value;
                        break;
                    case "paramType":
                        this.paramType = r.Value;
                        break;
                    case "remParamVal":
                        this.remParamVal = r.Value;
                        break;
                    case "rn":
                        // This takes its fallback from dn only if dn came earlier in the same tag,
                        // so it depends on the order of attributes.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    //Not Processed Attributes or Extra Attributes
                    default:
                        // Unknown attribute names are kept with their first letter made upper
                        // case, e.g. "fooBar" becomes "FooBar".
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
            // Each child element is handed to its own LoadFromXml, which reads up to its own end
            // tag, so the first EndElement this loop sees closes this element.
            while (r.Read())
            {
                //Loop till end of Element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class through ClassFactory, and the new child
                    // is added to the list before it has finished loading.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
                
            }
        }
//MakeRN
        public override String MakeRn()
        {
            // The rn is built from paramName alone, e.g. paramName "mtu" gives "param-mtu", which
            // matches the "param-{paramName}" pattern in Meta.
            return string.Format("param-{0}",this.paramName);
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
        /// This property has IsNamingProperty and IsKey true 
        /// Specifies the name of the object
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[]{}, new[]{"0-4294967295"});
         
        /// <summary>
        /// This property is read only
        /// Specifies the target application parameter value
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta LocParamValMeta = new AciPropertyMeta("LocParamVal", "locParamVal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)512), null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// The timestamp of the last modification for the Managed Object or any of it's children. This timestamp is only generated when a property value is changed on the system. Value "never" is reported if there is no change
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{"defaultValue","never"}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property has IsKey and IsNamingProperty true 
        /// Specifies the name of the parameter
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta ParamNameMeta = new AciPropertyMeta("ParamName", "paramName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)1), ((uint)512), null, new string[]{}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// Specifies the type of parameter
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta ParamTypeMeta = new AciPropertyMeta("ParamType", "paramType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{"defaultValue","type-1","type-2","unknown"}, new[]{"0-4294967295"});
        
        /// <summary>
        /// This property is read only
        /// Specifies the remote application parameter value
        /// </summary>
        /// <remark></remark>
        public static readonly AciPropertyMeta RemParamValMeta = new AciPropertyMeta("RemParamVal", "remParamVal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)512), null, new string[]{}, new[]{"0-4294967295"});
        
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
        /// OutputOnly fits the read-only properties above. The empty child list means no contained
        /// classes are declared for this type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VpcAppParamInfo", "vpcAppParamInfo", "param-{paramName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		new String[]{}, 
        new[]{"access-connectivity-l2","admin"}, 
        new[]{DnMeta,LocParamValMeta,ModTsMeta,ParamNameMeta,ParamTypeMeta,RemParamValMeta,RnMeta,StatusMeta});
    }
}
