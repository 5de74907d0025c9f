namespace Calranex.Aci
{
		/// <summary>
		/// <p>
		///Console for other fabric switches.
		///A mapping class to MIT "eqptConsoleP".
		/// </p>
		/// 
		/// <p>
		///<b>Class Details:</b>
		///<br/>Namespace: Calranex.Aci<br/>
		///Access Privileges: access-equipment, fabric-equipment, admin<br/>
		/// </p>
		/// <p>
		/// <b>Naming Information:</b><br/>
		///RN: consolep.<br/>
		/// </p>
		/// 
		/// <p>
		/// <br/>
		/// <b>Managed Object :</b><br/>
		/// Console for other fabric switches.
		/// </p>
		/// </summary>
		public class EqptConsoleP : ManagedObject
		{
		    private string baudRate;
		    private string childAction;
		    private string dataBits;
		    private string descr;
		    private string inactiveIntvl;
		    private string lcOwn;
		    private string modTs;
		    private string name;
		    private string parity;
		    private string stopBits;

		    public static string[] AccessPrivilege = {"access-equipment", "admin", "fabric-equipment"};
            
            /// <summary>
            /// The baud rate is held as text. LoadFromXml stores whatever the attribute says and
            /// does not check it against these listed values.
            /// </summary>
            public static readonly AciPropertyMeta BaudRateMeta = new AciPropertyMeta("BaudRate", "baudRate", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"115200","1200","2400","300","38400","4800","57600","9600","defaultValue",}, new string[] {"0-4294967295"});
            /// <summary>
            /// The metadata range for data bits is 5 to 8, but the value is stored as a string and
            /// is never range-checked here.
            /// </summary>
            public static readonly AciPropertyMeta DataBitsMeta = new AciPropertyMeta("DataBits", "dataBits", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",}, new string[] {"5-8"});
            public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The metadata range for the inactivity interval is 0 to 525600. Like the other
            /// string-typed settings, it is not checked on load.
            /// </summary>
            public static readonly AciPropertyMeta InactiveIntvlMeta = new AciPropertyMeta("InactiveIntvl", "inactiveIntvl", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",}, new string[] {"0-525600"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
            /// <summary>
            /// Allows up to 64 characters from letters, digits, hyphen, dot, colon and underscore.
            /// </summary>
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ParityMeta = new AciPropertyMeta("Parity", "parity", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","even","none","odd",}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The metadata range for stop bits is 1 to 2; it is not checked on load.
            /// </summary>
            public static readonly AciPropertyMeta StopBitsMeta = new AciPropertyMeta("StopBits", "stopBits", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",}, new string[] {"1-2"});

		    public static readonly AciMoMeta Meta = new AciMoMeta(
		        "EqptConsoleP", "eqptConsoleP", "consolep",

		        Calranex.Aci._VersionMeta.Version102j,
		        AciMoMeta.AccessType.OutputOnly,

               new string[] {},
			   
		        new string[] {"access-equipment", "admin", "fabric-equipment"},

		        new AciPropertyMeta[] {
                    BaudRateMeta,
                    DataBitsMeta,
                    DescrMeta,
                    DnMeta,
                    InactiveIntvlMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    NameMeta,
                    ParityMeta,
                    RnMeta,
                    StatusMeta,
                    StopBitsMeta,
                }
		    );


		    /// <summary>
		    /// <p>
		    /// Constructor for EqptConsoleP class.
		    /// </p>
		    /// </summary>
		    public EqptConsoleP()
		    {
		    }

		    /// <summary>
		    /// <p>
		    /// Constructor for EqptConsoleP class with Parent MO as a parameter.
		    /// Recommended to use when creating a new managed object.
		    /// </p>
		    /// <param name="pMo"> - parent MO, which is reference of an MO class object.</param>
		    /// </summary>
		    public EqptConsoleP(ManagedObject pMo)
		    {
		        // pMo must not be null; the parent link is set first, then this object is added to
		        // the parent.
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
		        // Overwrites the mask with 0xf instead of OR-ing, so earlier bits above the low
		        // four are cleared.
		        dirtyMask0 = FLD_MASK0;
		    }
            const uint FLD_MASK0 = 0xfu;

		    /// <summary>
		    /// These properties have no setters, so their values come only from LoadFromXml.
		    /// </summary>
		    public string BaudRate { get { return baudRate; } }

		    protected internal string ChildAction { get { return childAction; } }

		    public string DataBits { get { return dataBits; } }

		    public string Descr { get { return descr; } }

		    public string InactiveIntvl { get { return inactiveIntvl; } }

		    public string LcOwn { get { return lcOwn; } }

		    public string ModTs { get { return modTs; } }

		    public string Name { get { return name; } }

		    public string Parity { get { return parity; } }

		    public string StopBits { get { return stopBits; } }
            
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
                WriteXml(w, "eqptConsoleP", option);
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
		        // Under the Dirty option an object that is not dirty emits nothing, and its
		        // children are not visited either.
		        if ((option == WriteXmlOption.Dirty) && !IsDirty())
		        {
		            return;
		        }
		        w.WriteStartElement(localName);
                // Each attribute is gated on the All option. Any other option writes only the
                // element and its children. Fields that were never loaded come out as empty
                // attributes.
                if(option == WriteXmlOption.All)
		        w.WriteAttributeString("baudRate", baudRate);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("childAction", childAction);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("dataBits", dataBits);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("descr", descr);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("dn", dn);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("inactiveIntvl", inactiveIntvl);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("lcOwn", lcOwn);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("modTs", modTs);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("name", name);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("parity", parity);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("status", status);
		        if(option == WriteXmlOption.All)
		        w.WriteAttributeString("stopBits", stopBits);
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
		        // IsEmptyElement must be captured before MoveToNextAttribute. On an attribute node
		        // it reads false, and the self-closing check below would then wrongly go on to
		        // read siblings as children.
		        var isEmptyElement = r.IsEmptyElement;		        SetHandle(Acihandle);
		        while(r.MoveToNextAttribute())
		        {		            try
		            {
		                switch (r.Name)
		                {
		                    case "baudRate":
		                        baudRate = r.Value;
		                        break;

		                    case "childAction":
		                        childAction = r.Value;
		                        break;

		                    case "dataBits":
		                        dataBits = r.Value;
		                        break;

		                    case "descr":
		                        descr = r.Value;
		                        break;

		                    case "dn":
		                        dn = r.Value;
		                        break;

		                    case "inactiveIntvl":
		                        inactiveIntvl = r.Value;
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

		                    case "parity":
		                        parity = r.Value;
		                        break;

		                    case "rn":
		                        // When rn arrives empty, it is rebuilt from dn by removing
		                        // everything through the last slash that is not inside square
		                        // brackets. For example, "sys/ops/consolep" gives "consolep". The
		                        // dn attribute has to appear before rn in the element, or the
		                        // empty value stays.
		                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		                        break;

		                    case "status":
		                        status = r.Value;
		                        break;

		                    case "stopBits":
		                        stopBits = r.Value;
		                        break;

		                    default:
		                        // Attributes with no field of their own are kept with their first
		                        // letter upper-cased, so "fooBar" is stored as "FooBar".
		                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                break;
		                }
		            }
                    catch
                    {
                        // Any conversion or Add failure falls back to storing the raw text under
                        // the capitalized attribute name through the indexer.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
		        }
                if (isEmptyElement)
                    return;
                while (r.Read())
                {
                    // Stops at this element's closing tag. Each child consumes its own subtree,
                    // including its end tag, so the first EndElement reached here belongs to this
                    // element.
                    if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                        return;
                    // Skips text, whitespace and comment nodes; only element nodes become
                    // children.
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    AciBase child = ClassFactory.CreateObject(r.Name);
		            // The child joins the list before it loads. It receives the same handle as
		            // this object.
		            this.child.Add(child);		            child.LoadFromXml(r, Acihandle);
                }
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
		        // The parent DN is the same fixed string for every instance. With no format
		        // arguments, string.Format returns it unchanged.
		        return string.Format("sys/ops");
		    }
		}
}
