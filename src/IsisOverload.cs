using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	using APIC_VERSION = _VersionMeta; 

	///<summary>
	/// Intermediate System to Intermediate System (IS-IS) Overload
	///</summary>
	///<remarks>
	///Mo document is an Aci help document. it defines the class properties and child/parent relationships.
	///Version : _VersionMeta.Version102j
	///Class Label : IS-IS Overload
	///Target MO Class : isisOverload
	///Target Package : pkgIsisStatsPol
	///This class has following documented properties
	///  - string: Dn
	///  - string : adminSt - Administrative State: Possible values are- off, always-on, bgp-converge, and bootup
	///  - string : startupTime - Startup Time. When the administrative state is bootup, you can specify the time interval in seconds before the state automatically changes back to following controls.: Possible val: 5-86400
	///This class has following methods
	///</remarks>
	public class IsisOverload : ManagedObject
	{
		/// <summary>
		/// Constructor for IsisOverload
		/// </summary>
		public IsisOverload() 
		{
		}

		/// <summary>
		/// Constructor for IsisOverload
		/// @param pMo Parent Managed Object, it has to be instance of ManagedObject
		/// </summary>
		public IsisOverload(ManagedObject pMo)
        {
            // The parent is recorded on this object before the parent adds it to its own children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties in this managed object as dirty.
        /// Note: In order to just update certain properties, set autoDirty to false and update individual properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// Getter method for property AdminSt
		/// </summary>
		public string AdminSt { get { return adminSt; } }
		/// <summary>
		/// Getter method for property BgpAsNum
		/// </summary>
		public ushort BgpAsNum { get { return bgpAsNum; } }
        /// <summary>
        /// This is visible only within the assembly and to subclasses, unlike the public getters
        /// around it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Getter method for property LcOwn
		/// </summary>
		public string LcOwn { get { return lcOwn; } }
		/// <summary>
		/// Getter method for property ModTs
		/// </summary>
		public string ModTs { get { return modTs; } }
		/// <summary>
		/// Getter method for property StartupTime
		/// </summary>
		public string StartupTime { get { return startupTime; } }
		#region Property Methods
		private string adminSt;
		private ushort bgpAsNum;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string startupTime;
		#endregion // Property Methods

		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0 unchanged, so every bit set here is treated
		/// as dirty.
		/// </summary>
		private const uint FLD_MASK0 = 0b1111U;

        #region APIC Meta Data
        /// \brief                   Access privileges required for various operations.
        public static string[] AccessPrivilege = new string [] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        /// \brief                   Meta information about the property: AdminSt.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Administrative State** 
        /// *[read-only, defaultValue off]*:
        ///
        /// AdminSt  
        /// is an input Command that sets the administrative status.
        ///
        /// The following options are available for step operation.
        ///
        /// * Off, When bootup time expires, everything is re-initialized and updated and everybody knows that the node is available. The IS-IS overload is disabled.
        ///
        /// * Bootup, The IS-IS informs to all the other nodes, that it's not available for receiving traffic. This informs is provided for the specified time. During this time, the IS-IS tries to restart all the connections with the spines and other leaves.
        ///
        /// * Bgp-Converge, The IS-IS informs to all the other nodes, that it's not available for receiving traffic. This informs is provided until the BGP has been updated and synchronized. After that, everything is re-initialized and updated and everybody knows that the node is available.
        ///
        /// * Always-On, The IS-IS informs every time, that it's not available for receiving traffic. The IS-IS overload is enabled for ever until the variable changes to a different state.
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"always-on","bgp-converge","bootup","defaultValue","off"}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: BgpAsNum.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **BgpAsNum** *[read-only]*:
        ///
        /// Bgp process AS NUMBER
        public static readonly AciPropertyMeta BgpAsNumMeta = new AciPropertyMeta("BgpAsNum", "bgpAsNum", typeof(ushort), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Dn.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Distinguished Name** *[read-only]*
        ///
        /// :  String representation of the path to this managed object in the APIC management
        /// information tree, which is a unique representation of the object's name and location
        /// in the tree.
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: LcOwn.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **LcOwn** *[read-only, defaultValue local]*:
        ///
        /// Specification of who manages the managed object.
        ///
        /// Policy
        /// Specifies that the policy manager  owns the object
        ///
        /// Local
        /// Specifies that the local controller  owns the object
        ///
        /// Replica
        /// Specifies that the replica controller  owns the object
        ///
        /// Implicit
        /// Specifies that the implicit controller  owns the object
        ///
        /// Resolve on Behalf
        /// Specifies that the resolve on behalf controller  owns the object
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: ModTs.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **ModTs** *[read-only, defaultValue never]*:
        ///
        /// Time stamp of the last object modification.
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Rn.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Rn** *[read-only]*
        ///
        /// :  String representation of the relative path to this managed object in the APIC
        /// management information tree, which is a unique representation .
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: StartupTime.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Startup Time** *[read-only, defaultValue 30]*:
        ///
        /// Controls the time (in seconds) to wait before disabling the overloading state.
        public static readonly AciPropertyMeta StartupTimeMeta = new AciPropertyMeta("StartupTime", "startupTime", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]{"defaultValue"}, new string[]{"0-4294967295"}) ;

        /// \brief                   Meta information about the property: Status.
        /// \details
        ///
        /// As an example of a result that The GUI gives you:
        ///
        /// **Status** *[read-write]*:
        ///
        /// The state of a managed object changes with the activities of the system.
        /// To aid in the tracking of state changes in the API,
        /// each managed object has a status attribute.
        ///
        /// It's important to note the following constraints:
        ///
        /// * The status attribute is transient.
        ///
        /// * The status attribute can be submitted at the same time as the
        /// configuration data that it modifies.
        ///
        /// * Valid values for this property are represented by the AciConstants.Status enum.
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), APIC_VERSION.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;

        /// <summary>
        /// The relative name is the fixed text "overload" with no naming property, so a parent
        /// holds at most one overload object. This class has no MakeRn override here, so it relies
        /// on the base behaviour. The list of privileges repeats AccessPrivilege and should be kept
        /// in step with it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisOverload", "isisOverload", "overload", APIC_VERSION.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta, BgpAsNumMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StartupTimeMeta, StatusMeta});
	    #endregion // APIC Meta Data
		/// <summary>
		/// The child is appended without a duplicate check, so adding the same child twice writes
		/// it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		///  Writes to xml provided xml writer
		///  @param w The XmlWriter to write XML document;
		///  @param option Write option;
		///  Recursively calls ManagedObject in bottom up fashion to write XML document.
		/// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
            // "isisOverload" is the tag that ClassFactory receives when reading, so it must keep
            // this exact spelling.
            WriteXml(w, "isisOverload", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  {
            // In Dirty mode an object that is not dirty writes neither itself nor any child.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // In All mode every attribute is written in a fixed alphabetical order. A Dirty write
            // leaves the element with no attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", adminSt);
            // The ushort is formatted with XmlConvert, which does not depend on culture. The value
            // 0 is written as "0", since a ushort cannot be unset.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bgpAsNum", System.Xml.XmlConvert.ToString(bgpAsNum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // An empty rn falls back to the part of dn after the last slash. For example,
            // "topology/pod-1/node-101/overload" gives "overload".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("startupTime", startupTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
		    // The empty-element flag must be read before attribute navigation moves the reader off
		    // the element.
		    bool isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
			    // Each attribute is parsed separately. A failure keeps the raw text in
			    // xtraProperty, and the other attributes are still read.
			    try {
			      switch (r.Name) {
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "bgpAsNum":
                        // ToUInt16 throws on text that is not a number or is outside 0 to 65535.
                        // For example, "70000" fails, ends up in xtraProperty under "BgpAsNum",
                        // and leaves bgpAsNum at 0.
                        this.bgpAsNum = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // This only falls back if dn was read earlier in the attribute order.
                        // Otherwise an empty rn is kept as it is.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "startupTime":
                        // This is stored as read, with no check against the pattern in
                        // StartupTimeMeta. That pattern expects text in the form days:hh:mm:ss
                        // with an optional part after it, for example "0:00:00:30".
                        this.startupTime = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
			         default:
			            // An unknown attribute is kept with its name's first letter upper-cased,
			            // so "fooBar" is stored under "FooBar".
			            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			            break;
				  }
				} catch(Exception ex) {
				  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has nothing inside it, so reading stops here to avoid
            // consuming sibling nodes.
            if (isEmpty) return;
            while (r.Read())
            {
                // The first end element at this depth closes this object. Each child reads its own
                // subtree, including its end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The tag name selects the class through ClassFactory. The result must be an
                // AciBase.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so a partly read child stays in the list.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // This returns the literal "None" in every case.
            return String.Format("None");
        }
	}
}
