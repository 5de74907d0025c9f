namespace Calranex.Aci
{
    using System;
    using System.Xml;

    
    /// <summary>
    /// Read-only record of one member interface, named by ifIdx and written as "dommbr-[ifIdx]".
    /// Every property has only a getter, so values reach the fields only through the naming
    /// constructor or through LoadFromXml.
    /// </summary>
    public class L2DomMbrIf : ManagedObject
    {
        private uint accessVlan;
        private string allowedVlanBmp;
        private string bundlePortSt;
        private string childAction;
        private string createFlag;
        private string ifIdx;
        private string modTs;
        private string name;
        private uint nativeVlan;
        private string phyPortState;
        private string pmPortMode;
        private string pmPortState;
        private string trunkPortUpVlanBmp;
        /**
        * <summary>A mask to track the contents of the managed object that have been changed.</summary>
        */
        private const uint FLD_MASK0 = 0xf;

        /**
	* <summary>
	*	This is an internal object.
	* </summary>
	*/
        public L2DomMbrIf() { }
        
        /**
	* <summary>
	*	All objects are child to other objects execpt the root managed object. 
	* </summary>
	* <param name="pMo">Parent managed object</param>
	*/
        public L2DomMbrIf(ManagedObject pMo) {
			// The parent link is set before this object is added to the parent's children, so the
			// parent already sees a fully attached child when it takes it in.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
        /**
	* <summary>
	*	A naming constructor for single naming objects. The contructor allows to create the child and
	*	and object through its constructor at the same time. Any value specified at construction is 
	*	written to the model but is not deployed to the device.
	* </summary>
	* <param name="pMo">Parent managed object</param>
            * <param name ="ifIdx">Label</param>
	*/
        public L2DomMbrIf(ManagedObject pMo, string ifIdx) {
			// The parent is attached before ifIdx is stored, so at the moment of adding, ifIdx is
			// still null and the name from MakeRn is not yet final.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// ifIdx is the only naming value. MakeRn builds the relative name from it, so it has
			// to be set before any relative name is built.
			this.ifIdx = ifIdx;
		}
		
		/**
	* <summary>
	*	Mark this managed object as changed when SETTING any thing to its children. 
	* </summary>
	*/		
		public override void MarkDirty()
		{
			// Marking dirty sets every bit of the 0xf mask at once; no single field is tracked on
			// its own.
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// Stays 0 when no accessVlan attribute was loaded, although the metadata range starts at
        /// 1.
        /// </summary>
        public uint AccessVlan
        {
            get
            {
                return accessVlan;
            }
        }

        public string AllowedVlanBmp
        {
            get
            {
                return allowedVlanBmp;
            }
        }

        public string BundlePortSt
        {
            get
            {
                return bundlePortSt;
            }
        }

        /// <summary>
        /// Kept protected internal, unlike the other getters, so it is not part of the public
        /// surface even though it is still written out as XML.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string CreateFlag
        {
            get
            {
                return createFlag;
            }
        }

        public string IfIdx
        {
            get
            {
                return ifIdx;
            }
        }


        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public uint NativeVlan
        {
            get
            {
                return nativeVlan;
            }
        }

        public string PhyPortState
        {
            get
            {
                return phyPortState;
            }
        }

        public string PmPortMode
        {
            get
            {
                return pmPortMode;
            }
        }

        public string PmPortState
        {
            get
            {
                return pmPortState;
            }
        }

        public string TrunkPortUpVlanBmp
        {
            get
            {
                return trunkPortUpVlanBmp;
            }
        }


        /// <summary>
        /// Adds straight to the child list without setting the parent link, unlike the constructors
        /// that take a parent.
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
            WriteXml(w, "l2DomMbrIf", option);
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
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            
            // In Dirty mode each attribute below is left out, so a dirty object writes only its
            // element and its children.
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("accessVlan", XmlConvert.ToString(accessVlan));  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("allowedVlanBmp", allowedVlanBmp);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("bundlePortSt", bundlePortSt);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("childAction", childAction);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("createFlag", createFlag);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("dn", dn);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("ifIdx", ifIdx);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("modTs", modTs);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("name", name);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("nativeVlan", XmlConvert.ToString(nativeVlan));  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("phyPortState", phyPortState);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("pmPortMode", pmPortMode);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("pmPortState", pmPortState);  
            
            
            // When rn is empty but dn is set, the relative name is taken from the text after the
            // last slash of dn. For example, "sys/vlanmgr/inst/dommbr-[x]" gives "dommbr-[x]".
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? global::System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);   
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("status", status);  
            
            
            if (option != WriteXmlOption.Dirty)
                w.WriteAttributeString("trunkPortUpVlanBmp", trunkPortUpVlanBmp);  
            
            // Children are written inside this element, so they must come before WriteEndElement
            // closes it.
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
            // This is read before the attributes are visited, because MoveToNextAttribute moves
            // the reader and the flag must describe the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so the rn fallback below sees dn only when
            // dn came earlier in the element.
            while (r.MoveToNextAttribute())       
            {
                try {
                switch (r.Name)
                {
                        case "accessVlan":
                            // A number that does not parse throws here, and the catch below then
                            // files the raw text under extra properties instead.
                            accessVlan = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "allowedVlanBmp":
                            allowedVlanBmp = r.Value;
                            break;
                        case "bundlePortSt":
                            bundlePortSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "createFlag":
                            createFlag = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "ifIdx":
                            ifIdx = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "nativeVlan":
                            nativeVlan = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "phyPortState":
                            phyPortState = r.Value;
                            break;
                        case "pmPortMode":
                            pmPortMode = r.Value;
                            break;
                        case "pmPortState":
                            pmPortState = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only when dn was already read;
                            // otherwise the empty value is kept as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? global::System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "trunkPortUpVlanBmp":
                            trunkPortUpVlanBmp = r.Value;
                            break;
                        default :
                            // Unknown attribute names are kept with their first letter in upper
                            // case. Adding the same name twice goes to the collection's own Add.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                } catch {
                       // Any failure while reading a known attribute stores the raw value as an
                       // extra property and loading goes on with the next attribute.
                       this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's content.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // The end tag of this element ends the load and leaves the reader on that end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses which class is built. The child is added to the list
                // before it loads its own subtree from the same reader.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /**
        * <summary>This method is used to help constructing the RN for the managed object</summary>
        */
        public override string MakeRn()
        { 
            // The index is wrapped in brackets. For example, ifIdx "eth1/1" gives
            // "dommbr-[eth1/1]".
            return string.Format("dommbr-[{0}]", ifIdx);
        }

        /**
         * <summary>This method is used to help constructing the Partial DN for single naming objects</summary>
         */
        public string MakePDn()
        {
        // A fixed parent path that does not depend on any field of this object.
        return string.Format("sys/vlanmgr/inst");  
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
	*	This is a property definition for 'accessVlan' field. 
	*
	* Range: 1-4096<br/>
	*	Required: No<br/>
	*	Default: 0<br/>
	*	This is a simple data type int<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta AccessVlanMeta = new AciPropertyMeta("AccessVlan","accessVlan", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"1-4096"} );
	
        /**
	* <summary>
	*	This is a property definition for 'allowedVlanBmp' field. 
	*
	*	Required: No<br/>
	*	Default: notApplicable<br/>
	*	This is a simple data type string<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta AllowedVlanBmpMeta = new AciPropertyMeta("AllowedVlanBmp","allowedVlanBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'bundlePortSt' field. 
	*
	*	Required: No<br/>
	*	Default: unknown<br/>
	*	This is a simple data type PortStStatusEnum<br/>
	*	Access Type: ReadOnly<br/>
	*	Valid values:<ul><li>defaultValue</li><li>down</li><li>link-up</li><li>unknown</li><li>up</li></ul></summary>
	*/
        public static readonly AciPropertyMeta BundlePortStMeta = new AciPropertyMeta("BundlePortSt","bundlePortSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {"defaultValue","down","link-up","unknown","up"}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'createFlag' field. 
	*
	*	Required: No<br/>
	*	Default: defaultValue<br/>
	*	This is a simple data type CreateStatusEnum<br/>
	*	Access Type: ReadOnly<br/>
	*	Valid values:<ul><li>created</li><li>defaultValue</li><li>deleted-and-stale</li><li>removed</li></ul></summary>
	*/
        public static readonly AciPropertyMeta CreateFlagMeta = new AciPropertyMeta("CreateFlag","createFlag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {"created","defaultValue","deleted-and-stale","removed"}, new string[] {"0-4294967295"} );
	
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
	*	This is a property definition for 'ifIdx' field. 
	*
	* Range: 0-256<br/>
	*	Required: No<br/>
	*	Default: defaultValue<br/>
	*	This is a simple data type string<br/>
	*	Access Type: Naming</summary>
	*/
        public static readonly AciPropertyMeta IfIdxMeta = new AciPropertyMeta("IfIdx","ifIdx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"} );
	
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
	*	This is a property definition for 'name' field. 
	*
	*	Required: No<br/>
	*	Default: notApplicable<br/>
	*	This is a simple data type string<br/>
	*	Access Type: ReadWrite</summary>
	*/
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'nativeVlan' field. 
	*
	* Range: 1-4096<br/>
	*	Required: No<br/>
	*	Default: 0<br/>
	*	This is a simple data type int<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta NativeVlanMeta = new AciPropertyMeta("NativeVlan","nativeVlan", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"1-4096"} );
	
        /**
	* <summary>
	*	This is a property definition for 'phyPortState' field. 
	*
	*	Required: No<br/>
	*	Default: unknown<br/>
	*	This is a simple data type PortStStatusEnum<br/>
	*	Access Type: ReadOnly<br/>
	*	Valid values:<ul><li>defaultValue</li><li>down</li><li>link-up</li><li>unknown</li><li>up</li></ul></summary>
	*/
        public static readonly AciPropertyMeta PhyPortStateMeta = new AciPropertyMeta("PhyPortState","phyPortState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {"defaultValue","down","link-up","unknown","up"}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'pmPortMode' field. 
	*
	*	Required: No<br/>
	*	Default: unknown<br/>
	*	This is a simple data type PortModeStatusEnum<br/>
	*	Access Type: ReadOnly<br/>
	*	Valid values:<ul><li>access</li><li>defaultValue</li><li>fex-fabric</li><li>trunk</li></ul></summary>
	*/
        public static readonly AciPropertyMeta PmPortModeMeta = new AciPropertyMeta("PmPortMode","pmPortMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {"access","defaultValue","fex-fabric","trunk"}, new string[] {"0-4294967295"} );
	
        /**
	* <summary>
	*	This is a property definition for 'pmPortState' field. 
	*
	*	Required: No<br/>
	*	Default: unknown<br/>
	*	This is a simple data type PortStStatusEnum<br/>
	*	Access Type: ReadOnly<br/>
	*	Valid values:<ul><li>defaultValue</li><li>down</li><li>link-up</li><li>unknown</li><li>up</li></ul></summary>
	*/
        public static readonly AciPropertyMeta PmPortStateMeta = new AciPropertyMeta("PmPortState","pmPortState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {"defaultValue","down","link-up","unknown","up"}, new string[] {"0-4294967295"} );
	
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
	
        /**
	* <summary>
	*	This is a property definition for 'trunkPortUpVlanBmp' field. 
	*
	*	Required: No<br/>
	*	Default: notApplicable<br/>
	*	This is a simple data type string<br/>
	*	Access Type: ReadOnly</summary>
	*/
        public static readonly AciPropertyMeta TrunkPortUpVlanBmpMeta = new AciPropertyMeta("TrunkPortUpVlanBmp","trunkPortUpVlanBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"} );
	
        /// <summary> Definition for Parent: L2IfPCons</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2DomMbrIf","l2DomMbrIf", "dommbr-{[IfIdx]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l2","admin"} , new AciPropertyMeta[]{		AccessVlanMeta,		AllowedVlanBmpMeta,		BundlePortStMeta,		CreateFlagMeta,		DnMeta,		IfIdxMeta,		ModTsMeta,		NameMeta,		NativeVlanMeta,		PhyPortStateMeta,		PmPortModeMeta,		PmPortStateMeta,		RnMeta,		StatusMeta,		TrunkPortUpVlanBmpMeta	});
    }

}
