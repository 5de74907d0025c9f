/*
 * Maps one object between XML and its string fields. LoadFromXml reads each attribute into a
 * matching field, stores unknown attribute names in xtraProperty, and then builds and loads a
 * child for each nested element until it reaches its own end tag. WriteXml emits the same
 * attributes, followed by the children through childWriteXml. The private fields of this class are
 * assigned only in LoadFromXml, and the public properties only read them. The static meta fields
 * give each property's XML name, access type, allowed pattern and value range, and Meta gathers
 * them with the rn pattern and the names of the allowed child classes.
 */
using System;
using System.Xml;
using System.Collections.Generic;
namespace Calranex.Aci
{
	/// <summary>
	/// Represents the explicit label definition.
	/// </summary>
	public class VzERFltP : ManagedObject
	{
		#region Private fields
		private string childAction;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Mask with the low four bits set; MarkDirty copies it into dirtyMask0 as a whole.
		/// </summary>
		private const uint
		FLD_MASK0 = 0x0fu;
		static Dictionary<string, int> propertyIndex = null;
		#endregion
		/// <summary>
		/// Creates VzERFltP instance
		/// </summary>
		public VzERFltP()
		{
		}
		/// <summary>
		/// Create VzERFltP instance as a child object to an existing parent
		/// </summary>
		/// <param name="pMo"> Parent mo </param>
		public VzERFltP(ManagedObject pMo)
		{
			// Links both ways: this object records its parent, and the parent then adds this
			// object to its own set.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// Assigns rather than ORs, so any earlier value of dirtyMask0 is replaced by
			// FLD_MASK0.
			dirtyMask0 = FLD_MASK0;
		}
		/*For internal MO mocopy updates only*/
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		public string Descr
		{
			get { return descr; }
		}
		/// <summary>
		/// id
		/// </summary>
		public string Id
		{
			get { return id; }
		}
		/// <summary>
		/// A string containing list of policy controllers that control the properties of this managed object.
		/// </summary>
		public string LcOwn
		{
			get { return lcOwn; }
		}
		/// <summary>
		/// This attribute specifies the time when this object has been modified last time. This translates to the last time when any non automatic update (update that is not done by the system internally) was applied on this MO, to any of its properties.
		/// </summary>
		public string ModTs
		{
			get { return modTs; }
		}
		public string MonPolDn
		{
			get { return monPolDn; }
		}
		public string Name
		{
			get { return name; }
		}
		public string OwnerKey
		{
			get { return ownerKey; }
		}
		public string OwnerTag
		{
			get { return ownerTag; }
		}
		/// <summary>
		/// Adds child managed object to VzERFltP mo instance
		/// </summary>
		/// <param name="mo"> Child managed object to be added </param>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		/// <summary>
		/// Writes MO (write DN and properties) as XML to writer.
		/// </summary>
		/// <param name="w"> XmlWriter object to write XML </param>
		/// <param name="option"> see WriteXmlOption </param>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vzERFltP", option);
		}
		/// <summary>
		/// Writes MO (write DN and properties) as XML to writer.
		/// </summary>
		/// <param name="w"> XmlWriter object to write XML </param>
		/// <param name="localName"> Localname of the element </param>
		/// <param name="option"> see WriteXmlOption </param>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// its element or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			{
				// Each attribute is written only for the All option, so a Dirty write of a dirty
				// object emits a bare element holding just its children.
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", childAction);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("descr", descr);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", dn);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("id", id);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lcOwn", lcOwn);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("monPolDn", monPolDn);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("name", name);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("ownerKey", ownerKey);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("ownerTag", ownerTag);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					// When rn is empty but dn is set, rn is derived by deleting everything through
					// the last slash that lies outside square brackets. The balancing group counts
					// open brackets, and the conditional rejects a slash inside them. For example,
					// "uni/tn-a/efp-[a/b]" gives "efp-[a/b]", because the greedy match backs off
					// from the slash inside the brackets.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			}
			{
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/*To be used only for configuration*/
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto attributes, because once the reader sits on an attribute
			// node IsEmptyElement reports false.
			bool isEmptyElt = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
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
							id = r.Value;
						break;
						case "lcOwn":
							lcOwn = r.Value;
						break;
						case "modTs":
							modTs = r.Value;
						break;
						case "monPolDn":
							monPolDn = r.Value;
						break;
						case "name":
							name = r.Value;
						break;
						case "ownerKey":
							ownerKey = r.Value;
						break;
						case "ownerTag":
							ownerTag = r.Value;
						break;
						case "rn":
							// Attributes are handled in document order, so the rn fallback works
							// only if dn came earlier; an empty rn read before dn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
							status = r.Value;
						break;
						default:
							// Unknown names are stored with the first letter upper-cased; Add
							// throws if that key already exists.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// The catch turns a duplicate key into an overwrite, so the last value read
					// for that name wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading further would
			// consume the nodes that follow it.
			if (isEmptyElt)
				return;
			// Relies on each child's LoadFromXml reading through its own end tag, so the next
			// EndElement met here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
				continue;
				{
					AciBase aci;
					// The element name selects the child's type, and the child then reads its own
					// attributes and subtree with the same handle.
					aci = ClassFactory.CreateObject(r.Name);
					child.Add(aci);
					aci.LoadFromXml(r, Acihandle);
				}
			}
		}
		/// <summary>
		/// Builds the relative name from id to match the "efp-{id}" pattern in Meta: an id of "7"
		/// gives "efp-7", and a null id gives "efp-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("efp-{0}", (string)id);
		}
		public string MakePDn()
		{
			// Returns the literal text "None" whatever the object's state.
			return string.Format("None");
		}
		#region Static fields
		/// <summary>
		/// Descr accepts 0 to 128 characters from the listed set of punctuation, letters and
		/// digits.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Id is the naming property used by MakeRn; its range starts at 1, whereas the others
		/// shown start at 0.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"default",
			"implicit"}, new string[] {"1-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The ModTs pattern accepts a date and time with optional milliseconds and an optional
		/// positive offset, or one of the two named constants.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
			"never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status accepts up to three comma-separated words from created, modified and deleted, or
		/// an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ties the class name, XML element name and rn pattern to the list of allowed child
		/// classes, the admin privilege and every property meta above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzERFltP", "vzERFltP", "efp-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts",
		"FaultDelegate",
		"HealthInst",
		"VzRFltE",
		"VzRsERFltPOwner",
		"VzRsFiltGraphAtt",
		"VzRtConnToFlt",
		"VzRtConnToFltInst",
		"VzRtFwdRFltPAtt",
		"VzRtRFltAtt",
		"VzRtRevRFltPAtt",
		"VzRtTabooRFltAtt",
		"VzRtToRemoteRFltAtt",
		"VzRtToRemoteRFltP"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
		/// <summary>
		/// Holds the same single privilege that is passed to Meta, as a separate array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		#endregion
	}
}
