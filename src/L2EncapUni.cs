namespace Calranex.Aci
{
    using System;
    using System.Xml;

    
    /// <summary>
    /// Read-only container with one fixed name, "encapuni". Its metadata lists L2EncapRef and
    /// StpEncapSegIdPair as children, and it has no naming field and no MakeRn override.
    /// </summary>
    public class L2EncapUni : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /**
        * <summary>A mask to track the contents of the managed object that have been changed.</summary>
        */
        private const uint FLD_MASK0 = 0xf;

        /**
	* <summary>
	*	This is an internal object.
	* </summary>
	*/
        public L2EncapUni() { }
        
        /**
	* <summary>
	*	All objects are child to other objects execpt the root managed object. 
	* </summary>
	* <param name="pMo">Parent managed object</param>
	*/
        public L2EncapUni(ManagedObject pMo) {
			// The parent is linked first, then this object is added to the parent's children. No
			// naming value is taken, since the name is fixed.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
        /**
	* <summary>
	*	Mark this managed object as changed when SETTING any thing to its children. 
	* </summary>
	*/		
		public override void MarkDirty()
		{
			// Every bit of the 0xf mask is set at once.
			dirtyMask0 = FLD_MASK0;
		}

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        /// <summary>
        /// Adds straight to the child list without linking this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }



        /// <summary>
        /// Calls WriteXml.
        /// </summary>
        /// <param name="w">XmlWriter to write to.</param>
        /// <param name="option">
        /// Whether to write out all properties or, 
        /// only the ones that have been changed.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2EncapUni", option);
        }

        /// <summary>
        /// Exports properties as XML attributes and recursively calls to write child elements.
        /// </summary>
        /// <param name="w">XmlWriter to write to.</param>
        /// <param name="localName">Element name of the starting tag.</param>
        /// <param name="option">
        /// Whether to write out all properties or, 
        /// only the ones that have been changed.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object writes nothing in Dirty mode, and neither do its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("childAction", childAction);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("dn", dn);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("lcOwn", lcOwn);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("modTs", modTs);  
            
            
            // An empty rn is filled from the last segment of dn when dn is set.
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? global::System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);   
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("status", status);  
            
            // Children are written inside this element, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Sets the properties and recusively calls to load child elements.
        /// </summary>
        /// <param name="r">XmlReader to read from.</param>
        /// <param name="Acihandle">Handle to an existing APIC session.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attributes are visited, because moving among them changes the
            // reader's state.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())       
            {
                try {
                switch (r.Name)
                {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // This fallback works only if dn came before rn in the attribute
                            // order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? global::System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default :
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                } catch {
                       // A failed assignment keeps the raw value as an extra property instead of
                       // stopping the load.
                       this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child content to read.
            if (isEmptyElement) return;

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Children such as L2EncapRef are built from their element name and then load
                // their own subtrees.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /**
         * <summary>This method is used to help constructing the Partial DN for single naming objects</summary>
         */
        public string MakePDn()
        {
        // Always returns an empty string.
        return string.Format("");  
        }
        /**     
	* <summary>Meta Definition</summary>
	*/
        /**
	* <summary>
	*	Privileges for the instances of this managed object.
    *   The privilege bit segments are separated as follows:
    *   AAA check (3 bits) | RBAC check (5 bits) | AC check (21 bits)
    *   The AAA check bits can be validated using the following bit fields:
    *   READ - 0x400000000, WRITE - 0x800000000, DELETE - 0x1800000000.
    *   Example:
    *   If a user has access to only view(or read) the managed object,
           the privilege_bit_mask for this would be 0x400000000
    *   If a user has to write to/modify the managed object the value
           to be used is 0x800000000
    *   If a user has to delete the managed object the value to be used is 0x1800000000
	*/
        public static string[] AccessPrivilege=	new string[]{"access-connectivity-l2",
	"admin"};
        /**
	* <summary>
	*	This is a property definition for 'dn' field. 
	*
	* Range: 0-256<br/>
	*	Required: No<br/>
	*	Default: defaultValue<br/>
	*	This is a simple data type string<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'lcOwn' field. 
	*
	*	Required: No<br/>
	*	Default: local<br/>
	*	This is a simple data type EventGenSourceEnum<br/>
	*	Access Type: ReadOnly<br/>
	*	Valid values:<ul><li>defaultValue</li><li>implicit</li><li>local</li><li>policy</li><li>replica</li><li>resolveOnBehalf</li></ul></summary>
	*/
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'modTs' field. 
	*
	*	Required: No<br/>
	*	Default: never<br/>
	*	This is a simple data type string<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'rn' field. 
	*
	* Range: 0-256<br/>
	*	Required: No<br/>
	*	Default: defaultValue<br/>
	*	This is a simple data type string<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'status' field. 
	*
	*	Required: No<br/>
	*	Default: notApplicable<br/>
	*	This is a simple data type DeleteStatusEnum<br/>
	*	Access Type: ReadWrite</summary>
	*/
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
	
        /// <summary> Definition for Parent: InfraL2Uni</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2EncapUni","l2EncapUni", "encapuni", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"L2EncapRef", "StpEncapSegIdPair"}, new string[] {"access-connectivity-l2","admin"} , new AciPropertyMeta[]{		DnMeta,		LcOwnMeta,		ModTsMeta,		RnMeta,		StatusMeta	});
    }

}
