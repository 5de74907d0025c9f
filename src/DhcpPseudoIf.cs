using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci{
    /// <summary>
    ///This is MO class for Aci.  
    /// </summary>
    public class DhcpPseudoIf : ManagedObject {
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string adminSt;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string childAction;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string descr;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private uint domId;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string id;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string ifT;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string lcOwn;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string modTs;
	        /// <exclude>
		//Architectural Decision:   the internal state varible is encapuslated by getters defined at the end of the file.
        private string name;
        /// <summary>
        /// Value 15 sets the low four bits of the mask; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        ///constructor. this can be called prior to using it.
        /// </summary>
        public  DhcpPseudoIf () {
        }
        /// <exclude>
        /// constructor. this can be called prior to using it. initializes the
        /// local data structure as well as the the variables passed in as 
        /// parameter.
        /// @param pMo  the parent managedobject, EVERY Managed object can be root 
        /// so it takes that and form the dn accordingly.
        /// </exclude>
	    public  DhcpPseudoIf (ManagedObject pMo) {
            // The parent is set before registering with it so the parent sees a child that already
            // points back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
	    }
        /// <exclude>
        /// constructor. this can be called prior to using it. 
        /// initializes the local data structure as well as 
        /// the the variables passed in as parameter.
        /// @param pMo  the parent managedobject, EVERY Manage object can be root 
        /// so it takes that and form the dn accordingly.
        /// </exclude>
	    public  DhcpPseudoIf (ManagedObject pMo, string id) {
            // id is assigned after registration, so while AddManagedObject runs the naming
            // property is still null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
                        this.id = id;
	    }
        /// <summary>
        /// Sets all four bits of dirtyMask0, since 15 is binary 1111, so the object reports itself
        /// dirty however IsDirty tests the mask.
        /// </summary>
        public override void MarkDirty(){
	                                dirtyMask0 = FLD_MASK0;
		    }
	        /// <summary>
		//getter for property AdminSt, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [defaultValue, disabled, enabled
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Flag to display if the link is up or down.
		///  
		/// </summary>
        public string AdminSt {
                    get {
                            return this.adminSt;
            }
        }
	        /// <summary>
		//getter for property ChildAction, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [0-4294967295
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   No Description.
		///  
		/// </summary>
        protected internal string ChildAction {
                    get {
                            return this.childAction;
            }
        }
	        /// <summary>
		//getter for property Descr, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Information about dhcp relay policy consumer Pseudo-interface.
		///  
		/// </summary>
        public string Descr {
                    get {
                            return this.descr;
            }
        }
	        /// <summary>
		//getter for property DomId, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [1-4096
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Domain id of the interface.
		///  
		/// </summary>
        public uint DomId {
                    get {
                            return this.domId;
            }
        }
	        /// <summary>
		//getter for property Id, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [0-4294967295
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   No Description.
		///  
		/// </summary>
        public string Id {
                    get {
                            return this.id;
            }
        }
	        /// <summary>
		//getter for property IfT, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: Layer2
        /// 
        /// Range:	
		/// [Layer2, Layer3, defaultValue
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Interface type
		///  
		/// </summary>
        public string IfT {
                    get {
                            return this.ifT;
            }
        }
	        /// <summary>
		//getter for property LcOwn, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Specifies where this MO has originated
		///  
		/// </summary>
        public string LcOwn {
                    get {
                            return this.lcOwn;
            }
        }
	        /// <summary>
		//getter for property ModTs, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Time of the last modification.
		///  
		/// </summary>
        public string ModTs {
                    get {
                            return this.modTs;
            }
        }
	        /// <summary>
		//getter for property Name, &lt;b> MO PROPERTY DESC.&lt;/b>
        /// 
		/// Default: None
        /// 
        /// Range:	
		/// [0-4294967295]
        /// 
		///    
        /// &lt;b>MO PROPERTY DESC: &lt;/b>   Pseudo interface name
		///  
		/// </summary>
        public string Name {
                    get {
                            return this.name;
            }
        }
        /// \exclude
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                        WriteXml(w,"dhcpPseudoIf",option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All){
            // In Dirty mode a clean object writes nothing at all, its children included, because
            // childWriteXml is never reached.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            w.WriteStartElement(localName);
	                        // Every attribute is written only for WriteXmlOption.All; in any other
	                        // mode the element carries no attributes, only its children.
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("adminSt", adminSt);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("childAction"
, childAction
);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("descr", descr);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("dn", dn);
                            }
	                        if( WriteXmlOption.All == option) {
				            // XmlConvert gives culture-invariant digits, matching
				            // XmlConvert.ToUInt32 in LoadFromXml so the value reads back
				            // unchanged.
				            w.WriteAttributeString("domId", XmlConvert.ToString(domId));
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("id", id);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("ifT", ifT);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("lcOwn", lcOwn);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("modTs", modTs);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("name", name);
                            }
	                        if( WriteXmlOption.All == option) {
				            // Same fallback on output: when rn is unset but dn is set, the text
				            // after the last slash of dn is written, so "x/y/pseudoIf-[3]" writes
				            // rn "pseudoIf-[3]".
				            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                            }
	                        if( WriteXmlOption.All == option) {
				            w.WriteAttributeString("status", status);
                            }
			// Children are written inside this element, after its attributes and before the end
			// tag, which is the nesting LoadFromXml expects when reading them back.
			childWriteXml(w, option);
	                        w.WriteEndElement();
	    }

        /// <exclude>
        /// This function loads the attributes and child elements into this Manage Object.
        /// </exclude>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                    // Capture IsEmptyElement before the attribute loop: MoveToNextAttribute moves
                    // the reader onto attributes, where this flag no longer describes the element,
                    // so reading it later would give the wrong answer for a self-closing tag like
                    // <dhcpPseudoIf id="1"/>.
                    bool c = r.IsEmptyElement;

                    SetHandle(Acihandle);

                    while (r.MoveToNextAttribute()) {
                        try {
                    switch (r.Name) {
                                        case "adminSt":
                                                adminSt = r.Value;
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
                        case "domId":
                                                domId = XmlConvert.ToUInt32(r.Value);
                                break;
                        case "id":
                                                id = r.Value;
                                break;
                        case "ifT":
                                                ifT = r.Value;
                                break;
                        case "lcOwn":
                                                lcOwn = r.Value;
                                break;
                        case "modTs":
                                                modTs = r.Value;
                                break;
                        case "name":
                                                name = r.Value;
                                break;
                        case "rn":
                                                // An empty rn falls back to the last segment of dn,
                                                // which works only if dn was read earlier in the
                                                // same element; with rn before dn in the attribute
                                                // order the empty value is kept. Example: dn
                                                // "a/b/pseudoIf-[7]" gives rn "pseudoIf-[7]".
                                                rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                                break;
                        case "status":
                                                status = r.Value;
                                break;
                        default:
                                                // Attributes this class does not model are kept by
                                                // capitalized name, so "fooBar" is stored as
                                                // "FooBar"; a repeated name reaching Add twice
                                                // depends on how xtraProperty treats duplicates.
                                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                            }
                            catch{
                                // An attribute whose value fails to convert, such as a non-numeric
                                // domId, is kept in xtraProperty under its capitalized name
                                // instead of aborting the load; domId then keeps its prior value,
                                // 0 on a fresh object.
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                    }

                    // A self-closing element has no children and no end tag, so returning here is
                    // required; entering the Read loop would consume the parent's next sibling or
                    // end tag as if it belonged to this object.
                    if (c) {
                        return;
                    }
                    // Each child element is handed to its own LoadFromXml, which consumes through
                    // that child's end tag, so the next EndElement seen here is this object's own
                    // closing tag and ends the load.
                    while (r.Read()) {
                        if (r.NodeType == XmlNodeType.EndElement) {
                            return;
                        }
                        // Text, whitespace and comment nodes between children are skipped; only
                        // elements become child objects.
                        if (r.NodeType != XmlNodeType.Element) {
                            continue;
                        }
                        // The element name picks the child class, so any tag the factory knows is
                        // accepted here, not only the child classes listed in Meta.
                        AciBase v = ClassFactory.CreateObject(r.Name);
                        child.Add(v);
                        v.LoadFromXml(r, Acihandle);
                    }
		}
		/// <summary>
		/// The relative name wraps the naming property in brackets; id "5" gives "pseudoIf-[5]",
		/// and a null id gives "pseudoIf-[]".
		/// </summary>
		public override string MakeRn() {
			return String.Format("pseudoIf-[{0}]",id
);
		}

		/// <summary>
		/// Always returns the literal text "None" whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		public static string[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
                    /// <summary>
                    /// The meta lists adminSt values but the property has no setter; every property
                    /// of this class is exposed read-only, even those the meta marks ReadWrite.
                    /// </summary>
                    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled",}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
                    /// <summary>
                    /// DomId is a uint, so XML outside 1 to 4096 but inside uint range still loads;
                    /// the 1 to 4096 range is only recorded here.
                    /// </summary>
                    public static readonly AciPropertyMeta DomIdMeta = new AciPropertyMeta("DomId", "domId", typeof(uint), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4096",});
                    /// <summary>
                    /// Id is the naming property, the one that fills the {[Id]} slot of the
                    /// relative name format given in Meta.
                    /// </summary>
                    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta IfTMeta = new AciPropertyMeta("IfT", "ifT", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Layer2","Layer3","defaultValue",}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295",});
                    /// <summary>
                    /// This pattern leaves the offset group optional, while the range in the ModTs
                    /// summary requires it; a value with no offset, such as "2020-01-01T00:00:00",
                    /// matches only the pattern here.
                    /// </summary>
                    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
                    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
		  
		/// <summary>
		/// Lists the child class names, the access privileges, which match AccessPrivilege above,
		/// and the property metas that describe this output-only class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcpPseudoIf","dhcpPseudoIf"
			, "pseudoIf-{[Id]}"
            			,  _VersionMeta.Version102j 
                		        , AciMoMeta.AccessType.OutputOnly
                , new string[]{"DhcptlvpolComplex","DhcptlvpolIp","DhcptlvpolMac","DhcptlvpolText","DhcptlvpolUByte","DhcptlvpolUInt16","DhcptlvpolUInt32","DhcptlvpolUInt64","NwRtPathToIf"}
                		,new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",}
                                        , new AciPropertyMeta[]{AdminStMeta, DescrMeta, DnMeta, DomIdMeta, IdMeta, IfTMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta
 }
                                        );
	}
}
