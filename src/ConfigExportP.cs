using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// Config export policy object; setters validate and record which fields changed so a Dirty
	/// write sends only those attributes.
	/// </summary>
	public class ConfigExportP : ManagedObject
	{
		public ConfigExportP() : base() { }
		/// <summary>
		/// Links both ways: this object records its parent and the parent lists this object as a
		/// child.
		/// </summary>
		public ConfigExportP(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		private string adminSt;
		private string childAction;
		private string descr;
		private string format;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string seqNum;
		private string targetDn;
		private string triggerTime;
		private UInt16 uid;
		private string userName;

		// Constants
		private const UInt32 FLD_MASK0_ADMINST = 0x1 << 4;
		private const UInt32 FLD_MASK0_DESCR = 0x1 << 5;
		private const UInt32 FLD_MASK0_FORMAT = 0x1 << 6;
		private const UInt32 FLD_MASK0_NAME = 0x1 << 7;
		private const UInt32 FLD_MASK0_TARGETDN = 0x1 << 8;
		/// <summary>
		/// Bits 0x1 to 0x8 are the inherited dn, rn, status and extra-property flags tested in
		/// WriteXml; bits 4 to 8 are this class's writable fields.
		/// </summary>
		private const UInt32 FLD_MASK0 = (0xF | FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_FORMAT | FLD_MASK0_NAME | FLD_MASK0_TARGETDN);

		// Method to Mark the Property classes as dirty
		public override void MarkDirty()
		{
			// Sets every configurable bit, so the next Dirty write emits dn, rn, status, extra
			// properties and all five writable fields.
			dirtyMask0 = FLD_MASK0;
		}

		[RegularExpression(@"^(defaultValue|triggered|untriggered)$")]
		// Read-Write property(ReadOnly=false, IsConfigurable=true, IsNaming=false, IsCreateOnly=false)
		public string AdminSt
		{
			get
			{
				return adminSt;
			}
			set
			{
				// Throws ValidationException before the dirty bit or field changes, so a rejected
				// value leaves the object as it was.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "AdminSt" });
				this.dirtyMask0 |= FLD_MASK0_ADMINST;
				this.adminSt = value;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		/// <summary>
		/// Allows 0 to 128 characters, so an empty description passes validation.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		// Read-Write property(ReadOnly=false, IsConfigurable=true, IsNaming=false, IsCreateOnly=false)
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		[RegularExpression(@"^(defaultValue|json|xml)$")]
		// Read-Write property(ReadOnly=false, IsConfigurable=true, IsNaming=false, IsCreateOnly=false)
		public string Format
		{
			get
			{
				return format;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Format" });
				this.dirtyMask0 |= FLD_MASK0_FORMAT;
				this.format = value;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		/// <summary>
		/// Naming property: it feeds MakeRn, and the pattern needs 1 to 64 characters, so an empty
		/// name fails validation.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		// Read-Write property(ReadOnly=false, IsConfigurable=true, IsNaming=true, IsCreateOnly=false)
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public string SeqNum
		{
			get
			{
				return seqNum;
			}
		}
		// Read-Write property(ReadOnly=false, IsConfigurable=true, IsNaming=false, IsCreateOnly=false)
		public string TargetDn
		{
			get
			{
				return targetDn;
			}
			set
			{
				// No regular expression attribute here, so any string, including null, is accepted
				// and marked dirty.
				this.dirtyMask0 |= FLD_MASK0_TARGETDN;
				this.targetDn = value;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public string TriggerTime
		{
			get
			{
				return triggerTime;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public UInt16 Uid
		{
			get
			{
				return uid;
			}
		}
		// Read-Only property(ReadOnly=true, IsConfigurable=false, IsNaming=false, IsCreateOnly=false)
		public string UserName
		{
			get
			{
				return userName;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}


		// Method that allows to write the xml body of the class for configuration.
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configExportP", option);
		}

		// Method that allows to write the xml body of the class for configuration.
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// Writable fields appear in All mode and in any mode other than Dirty; read-only
			// fields appear only in All mode.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINST) != 0)
				w.WriteAttributeString("adminSt", this.adminSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", this.descr);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
				w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FORMAT) != 0)
				w.WriteAttributeString("format", this.format);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", this.lcOwn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", this.monPolDn);

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", this.name);
			// With rn empty, it is taken from the last dn segment, e.g. dn
			// "uni/fabric/configexp-a" gives rn "configexp-a".
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("seqNum", this.seqNum);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
				w.WriteAttributeString("status", this.status);

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TARGETDN) != 0)
				w.WriteAttributeString("targetDn", this.targetDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("triggerTime", this.triggerTime);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userName", this.userName);
			// Attributes not known to this class are written back with their first letter lowered,
			// reversing the upper-casing done on load.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		// Method to load the values got from the xml reader.
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because moving onto attributes changes what
			// IsEmptyElement reports.
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminSt":
							this.adminSt = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "format":
							this.format = r.Value;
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
						case "name":
							this.name = r.Value;
							break;
						case "rn":
							// Falls back to the last dn segment only when dn was read earlier, so
							// it depends on attribute order in the XML.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "seqNum":
							this.seqNum = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "targetDn":
							this.targetDn = r.Value;
							break;
						case "triggerTime":
							this.triggerTime = r.Value;
							break;
						case "uid":
							// A value that is not a valid UInt16, such as "70000", throws and is
							// caught below, so it lands in xtraProperty as text.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						case "userName":
							this.userName = r.Value;
							break;
						default:
							// Unknown attributes are kept so they survive a round trip.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children or end tag, so reading further would consume the
			// following sibling.
			if (isEmptyElement) return;

			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// Every child element is created by its tag name and loads its own subtree, end
				// tag included.
				AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}

		// Method that allows to create the naming for the body.
		public override string MakeRn()
		{
			// Example: name "nightly" gives rn "configexp-nightly", matching the
			// "configexp-{name}" pattern in Meta.
			return string.Format("configexp-{0}", this.name);
		}

		// Returns the Dn of the parent object.
		public string MakePDn()
		{
			// Export policies always sit under the fixed parent "uni/fabric", whatever the
			// instance holds.
			return string.Format("uni/fabric");
		}

		// This structure is used to find the valid values for this class. This Contains a set of values.
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "triggered", "untriggered" }, new string[] { "0-4294967295" });

		// Define Property Metadata for Descr
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for Dn
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		// This structure is used to find the valid values for this class. This Contains a set of values.
		public static readonly AciPropertyMeta FormatMeta = new AciPropertyMeta("Format", "format", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "json", "xml" }, new string[] { "0-4294967295" });

		// This structure is used to find the valid values for this class. This Contains a set of values.
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		// Define Property Metadata for ModTs
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		// Define Property Metadata for MonPolDn
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for Name
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for Rn
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		// This structure is used to find the valid values for this class. This Contains a set of values.
		public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });

		// Define Property Metadata for Status
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for TargetDn
		public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta("TargetDn", "targetDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for TriggerTime
		public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta("TriggerTime", "triggerTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for Uid
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		// Define Property Metadata for UserName
		public static readonly AciPropertyMeta UserNameMeta = new AciPropertyMeta("UserName", "userName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

		// This is used to find the necessary properties to do Create and Delete Operations on this class.
		public static readonly AciMoMeta Meta = new AciMoMeta("ConfigExportP", "configExportP", "configexp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "ConfigRsExportDestination", "ConfigRsExportScheduler", "ConfigRtDbgrConfigExportP", "FaultCounts", "FaultDelegate", "HealthInst", "TrigRsTriggerable" }, new string[] { "admin" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, FormatMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SeqNumMeta, StatusMeta, TargetDnMeta, TriggerTimeMeta, UidMeta, UserNameMeta });
		public static string[] AccessPrivilege = new string[] { "admin" };
	}
}
