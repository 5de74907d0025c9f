namespace Calranex.Aci
{
		/// <summary>
		/// <p>
		///A class that represents the most current state for a console object attached to a supervisor.
		///A mapping class to MIT "eqptConsP".
		/// </p>
		/// 
		/// <p>
		///<b>Class Details:</b>
		///<br/>Namespace: Calranex.Aci<br/>
		///Access Privileges: access-equipment, fabric-equipment, admin<br/>
		/// </p>
		/// <p>
		/// <b>Naming Information:</b><br/>
		///RN: console-{id}.<br/>
		/// </p>
		/// 
		/// <p>
		/// <br/>
		/// <b>Managed Object :</b><br/>
		/// A class that represents the most current state for a console object attached to a supervisor.
		/// </p>
		/// </summary>
		public class EqptConsP : ManagedObject
		{
		    private string childAction;
		    private string descr;
		    private uint id;
		    private string modTs;
		    private string type;

		    public static string[] AccessPrivilege = {"access-equipment", "admin", "fabric-equipment"};
            
            public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The naming property. The metadata range is 0 to 127, but LoadFromXml accepts any
            /// uint without checking it.
            /// </summary>
            public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof (uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-127"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Allows up to three comma-separated values from created, modified and deleted, for
            /// example "created,modified", or an empty value.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","eobc","extchfp","extchhp","fab","leaf","mgmt","unknown",}, new string[] {"0-4294967295"});

		    public static readonly AciMoMeta Meta = new AciMoMeta(
		        "EqptConsP", "eqptConsP", "console-{id}",

		        Calranex.Aci._VersionMeta.Version102j,
		        AciMoMeta.AccessType.OutputOnly,

               new string[] {"EqptLPort"},
			   
		        new string[] {"access-equipment", "admin", "fabric-equipment"},

		        new AciPropertyMeta[] {
                    DescrMeta,
                    DnMeta,
                    IdMeta,
                    ModTsMeta,
                    RnMeta,
                    StatusMeta,
                    TypeMeta,
                }
		    );


		    /// <summary>
		    /// <p>
		    /// Constructor for EqptConsP class.
		    /// </p>
		    /// </summary>
		    public EqptConsP()
		    {
		    }

		    /// <summary>
		    /// <p>
		    /// Constructor for EqptConsP class with Parent MO as a parameter.
		    /// Recommended to use when creating a new managed object.
		    /// </p>
		    /// <param name="pMo"> - parent MO, which is reference of an MO class object.</param>
		    /// </summary>
		    public EqptConsP(ManagedObject pMo)
		    {
		        // pMo must not be null, since AddManagedObject is called on it directly.
		        SetParentManagedObject(pMo);
		        pMo.AddManagedObject(this);
		    }

		    /// <summary>
		    /// <p>
		    /// This method is used to mark the whole Managed Object as dirty.
		    /// </p>
		    /// </summary>
		    public override void MarkDirty()
		    {
		        // Assigns rather than ORs, so the low four bits are all set whatever was dirty
		        // before.
		        dirtyMask0 = FLD_MASK0;
		    }
            const uint FLD_MASK0 = 0xfu;


		    protected internal string ChildAction { get { return childAction; } }

		    /// <summary>
		    /// The public properties have no setters, so these values change only through
		    /// LoadFromXml.
		    /// </summary>
		    public string Descr { get { return descr; } }
            
            public uint Id { get { return id; } }
            
            public string ModTs { get { return modTs; } }
            
            public string Type { get { return type; } }
            
	        /// <summary>
		    /// <p>
		    /// This method is used to add a child object to the child list.
		    /// </p>
            /// <param name= "mo"> - ManagedObject Object of the MO.</param>
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
		        child.Add(mo);
            }

		    /// <summary>
		    /// <p>
		    /// This method creates XML output for the properties of the container MO.
		    /// </p>
		    /// <param name="w">XMLWriter to which the MO should be written to.</param>
            /// <param name= "option"> XML write options to choose what has to be added to generated xml.</param>
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		    {
                WriteXml(w, "eqptConsP", option);
            }

		    /// <summary>
		    /// <p>
		    /// This method creates XML output for the MO with the given name.
		    /// </p>
		    /// <param name="w">XMLWriter to which the MO should be written to.</param>
		    /// <param name="localName">local name of the xml element.</param>
		    /// <param name="option">WriteXmlOption to choose what has to be added to generated xml.</param>
		    /// </summary>
		    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		    {
		        // With the Dirty option, an unchanged object writes nothing at all, not even its
		        // element or its children.
		        if ((option == WriteXmlOption.Dirty) && !IsDirty())
		        {
		            return;
		        }
		        w.WriteStartElement(localName);
                // Every attribute is written only under the All option. Any other option emits the
                // bare element plus whatever the children write. A field that was never loaded is
                // written as an empty attribute.
                if(option == WriteXmlOption.All)
		        w.WriteAttributeString("childAction", childAction);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("descr", descr);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("dn", dn);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("modTs", modTs);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("status", status);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("type", type);
		        childWriteXml(w, option);

		        w.WriteEndElement();
		    }

		    /// <summary>
		    /// <p>
		    /// This method loads the xml into the MO.
		    /// </p>
		    /// <param name="r">XmlReader with which the MO should be loaded with.</param>
		    /// <param name="Acihandle">AciHandle class which is used for handling proper insertion in list of handles of an MO class. </param>
		    /// </summary>
		    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
		    {
		        // IsEmptyElement is read before moving onto the attributes. Once the reader sits
		        // on an attribute node it reports false, so reading it later would skip the early
		        // return for a self-closing element.
		        var isEmptyElement = r.IsEmptyElement;		        SetHandle(Acihandle);
		        while(r.MoveToNextAttribute())
		        {		            try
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

		                    case "id":
		                        id = System.Xml.XmlConvert.ToUInt32(r.Value);
		                        break;

		                    case "modTs":
		                        modTs = r.Value;
		                        break;

		                    case "rn":
		                        // An empty rn is derived from dn by dropping everything up to the
		                        // last slash outside square brackets. For example, "a/b/console-3"
		                        // gives "console-3" and "a/[x/y]" gives "[x/y]". This only works
		                        // if the dn attribute came earlier in the element; otherwise dn is
		                        // still unset and the empty value is kept.
		                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		                        break;

		                    case "status":
		                        status = r.Value;
		                        break;

		                    case "type":
		                        type = r.Value;
		                        break;

		                    default:
		                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                break;
		                }
		            }
                    catch
                    {
                        // Reached when a known attribute fails to convert or when Add throws. An
                        // id that is not a whole number, or does not fit in a uint, ends up here.
                        // The raw text is then kept under the capitalized name, and the typed
                        // field keeps its earlier value.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
		        }
                if (isEmptyElement)
                    return;
                while (r.Read())
                {
                    // The first EndElement seen here is this element's own closing tag. Each
                    // child's LoadFromXml reads up to and including its own end tag before
                    // returning.
                    if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                        return;
                    // Text, whitespace and comment nodes between child elements are skipped.
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    AciBase child = ClassFactory.CreateObject(r.Name);
		            // The child is appended to the list before its attributes and subtree are
		            // read.
		            this.child.Add(child);		            child.LoadFromXml(r, Acihandle);
                }
		    }

		    /// <summary>
		    /// <p>
		    /// This method is used to generate the relative name of the managed object.
		    /// </p>
		    /// <returns>
            /// string - corresponding to the name of MO relative to its parent MO.</returns>
            /// </summary>
            public override string MakeRn()
		    {
		        // For id 3 this gives "console-3", matching the "console-{id}" pattern in Meta.
		        return string.Format("console-{0}",id.ToString());
		    }
		
		    /// <summary>
		    /// <p>
		    /// This method is used to generate the parent distinguished name.
		    /// </p>
		    /// <returns>
            /// string - corresponding to the parent distinguished name.</returns>
            /// </summary>
            public string MakePDn()
		    {
		        // Returns the fixed text "None" for every instance.
		        return string.Format("None");
		    }
		}
}
