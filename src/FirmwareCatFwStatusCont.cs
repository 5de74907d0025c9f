/*
 * Models a read-only status container for the firmware catalog that is filled from XML and written
 * back out. It has no setters, so the inherited dirty bits are changed only by MarkDirty. Every
 * attribute, dn, rn and status included, is written only with the All option. In Dirty mode, if
 * anything is written, it is the element with its children and no attributes. LoadFromXml stores
 * attributes directly, keeps unknown ones as extra properties and builds a child object for each
 * nested element.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Calranex.Aci
{
	///<summary>
	///The firmware catalog status container.
	///</summary>
	public class FirmwareCatFwStatusCont : ManagedObject
	{

		private string childAction;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// Covers only the four inherited bits (dn, rn, status, extra properties), because this
		/// class has no writable properties of its own.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xF;

		public FirmwareCatFwStatusCont() : base()
		{
		}

		/// <summary>
		/// Sets the parent and registers with it, so the parent's XML output includes this
		/// container.
		/// </summary>
		public FirmwareCatFwStatusCont(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks the mo and all the xtraProperties, if any, as dirty. 
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}

		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}

		}

		/// <summary>
		/// Modified Timestamp
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}

		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "firmwareCatFwStatusCont", option);
		}

		/// <summary>
		/// Unlike the policy class, no attribute here depends on a dirty bit.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object in Dirty mode writes nothing, its children included.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// With any option other than All, the guards below write no attributes and leave only
			// the element and its children.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);

			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", this.dn);

			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);

			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);

			}
			if ((option == WriteXmlOption.All))
			{
				// An empty rn is rebuilt from the last dn segment outside brackets; for example,
				// "sys/catfwstatuscont" yields "catfwstatuscont".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", this.status);

			}
			childWriteXml(w, option);
			w.WriteEndElement();

		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{

			// Captured first, because IsEmptyElement is no longer meaningful once the reader is on
			// an attribute.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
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
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Relies on dn having been read earlier in the attribute list;
							// otherwise the empty rn is kept.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are kept as extra properties.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Overwrites instead of adding, so a repeated unknown attribute name keeps the
					// last value instead of throwing.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}

			}
			if (isEmptyElement)
				return;
			// Each nested element becomes a child loaded recursively; reading ends at this
			// element's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

		}

		/// <summary>
		/// Returns a fixed parent path that does not depend on any property.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys");

		}


		public static string[] AccessPrivilege =
				{
        "admin"
			 };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", // Name
					"dn", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", // Name
					"lcOwn", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 	new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", // Name
					"modTs", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 	new string[] { "defaultValue", "never" }, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", // Name
					"rn", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", // Name
					"status", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 	new string[] {}, 	new string[] {"0-4294967295"});

		/// <summary>
		/// OutputOnly access, with MaintCatUpgJob as the only child class named.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCatFwStatusCont", // Class Name (upper camelCase)
			"firmwareCatFwStatusCont", // Class Name (lower camelCase)
			"catfwstatuscont", // Relative Name Prefix
			_VersionMeta.Version102j, // MO Version
			AciMoMeta.AccessType.OutputOnly,  // MO Access Type
			new string[] {"MaintCatUpgJob"}, // Child Naming Rule
			new string[] {"admin"}, // Access Privileges
			new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});

	} // End of class FirmwareCatFwStatusCont

} // End of namespace Calranex.Aci
