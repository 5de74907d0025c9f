using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml; 
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Model of a concrete interface under a service device. Name and VnicName are the only
	/// client-settable values; both are validated and tracked in dirtyMask0 so a Dirty write can
	/// send just those changes.
	/// </summary>
	public class VnsCIf : ManagedObject
	{
		#region Public members

		/// <summary>
		///  <b> Properties </b><hr/><ul>
		///   <li>None</li>
		///  </ul>
		///  <b> Managed Object " + classId + " </b><hr/><ul> 
		///   <li> Read Access: admin,nw-svc-device </li> 
		///   <li> Write Access: admin,nw-svc-device </li> 
		///  </ul>
		///  <b>Distinguished Name (DN) format:</b><hr/> 
		///  uni/tn-{TenantName}/ldevCtx-c-{CtrctName}-g-{GraphName}-n-{NodeName}-ctx-{CtxName}/mDev-{ManagementDeviceName}-v-{DeviceName}/Cont/cIf-[{Name}]
		///  <b>Containment Parent(s): </b><hr/>
		///  <ul>
		///   <li>VnsCDev</li>
		///   <li>VnsCDev_1</li>
		///   <li>VnsMDev</li>
		///  </ul>
		///  <b> Event associated with: </b><hr/><ul>
		///   <li>VnsRsCIfAtt - VnsRtCIfAtt - VnsCIf  EventName - vnsRtCIfAttCKd</li>
		///  </ul>
		///  <b> Interface associated with: </b><hr/><ul>
		///  </ul>
		///  <b> Interface paths associated with: </b><hr/><ul>
		///   <li>VnsRsCIfPathAtt</li> 
		///  </ul>
		///  <b> Containment Relationships: </b><hr/><ul>
		///   <li>VnsCIf -> VnsRsCIfPathAtt</li>
		///   <li>VnsCIf -> VnsRtCIfAtt</li>
		///   <li>VnsCIf -> VnsRxPkts15min</li>
		///   <li>VnsCIf -> VnsRxPkts1d</li>
		///   <li>VnsCIf -> VnsRxPkts1h</li>
		///   <li>VnsCIf -> VnsRxPkts1mo</li>
		///   <li>VnsCIf -> VnsRxPkts1qtr</li>
		///   <li>VnsCIf -> VnsRxPkts1w</li>
		///   <li>VnsCIf -> VnsRxPkts1year</li>
		///   <li>VnsCIf -> VnsRxPktsHist15min</li>
		///   <li>VnsCIf -> VnsRxPktsHist1d</li>
		///   <li>VnsCIf -> VnsRxPktsHist1h</li>
		///   <li>VnsCIf -> VnsRxPktsHist1mo</li>
		///   <li>VnsCIf -> VnsRxPktsHist1qtr</li>
		///   <li>VnsCIf -> VnsRxPktsHist1w</li>
		///   <li>VnsCIf -> VnsRxPktsHist1year</li>
		///   <li>VnsCIf -> VnsTxPkts15min</li>
		///   <li>VnsCIf -> VnsTxPkts1d</li>
		///   <li>VnsCIf -> VnsTxPkts1h</li>
		///   <li>VnsCIf -> VnsTxPkts1mo</li>
		///   <li>VnsCIf -> VnsTxPkts1qtr</li>
		///   <li>VnsCIf -> VnsTxPkts1w</li>
		///   <li>VnsCIf -> VnsTxPkts1year</li>
		///   <li>VnsCIf -> VnsTxPktsHist15min</li>
		///   <li>VnsCIf -> VnsTxPktsHist1d</li>
		///   <li>VnsCIf -> VnsTxPktsHist1h</li>
		///   <li>VnsCIf -> VnsTxPktsHist1mo</li>
		///   <li>VnsCIf -> VnsTxPktsHist1qtr</li>
		///   <li>VnsCIf -> VnsTxPktsHist1w</li>
		///   <li>VnsCIf -> VnsTxPktsHist1year</li>
		///  </ul>
		///  <b> Naming Property:</b><hr/>
		///  <ul>
		///   <li> name: Begin and End of string should alphanumeric, other characters can be _ : (semicolon) , - (hyphen) and . (dot), Max length 64 characters  </li>
		///  </ul>
		///  <b> Property Constraints: </b><hr/><ul>
		///   <li> configIssues: [0-4294967295]&nbsp;  REGEX: (((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1})  </li>
		///   <li> configSt: [0-4294967295]&nbsp;  </li>
		///   <li> dn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> lcOwn: [0-4294967295]&nbsp;  </li>
		///   <li> modTs:  REGEX: (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)|((defaultValue|never))&nbsp; [0-4294967295]</li>
		///   <li> monPolDn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> name: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{1,256}  </li>
		///   <li> rn: [0-4294967295]&nbsp;  Max length is 256 </li>
		///   <li> status: [0-4294967295]&nbsp;  REGEX: ((((created|modified|deleted),){0,2}(created|modified|deleted){0,1}))   </li>
		///   <li> uid: [0-4294967295]&nbsp;  </li>
		///   <li> vnicName: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}  </li>
		///  </ul>
		/// </summary>
		#endregion
		#region Public Accessors
		/// <summary>Gets the ChildAction </summary> 
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		/// <summary>Gets the ConfigIssues </summary> 
		public string ConfigIssues
		{
			get { return this.configIssues; }
		}
		/// <summary>Gets the ConfigSt </summary> 
		public string ConfigSt
		{
			get { return this.configSt; }
		}
		/// <summary>Gets the LcOwn </summary> 
		public string LcOwn
		{
			get { return this.lcOwn; }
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
		/// <summary>Gets and Sets the Name </summary> 
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{1,256}$")]
		public string Name
		{
			get { return this.name; }
			set
			{
				// [Constraint]
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				// This sets bit 4 (value 16). A Dirty write then includes name.
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		/// <summary>Gets the Uid </summary> 
		public UInt16 Uid
		{
			get { return this.uid; }
		}
		/// <summary>Gets and Sets the VnicName </summary> 
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string VnicName
		{
			get { return this.vnicName; }
			set
			{
				// [Constraint]
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "VnicName" });
				// This sets bit 5 (value 32). Empty passes both the 0-128 length pattern and the
				// attribute's null/empty rule.
				this.dirtyMask0 |= FLD_MASK0_VNICNAME;
				this.vnicName = value;
			}
		}
	 	
			
		#endregion
		#region public methods
		
		/// <summary> Adds the specified ManagedObject as a child of this Managed Object.</summary>
		/// <param name="mo"> - Input Managed Object that needs to added as a child to this Managed Object.</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		///Writes the XML representation for this Managed Object.
		/// </summary>
		/// <param name="w">XmlWriter object that specifies where the XML should be written to.</param>
		/// <param name="option">Input of type <code>WriteXmlOption</code> that indicates whether XML string  should contain all data or only changed values.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "vnsCIf", option);
		}

		/// <summary>
		///Writes the XML representation for this Managed Object.
		/// </summary>
		/// <param name="w">XmlWriter object that specifies where the XML should be written to.</param>
		///<param name="localName">String that specifies the name to be used for the XML tag for the Managed Object.</param>
		/// <param name="option">Input of type <code>WriteXmlOption</code> that indicates whether XML string  should contain all data or only changed values.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Only IsDirty gates the whole element. Individual attributes below are gated on
			// specific dirtyMask0 bits.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configIssues", this.configIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configSt", this.configSt);
			}
			// dn is sent in Dirty mode when bit 0 (value 1) is set, so the server can identify the
			// object being changed.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			// In a Dirty write, name is included only when the setter or MarkDirty set bit 4. The
			// name constructor assigns the field directly, so it does not set this bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", this.name);
			}
			// Bit 1 (value 2) gates rn. The empty-rn fallback to the last dn segment applies here
			// as in LoadFromXml, for example ".../cIf-[eth1]" gives "cIf-[eth1]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn)) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			// Bit 2 (value 4) gates status, for example "created" or "modified,deleted".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VNICNAME) != 0)
			{
				w.WriteAttributeString("vnicName", this.vnicName);
			}
			// Bit 3 (value 8) sends back every unknown attribute collected by LoadFromXml, with
			// its first character lowercased again.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string property in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
				}
			}
			// Children must follow the attributes, as XmlWriter allows no attributes after
			// content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region Constructors
		
		/// <summary>
		///VnsCIf is the constructor for the Managed Object class.
		/// </summary>
		public VnsCIf()
		{
			
		}

		/// <summary>
		///VnsCIf is the constructor for the Managed Object class.
		///</summary>
		/// <param name="pMo">ManagedObject that is the parent of the current Managed Object.</param>
		public VnsCIf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		///VnsCIf is the constructor for the Managed Object class.
		/// </summary>
		/// <param name="pMo">ManagedObject that is the parent of the current Managed Object.</param>
		/// <param name="name">Value to be set to the "Name" Property for the Managed Object</param>
		public VnsCIf(ManagedObject pMo, string name)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// This assigns the field directly, skipping validation and the dirty bit, so a name
			// set here is not validated. A Dirty write of this object omits name unless MarkDirty
			// is called.
			this.name = name;
		}


		#endregion
		#region methods
		
		/// <summary>Marks every tracked property of this Managed Object as modified.</summary>
		public override void MarkDirty()
		{
			// This sets all six tracked bits (16 | 32 | 15 = 63), so a following Dirty write sends
			// dn, name, rn, status, vnicName and the extra attributes.
			dirtyMask0 = FLD_MASK0;
		}

		///<summary>LoadFromXml method loads the XML response into a Managed Object.</summary>
		///<remarks>This method is invoked when QueryClassID method is called for the object of type VnsCIf</remarks>
		///<param name="r"><code>XmlReader</code> that contains the XML response for query made using <code>AciHandle</code> object..</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before MoveToNextAttribute moves the reader off the element node.
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			// Load attributes from the XML response and assign it to properties
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value; break;
						case "configIssues":
							this.configIssues = r.Value; break;
						case "configSt":
							this.configSt = r.Value; break;
						case "dn":
							this.dn = r.Value; break;
						case "lcOwn":
							this.lcOwn = r.Value; break;
						case "modTs":
							this.modTs = r.Value; break;
						case "monPolDn":
							this.monPolDn = r.Value; break;
						case "name":
							this.name = r.Value; break;
						case "rn":
							// The fallback uses dn only if dn appeared earlier among the
							// attributes.
							this.rn = (string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status":
							this.status = r.Value; break;
						case "uid":
							// Values outside 0-65535 or non-numeric text throw here. The catch
							// then stores the raw text in xtraProperty and uid keeps its previous
							// value.
							this.uid = XmlConvert.ToUInt16(r.Value); break;
						case "vnicName":
							this.vnicName = r.Value; break;
						default:
							// Unknown attributes go into xtraProperty, which a write sends back in
							// both All mode and Dirty mode (when bit 3 is set).
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; 
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					continue;
				}
			}
			// If there are child MOs defined for the current Managed Object, they are loaded.
			if (isEmptyElement )
				return;
			// Each child element is created by its tag name and reads its own subtree. The first
			// EndElement seen here ends this object.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(a);
				a.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{			
			// The name is wrapped in brackets, for example "eth1" gives "cIf-[eth1]". Names may
			// contain "/" and spaces, and the brackets keep them inside one RN segment.
			return string.Format("cIf-[{0}]", this.name);
		}

		public string MakePDn()
		{
			return string.Format("None"); // No explicit Parent
		}


		#endregion
		#region Private members
		private string childAction;
		private string configIssues;
		private string configSt;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private UInt16 uid;
		private string vnicName;


		/// <summary>Variables used to uniquely identify the properties that have been modified.</summary>
		private const UInt32 FLD_MASK0_NAME = (UInt32)(1 << 4);
		private const UInt32 FLD_MASK0_VNICNAME = (UInt32)(1 << 5);
		/// <summary>
		/// Bits 0-3 (value 15) cover dn, rn, status and the extra attributes; bits 4 and 5 cover
		/// name and vnicName. Together they make 63.
		/// </summary>
		private const UInt32 FLD_MASK0 = FLD_MASK0_NAME | FLD_MASK0_VNICNAME | 15u;
		#endregion
		#region Direct Names

		public static readonly AciPropertyMeta ConfigIssuesMeta =
	new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}",
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta ConfigStMeta =
	new AciPropertyMeta("ConfigSt", "configSt", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new [] {"applied", "applying", "defaultValue", "failed-to-apply", "none"},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DnMeta =
	new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta LcOwnMeta =
	new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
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
		/// Up to 256 characters, including spaces, slashes and punctuation. This must agree with
		/// the RegularExpression attribute on Name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta =
	new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{1,256}",
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta RnMeta =
	new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta StatusMeta =
	new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		public static readonly AciPropertyMeta UidMeta =
	new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		/// <summary>
		/// The 0-128 range allows an empty vnicName. This must agree with the attribute on
		/// VnicName.
		/// </summary>
		public static readonly AciPropertyMeta VnicNameMeta =
	new AciPropertyMeta("VnicName", "vnicName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
		
				 new string[] {},
				 new[] { "0-4294967295" } );

		/// <summary>
		/// InputOutput access matches the two settable properties above. The RN template here is
		/// written "cIf-{[Name]}", while MakeRn builds "cIf-[name]".
		/// </summary>
		public static readonly AciMoMeta Meta =
	new AciMoMeta("VnsCIf", "vnsCIf", "cIf-{[Name]}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.InputOutput,
		new[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "HealthNodeInst", "VnsRsCIfPathAtt", "VnsRtCIfAtt", "VnsRxPkts15min", "VnsRxPkts1d", "VnsRxPkts1h", "VnsRxPkts1mo", "VnsRxPkts1qtr", "VnsRxPkts1w", "VnsRxPkts1year", "VnsRxPktsHist15min", "VnsRxPktsHist1d", "VnsRxPktsHist1h", "VnsRxPktsHist1mo", "VnsRxPktsHist1qtr", "VnsRxPktsHist1w", "VnsRxPktsHist1year", "VnsTxPkts15min", "VnsTxPkts1d", "VnsTxPkts1h", "VnsTxPkts1mo", "VnsTxPkts1qtr", "VnsTxPkts1w", "VnsTxPkts1year", "VnsTxPktsHist15min", "VnsTxPktsHist1d", "VnsTxPktsHist1h", "VnsTxPktsHist1mo", "VnsTxPktsHist1qtr", "VnsTxPktsHist1w", "VnsTxPktsHist1year" },
		new[] { "admin", "nw-svc-device" },
		new[] { ConfigIssuesMeta, ConfigStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VnicNameMeta } );

		/// <summary>
		/// This repeats Meta's privilege list and must be changed together with it.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "nw-svc-device"};
		#endregion

	}
}
