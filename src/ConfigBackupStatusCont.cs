namespace Calranex.Aci {
	using System;
	using System.Xml;

	/// <summary>
	/// Read-only status object; its meta is OutputOnly. Its rn is always "backupst" under the
	/// parent "uni", so its dn is "uni/backupst". Its children are limited to ConfigJobCont,
	/// FaultCounts and HealthInst.
	/// </summary>
	public class ConfigBackupStatusCont : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		/// <summary>
		/// Sets the low four bits (0x0000000f). MarkDirty assigns the whole mask at once and does
		/// not set bits one by one.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;

		/// <summary>Constructor.</summary>
		public ConfigBackupStatusCont() {
		}
		/// <summary>
		/// Links both ways: it sets the parent, then adds this object to the parent's children. A
		/// null pMo throws NullReferenceException on the second call.
		/// </summary>
		public ConfigBackupStatusCont(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Replaces dirtyMask0 outright rather than OR-ing into it. Any earlier bits outside
		/// FLD_MASK0 are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public static string[] AccessPrivilege = new [] { "admin" };

		/// <summary>Class Meta Information for Distinguished Name(DN).</summary>
		public static readonly AciPropertyMeta DnMeta =
			new AciPropertyMeta("Dn",                             // Property Name
					"dn",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadOnly,  // MO Access Type
					0U,                               // Minimum Limit
					256U,                             // Maximum Limit
					null,                             // Regex
					new String[]{								// Allowed Values
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Meta Information for Local Ownership(LcOwn).</summary>
		public static readonly AciPropertyMeta LcOwnMeta =
			new AciPropertyMeta("LcOwn",                             // Property Name
					"lcOwn",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadOnly,  // MO Access Type
					null,                             // Minimum Limit
					null,                             // Maximum Limit
					null,                             // Regex
					new String[]{								// Allowed Values
						@"defaultValue",
						@"implicit",
						@"local",
						@"policy",
						@"replica",
						@"resolveOnBehalf",
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Meta Information for Modification timestamp(ModTs).</summary>
		public static readonly AciPropertyMeta ModTsMeta =
			new AciPropertyMeta("ModTs",                             // Property Name
					"modTs",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadOnly,  // MO Access Type
					null,                             // Minimum Limit
					null,                             // Maximum Limit
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",                     // Regex
					new String[]{								// Allowed Values
						@"defaultValue",
						@"never",
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Meta Information for Monitoring policy(MonPolDn).</summary>
		public static readonly AciPropertyMeta MonPolDnMeta =
			new AciPropertyMeta("MonPolDn",                             // Property Name
					"monPolDn",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadOnly,  // MO Access Type
					0U,                               // Minimum Limit
					256U,                             // Maximum Limit
					null,                             // Regex
					new String[]{								// Allowed Values
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Meta Information for Name(Name).</summary>
		public static readonly AciPropertyMeta NameMeta =
			new AciPropertyMeta("Name",                             // Property Name
					"name",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadWrite,  // MO Access Type
					null,                             // Minimum Limit
					null,                             // Maximum Limit
					@"[\-\.:_a-zA-Z0-9]{0,64}",                     // Regex
					new String[]{								// Allowed Values
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Meta Information for Relative Name(Rn).</summary>
		public static readonly AciPropertyMeta RnMeta =
			new AciPropertyMeta("Rn",                             // Property Name
					"rn",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadOnly,  // MO Access Type
					0U,                               // Minimum Limit
					256U,                             // Maximum Limit
					null,                             // Regex
					new String[]{								// Allowed Values
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Meta Information for Status(Status).</summary>
		public static readonly AciPropertyMeta StatusMeta =
			new AciPropertyMeta("Status",                             // Property Name
					"status",                             // Property Name in XML
					typeof(string),                   // Data Type
					_VersionMeta.Version102j,         // Version Meta
					AciPropertyMeta.AccessType.ReadWrite,  // MO Access Type
					null,                             // Minimum Limit
					null,                             // Maximum Limit
					@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",                     // Regex
					new String[]{								// Allowed Values
					},
					new String[]{								// Allowed Value Ranges
						@"0-4294967295",
					});

		/// <summary>Class Information.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
				"ConfigBackupStatusCont",                                 // Class Name
				"configBackupStatusCont",                                 // Xml Name
				"backupst",                                 // Prefix for Rn
				_VersionMeta.Version102j,                 // Version Meta
				AciMoMeta.AccessType.OutputOnly,
				new string[] {						// Children
				    "ConfigJobCont", 
				    "FaultCounts", 
				    "HealthInst", 
				},
				new string[] { "admin", },                 // Access Privileges
				new AciPropertyMeta[] {						// Property Meta Information
					DnMeta, 
					LcOwnMeta, 
					ModTsMeta, 
					MonPolDnMeta, 
					NameMeta, 
					RnMeta, 
					StatusMeta, 
				});

		/// <summary>
		/// There is no setter. The value is only filled from the "childAction" attribute in
		/// LoadFromXml.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		#region Property Accessors

		/// <summary>
		/// These accessors have no setters. In this class their fields are assigned only by
		/// LoadFromXml.
		/// </summary>
		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string MonPolDn {
			get {
				return monPolDn;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		#endregion Property Accessors

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		#region Serialization/Deserialization

		/// <summary>
		/// Writes object in xml format.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "configBackupStatusCont", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all: no empty element, and none of
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			
			// Every attribute is written only in All mode. A dirty object in Dirty mode emits a
			// bare element that holds only its children.
			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("childAction", this.childAction);
			}
			
			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("dn", this.dn);
			}

			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("modTs", this.modTs);
			}

			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("monPolDn", this.monPolDn);
			}

			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("name", this.name);
			}

			if(option == WriteXmlOption.All) {
			    // An empty rn falls back to the dn with everything up to its last '/' removed. For
			    // example, dn "uni/backupst" gives rn "backupst".
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
			}

			if(option == WriteXmlOption.All) {
			    w.WriteAttributeString("status", this.status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads object from xml
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
			// IsEmptyElement reports false.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// If storing a known attribute throws, the raw value goes into xtraProperty
				// instead. Unknown names go there too, keyed with the first letter upper-cased.
				try {
				switch (r.Name) {
				case "childAction":
					this.childAction = (r.Value);
					break;
				case "dn":
					this.dn = (r.Value);
					break;
				case "lcOwn":
					this.lcOwn = (r.Value);
					break;
				case "modTs":
					this.modTs = (r.Value);
					break;
				case "monPolDn":
					this.monPolDn = (r.Value);
					break;
				case "name":
					this.name = (r.Value);
					break;
				case "rn":
					// The fallback to dn only works when the dn attribute came before rn in the
					// element. Otherwise this.dn is still unset here.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):(r.Value);
					break;
				case "status":
					this.status = (r.Value);
					break;
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag. Reading on would consume the
			// parent's following nodes.
			if (empty) {
				return;
			}
			// Stops at this element's end tag. Each child's LoadFromXml consumes its own end tag,
			// and text, whitespace and comments are skipped.
			while (r.Read()) {
				if (r.NodeType.Equals(XmlNodeType.EndElement)) {
					return;
				}
				if (!r.NodeType.Equals(XmlNodeType.Element)) {
					continue;
				}
				// The child type is chosen by element name. The cast throws if the factory returns
				// something that is not AciBase.
				AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
				this.child.Add((AciBase) child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		#endregion Serialization/Deserialization

		#region Naming

		/// <summary>Makes Rn.</summary>
		public override string MakeRn() {
			// There are no naming properties, so the rn is the constant prefix from Meta.
			string rn = "";

			rn += "backupst";

			return rn;
		}

/// <summary>Makes parent Distinguished Name.</summary>
/// <remarks>Parent Dn will be made</remarks>
public string MakePDn()
{
	// The parent is fixed. Combined with MakeRn it gives "uni/backupst".
	return string.Format("uni");
}
		#endregion Naming
	}
}
