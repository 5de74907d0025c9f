namespace Calranex.Aci
{
	/// <summary>
	/// MgmtRsOobEpg
	/// </summary>
	public class MgmtRsOobEpg : ManagedObject
	{
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		private ushort uid;

		/// <summary>
		/// Bits 0 to 4 (value 31) are the dirty flags this class uses: dn (1), rn (2), status (4),
		/// extra properties (8) and tDn (16). A new writable field needs its own bit and must be
		/// added here too.
		/// </summary>
		private const uint FLD_MASK0 = 31u;

		/// <summary>
		/// Create a Transient instance of this MO
		/// </summary>	
		public MgmtRsOobEpg() { }

		/// <summary>
		/// Create an instance of this MO as a child of the given MO
		/// </summary>
		public MgmtRsOobEpg(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			// The parent link is set before this object is added to the parent's child list.
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Mark this MO as dirty
		/// This might be needed if you have to access some underlying properties
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// childAction
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		/// <summary>
		/// forceResolve
		/// </summary>
		public string ForceResolve { get { return forceResolve; } }

		/// <summary>
		/// lcOwn
		/// </summary>
		public string LcOwn { get { return lcOwn; } }

		/// <summary>
		/// modTs
		/// </summary>
		public string ModTs { get { return modTs; } }

		/// <summary>
		/// monPolDn
		/// </summary>
		public string MonPolDn { get { return monPolDn; } }

		/// <summary>
		/// rType
		/// </summary>
		public string RType { get { return rType; } }

		/// <summary>
		/// state
		/// </summary>
		public string State { get { return state; } }

		/// <summary>
		/// stateQual
		/// </summary>
		public string StateQual { get { return stateQual; } }

		/// <summary>
		/// tCl
		/// </summary>
		public string TCl { get { return tCl; } }

		/// <summary>
		/// This equals bit 4 (16), which is inside FLD_MASK0, so MarkDirty also marks tDn.
		/// </summary>
		private const uint FLD_MASK0_TDN = (1u << 4);
		/// <summary>
		/// tDn
		/// </summary>
		public string TDn
		{
			get
			{
				return tDn;
			}

			set
			{
				// Setting the value, even to the same string, marks tDn dirty so that a partial
				// update sends it.
				dirtyMask0 |= FLD_MASK0_TDN;
				tDn = value;
			}
		}

		/// <summary>
		/// tType
		/// </summary>
		public string TType { get { return tType; } }

		/// <summary>
		/// uid
		/// </summary>
		public ushort Uid { get { return uid; } }

		/// <summary>
		/// Used to add an child MO to this MOs list of child MOs
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		/// <summary>
		/// Used to write out the XML of this MO and all its childs to
		/// an XML writer.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "mgmtRsOobEpg", option); }
		/// <summary>
		/// Used to write out the XML of this MO and all its childs. 
		/// This is used when this MO is nested as a child of another MO
		/// and the localName is this classes default name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object writes nothing in Dirty mode. IsDirty also counts dirty children, so
			// a changed child under an unchanged parent is still written.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			// In Dirty mode a field is written only if its bit is set. In any other mode the
			// writable fields are always written, while read-only fields appear only with All.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
			// When rn is empty but dn is set, rn is taken from the last path segment of dn. For
			// example, "uni/tn-mgmt/rsoobEpg" gives "rsoobEpg". A dn without a slash is used
			// whole.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", this.tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			// Extra properties are written back with their first letter lowered again, undoing the
			// raise applied when they were loaded.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), (string)this.xtraProperty[key]);
				}
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// This is used by the ACIToolkit engine and should not be used by the client
		/// It is used to instantiate this MO class from an XmlReader
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before moving through the attributes, because it
			// describes the element node and the reader is then on an attribute.
			bool emptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// This depends on dn having been read earlier on the same element. If
							// rn comes before dn or is empty with no dn, the empty value is stored
							// as is.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						case "uid":
							// A uid that is not a valid 0 to 65535 number throws here, and the
							// catch below keeps the raw text as an extra property instead.
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Unknown attributes are kept under a name with its first letter
							// raised so they can be written back out.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (System.Exception)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading on would consume the
			// sibling nodes that follow.
			if (emptyElement) return;
			while (r.Read())
			{
				// The first EndElement reached is this element's own end tag, because each child's
				// LoadFromXml reads up to and including its own end tag.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Each child element becomes an object of the class registered for its tag name
				// and reads its own subtree with the same handle.
				AciBase acb = ClassFactory.CreateObject(r.Name);
				this.child.Add(acb);
				acb.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// This method returns the parent Dn placeholder of this class
		/// </summary>
		public string MakePDn()
		{
			// The parent Dn returned here is the fixed text "None" and does not depend on the
			// instance.
			return string.Format("None");
		}

		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1","access-connectivity-mgmt","admin" };
		/// <summary>
		/// The length bounds 0 to 256 apply to dn, rn, monPolDn and tDn. The other string fields
		/// list their allowed words instead.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" } );

		/// <summary>
		/// modTs takes an ISO-like timestamp with optional milliseconds and offset, or the word
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }, new string[] { "0-4294967295" } );

		/// <summary>
		/// status accepts up to three of created, modified or deleted, separated by commas. The
		/// empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","mgmtOoB","unspecified" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );

		/// <summary>
		/// Only dn, rn, status and tDn have dirty bits and are written in Dirty mode. Every other
		/// property is read-only and comes only from loaded XML.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsOobEpg", "mgmtRsOobEpg", "rsoobEpg",  _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts","FaultInst","HealthInst" }, new string[] { "access-connectivity-l1","access-connectivity-mgmt","admin" },
			new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

		static System.Collections.Generic.Dictionary<string, int> propertyIndex = new System.Collections.Generic.Dictionary<string, int>();
    }
}
