using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml; 
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Model of a configuration folder under a service device. It is read-only from the client
	/// side: none of its accessors has a setter and its metadata marks it OutputOnly, so its values
	/// only come from LoadFromXml.
	/// </summary>
	public class VnsCFolder : ManagedObject
	{
		#region Public members

		/// <summary>
		///  <b> Properties </b><hr/><ul>
		///   <li>None</li>
		///  </ul>
		///  <b> Managed Object " + classId + " </b><hr/><ul> 
		///   <li> Read Access: admin,nw-svc-device,nw-svc-policy </li> 
		///   <li> Write Access: none </li> 
		///  </ul>
		///  <b>Distinguished Name (DN) format:</b><hr/> 
		///  uni/tn-{TenantName}/ldevCtx-c-{CtrctName}-g-{GraphName}-n-{NodeName}-ctx-{CtxName}/mDev-{ManagementDeviceName}-v-{DeviceName}/Cont/cFolder-{Name}
		///  <b>Containment Parent(s): </b><hr/>
		///  <ul>
		///   <li>VnsCDev</li>
		///   <li>VnsCDev_1</li>
		///   <li>VnsMDev</li>
		///  </ul>
		///  <b> Containment Relationships: </b><hr/><ul>
		///   <li>VnsCFolder -> VnsCParam</li>
		///   <li>VnsCFolder -> VnsCRel</li>
		///   <li>VnsCFolder -> VnsRsCDevAtt</li>
		///   <li>VnsCFolder -> VnsRsCfgToConn</li>
		///   <li>VnsCFolder -> VnsRsCfgToVConn</li>
		///  </ul>
		///  <b> Naming Property:</b><hr/>
		///  <ul>
		///   <li> name: First character should be a letter or number, and the rest can can be letters, numbers, _(underscore), -(hyphen), :(semicolon), ( dot), Max 64  </li>
		///  </ul>
		///  <b> Property Constraints: </b><hr/><ul>
		///   <li> cardinality: [0-4294967295]&nbsp;  </li>
		///   <li> devCtxLbl: [0-4294967295]&nbsp;  Max length is 512 </li>
		///   <li> dn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> faultCode: [0-4294967295]&nbsp;  </li>
		///   <li> faultMessage: [0-4294967295]&nbsp;  Max length is 512 </li>
		///   <li> faultSeverity: [0-4294967295]&nbsp;  </li>
		///   <li> key: [0-4294967295]&nbsp;  Max length is 512 </li>
		///   <li> lcOwn: [0-4294967295]&nbsp;  </li>
		///   <li> locked: [0-4294967295]&nbsp;  </li>
		///   <li> metaItemDn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> modTs:  REGEX: (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)|((defaultValue|never))&nbsp; [0-4294967295]</li>
		///   <li> monPolDn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> name: [0-4294967295]&nbsp;  REGEX: (([\-\.:_a-zA-Z0-9]{1,64}))   </li>
		///   <li> rn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> srcDn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> status: [0-4294967295]&nbsp;  REGEX: ((((created|modified|deleted),){0,2}(created|modified|deleted){0,1}))   </li>
		///  </ul>
		/// </summary>
		#endregion
		#region Public Accessors
		/// <summary>Gets the Cardinality </summary> 
		public string Cardinality
		{
			get { return this.cardinality; }
		}
		/// <summary>Gets the ChildAction </summary> 
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		/// <summary>Gets the DevCtxLbl </summary> 
		public string DevCtxLbl
		{
			get { return this.devCtxLbl; }
		}
		/// <summary>Gets the FaultCode </summary> 
		public UInt32 FaultCode
		{
			get { return this.faultCode; }
		}
		/// <summary>Gets the FaultMessage </summary> 
		public string FaultMessage
		{
			get { return this.faultMessage; }
		}
		/// <summary>Gets the FaultSeverity </summary> 
		public string FaultSeverity
		{
			get { return this.faultSeverity; }
		}
		/// <summary>Gets the Key </summary> 
		public string Key
		{
			get { return this.key; }
		}
		/// <summary>Gets the LcOwn </summary> 
		public string LcOwn
		{
			get { return this.lcOwn; }
		}
		/// <summary>Gets the Locked </summary> 
		public string Locked
		{
			get { return this.locked; }
		}
		/// <summary>Gets the MetaItemDn </summary> 
		public string MetaItemDn
		{
			get { return this.metaItemDn; }
		}
		/// <summary>Gets the ModTs </summary> 
		public string ModTs
		{
			get { return this.modTs; }
		}
		/// <summary>Gets the MonPolDn </summary> 
		public string MonPolDn
		{
			get { return this.monPolDn; }
		}
		/// <summary>Gets the Name </summary> 
		public string Name
		{
			get { return this.name; }
		}
		/// <summary>Gets the SrcDn </summary> 
		public string SrcDn
		{
			get { return this.srcDn; }
		}
	 	
			
		#endregion
		#region public methods
		
		/// <summary> Adds the specified ManagedObject as a child of this Managed Object.</summary>
		/// <param name="mo"> - Input Managed Object that needs to added as a child to this Managed Object.</param>
		public void AddChild(ManagedObject mo)
		{
			// The cast to AciBase throws InvalidCastException if the given ManagedObject is not an
			// AciBase. Duplicates are not checked, so adding the same object twice writes it
			// twice.
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		///Writes the XML representation for this Managed Object.
		/// </summary>
		/// <param name="w">XmlWriter object that specifies where the XML should be written to.</param>
		/// <param name="option">Input of type <code>WriteXmlOption</code> that indicates whether XML string  should contain all data or only changed values.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The tag name written here must match the class name that ClassFactory resolves in
			// LoadFromXml, or the written XML cannot be read back into this type.
			this.WriteXml(w, "vnsCFolder", option);
		}

		/// <summary>
		///Writes the XML representation for this Managed Object.
		/// </summary>
		/// <param name="w">XmlWriter object that specifies where the XML should be written to.</param>
		///<param name="localName">String that specifies the name to be used for the XML tag for the Managed Object.</param>
		/// <param name="option">Input of type <code>WriteXmlOption</code> that indicates whether XML string  should contain all data or only changed values.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element,
			// so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			
			w.WriteStartElement(localName);
			// Every attribute of this class is guarded by All only, so in Dirty mode a changed
			// folder writes an element with no attributes and only its changed children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cardinality", this.cardinality);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("devCtxLbl", this.devCtxLbl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("faultCode", XmlConvert.ToString(this.faultCode));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("faultMessage", this.faultMessage);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("faultSeverity", this.faultSeverity);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("key", this.key);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("locked", this.locked);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("metaItemDn", this.metaItemDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn was never set but dn is known, the last path segment of dn stands in for
				// it. For example, a dn ending in "/Cont/cFolder-f1" gives "cFolder-f1". The
				// pattern removes everything up to the final slash.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn)) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("srcDn", this.srcDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}

			// Children are written after all attributes. XmlWriter rejects attributes once child
			// content has started, so this order must stay.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region Constructors
		
		/// <summary>
		///VnsCFolder is the constructor for the Managed Object class.
		/// </summary>
		public VnsCFolder()
		{
			
		}

		/// <summary>
		///VnsCFolder is the constructor for the Managed Object class.
		///</summary>
		/// <param name="pMo">ManagedObject that is the parent of the current Managed Object.</param>
		public VnsCFolder(ManagedObject pMo)
		{
			// The parent link is set before registering with the parent, so the parent already
			// sees a fully linked child when it adds it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}



		#endregion
		#region methods
		
		/// <summary>Marks every tracked property of this Managed Object as modified.</summary>
		public override void MarkDirty()
		{
			// This sets the mask to 15 (bits 0-3). No write branch in this class tests dirtyMask0
			// directly; it only affects what IsDirty reports.
			dirtyMask0 = FLD_MASK0;
		}

		///<summary>LoadFromXml method loads the XML response into a Managed Object.</summary>
		///<remarks>This method is invoked when QueryClassID method is called for the object of type VnsCFolder</remarks>
		///<param name="r"><code>XmlReader</code> that contains the XML response for query made using <code>AciHandle</code> object..</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before the attribute loop because MoveToNextAttribute moves the
			// reader onto attributes, where IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			// Load attributes from the XML response and assign it to properties
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "cardinality":
							// These cases write the fields directly, without touching dirtyMask0,
							// so data loaded from a response is not reported as changed.
							this.cardinality = r.Value; break;
						case "childAction":
							this.childAction = r.Value; break;
						case "devCtxLbl":
							this.devCtxLbl = r.Value; break;
						case "dn":
							this.dn = r.Value; break;
						case "faultCode":
							// This throws on non-numeric or out-of-range text, for example a
							// negative number or a value above 4294967295. The catch below then
							// keeps the raw text in xtraProperty, and faultCode stays at its
							// previous value.
							this.faultCode = XmlConvert.ToUInt32(r.Value); break;
						case "faultMessage":
							this.faultMessage = r.Value; break;
						case "faultSeverity":
							this.faultSeverity = r.Value; break;
						case "key":
							this.key = r.Value; break;
						case "lcOwn":
							this.lcOwn = r.Value; break;
						case "locked":
							this.locked = r.Value; break;
						case "metaItemDn":
							this.metaItemDn = r.Value; break;
						case "modTs":
							this.modTs = r.Value; break;
						case "monPolDn":
							this.monPolDn = r.Value; break;
						case "name":
							this.name = r.Value; break;
						case "rn":
							// An empty rn falls back to the last segment of dn, but only if dn
							// came earlier in the attribute order. Otherwise rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "srcDn":
							this.srcDn = r.Value; break;
						case "status":
							this.status = r.Value; break;
						default:
							// Unknown attributes are kept under a name whose first character is
							// capitalised.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; 
					}
				}
				catch
				{
					// This repeats the same Add.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					continue;
				}
			}
			// If there are child MOs defined for the current Managed Object, they are loaded.
			if (isEmptyElement )
				return;
			// This reads the children in document order. Each child consumes its own subtree, so
			// the next EndElement reached here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name decides the type. Every child element is added, even one not
				// listed in Meta's allowed children.
				AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(a);
				a.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{			
			// For example, name "f1" gives "cFolder-f1". A null name gives "cFolder-".
			return string.Format("cFolder-{0}", this.name);
		}

		public string MakePDn()
		{
			return string.Format("None"); // No explicit Parent
		}


		#endregion
		#region Private members
		private string cardinality;
		private string childAction;
		private string devCtxLbl;
		private UInt32 faultCode;
		private string faultMessage;
		private string faultSeverity;
		private string key;
		private string lcOwn;
		private string locked;
		private string metaItemDn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string srcDn;

		/// <summary>Variables used to uniquely identify the properties that have been modified.</summary>
		private const UInt32 FLD_MASK0 = 15;
		#endregion
		#region Direct Names

		/// <summary>
		/// Enumerated values are the only accepted strings. The trailing range array is the same
		/// for every property here.
		/// </summary>
		public static readonly AciPropertyMeta CardinalityMeta =
	new AciPropertyMeta("Cardinality", "cardinality", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
		new [] {"1", "defaultValue", "n", "unspecified"},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DevCtxLblMeta =
	new AciPropertyMeta("DevCtxLbl", "devCtxLbl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)0, (uint?)512, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DnMeta =
	new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta FaultCodeMeta =
	new AciPropertyMeta("FaultCode", "faultCode", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta FaultMessageMeta =
	new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta FaultSeverityMeta =
	new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new [] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta KeyMeta =
	new AciPropertyMeta("Key", "key", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)0, (uint?)512, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta LcOwnMeta =
	new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta LockedMeta =
	new AciPropertyMeta("Locked", "locked", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
		new [] {"defaultValue", "false", "no", "true", "yes"},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta MetaItemDnMeta =
	new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta ModTsMeta =
	new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
		new [] {"defaultValue", "never"},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta MonPolDnMeta =
	new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		/// <summary>
		/// This is the naming property, so it feeds MakeRn. It allows 1 to 64 characters from the
		/// set shown.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta =
	new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}",
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta RnMeta =
	new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta SrcDnMeta =
	new AciPropertyMeta("SrcDn", "srcDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta StatusMeta =
	new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		/// <summary>
		/// The RN template "cFolder-{name}" must stay consistent with MakeRn. The child list
		/// includes VnsCFolder itself, so folders can nest.
		/// </summary>
		public static readonly AciMoMeta Meta =
	new AciMoMeta("VnsCFolder", "vnsCFolder", "cFolder-{name}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.OutputOnly,
		new[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsRsCDevAtt", "VnsRsCfgToConn", "VnsRsCfgToVConn" },
		new[] { "admin", "nw-svc-device", "nw-svc-policy" },
		new[] { CardinalityMeta, DevCtxLblMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SrcDnMeta, StatusMeta } );

		/// <summary>
		/// This repeats the read privileges given to Meta above. Both must be changed together.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "nw-svc-device", "nw-svc-policy"};
		#endregion

	}
}
