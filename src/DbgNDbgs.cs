using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// This class contains managed object (MO) properties and methods. The property details from the server are retrieved at the time of connection and exposed as properties along with the associated meta information.  The MoMeta class makes it easy to retrieve the corresponding data in real time instead of searching through model files.
	/// </summary>
	public class DbgNDbgs : ManagedObject
	{
		/// <summary>
		/// Mask value assigned whole by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		private string childAction;
		/// <summary>
		/// Current ownership policy of the object with respect to how it is managed (read-only)
		///  
		/// Possible values: defaultValue, implicit, local, policy, replica, resolveOnBehalf,
		/// </summary>
		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		private string lcOwn;
		/// <summary>
		/// The last time when modification is done on this MO (read-only)
		///  
		/// Possible values: defaultValue, never,
		/// </summary>
		public string ModTs {
			get {
				return modTs;
			}
		}

		private string modTs;
		/// <summary>
		/// DN of the monitor policy that is applied on this managed object (read-only)
		///  
		/// </summary>
		public string MonPolDn {
			get {
				return monPolDn;
			}
		}

		private string monPolDn;
		/// <summary>
		/// Access Privilege on this class is "admin". Refer : <see cref="AccessPrivilegeMeta">AccessPrivilegeMeta</see>
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// This property holds all the metadata information of the managed object like permissible ranges, regular expression supported and default values.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
		/// <summary>
		/// This property holds all the metadata information of the managed object like permissible ranges, regular expression supported and default values.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295"});
		/// <summary>
		/// This property holds all the metadata information of the managed object like permissible ranges, regular expression supported and default values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[]{ "0-4294967295"});
		/// <summary>
		/// This property holds all the metadata information of the managed object like permissible ranges, regular expression supported and default values.
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
		/// <summary>
		/// This property holds all the metadata information of the managed object like permissible ranges, regular expression supported and default values.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
		/// <summary>
		/// This property holds all the metadata information of the managed object like permissible ranges, regular expression supported and default values.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});
			/// <summary>
		/// Meta information of the class - DbgNDbgs.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgNDbgs", "dbgNDbgs", "ndbgs", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "DbgAC", "DbgCores", "FaultCounts", "HealthInst"}, new string[]{ "admin"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});

		public DbgNDbgs() {
		}

		/// <summary>
		/// The parent link is set and the object is also registered in the parent's collection, so
		/// it appears in the parent's XML output.
		/// </summary>
		public DbgNDbgs(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// MarkDirty sets the whole mask rather than individual field bits, so afterwards the
			// object counts as changed in every tracked field.
			this.dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)(mo));
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgNDbgs", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if(option == WriteXmlOption.Dirty && this.IsDirty() == false) {
				return;
			}

			w.WriteStartElement(localName);
			// write managed object properties in XML format as attributes.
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
				// The same rule applies on output: with rn empty and dn set, everything up to the
				// last slash of dn is stripped.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}

			// Children are written inside this element, before the end tag, so the nesting mirrors
			// what LoadFromXml reads back.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// This method loads an MO by parsing the XML content supplied and populate the properties in the MO by associating with the connection used while retrieving the MO. It also goes through the child MO if any. Normally this method is not used by the user.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
			// moves the reader onto attributes and the flag then no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// fill in all the XML attributes as properties of the MO
				try {
					switch (r.Name) {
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
						case "monPolDn":
								this.monPolDn = r.Value;
								break;
						case "rn":
								// An empty rn is rebuilt from the last segment of dn, for example
								// "topology/pod-1/ndbgs" gives "ndbgs"; this only works when dn
								// appeared earlier among the attributes.
								this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value);
								break;
						case "status":
								this.status = r.Value;
								break;

						// Attributes this class does not model are kept by name with the first
						// letter upper-cased instead of being dropped.
						default:
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				} catch(Exception) {
					// Ignore any XML parsing error and fill it as one of the extra property
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if (isEmptyElement) {
				return;
			}
			// Each child element is handed to its own LoadFromXml, which consumes through its end
			// tag; the first EndElement seen here is therefore this element's own, ending the
			// load.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Whitespace, text and comments between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// load child managed object in XML reader format
				AciBase child = (AciBase)(ClassFactory.CreateObject(r.Name));
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn() {
			// The parent DN is always the fixed text "None", regardless of any fields.
			return string.Format("None");
		}
	}
}
