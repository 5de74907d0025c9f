/*
 * Holds one object whose string properties are filled from XML attributes and written back out as
 * XML, with nested objects kept in the inherited child list. LoadFromXml copies each known
 * attribute into a field and sends unknown ones to xtraProperty. It then builds every nested
 * element through ClassFactory and recurses into it. WriteXml reverses this, writing attributes
 * only for WriteXmlOption.All and passing children to childWriteXml. The getters have no setters,
 * so in this class the fields change only while loading.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Linq;

namespace Calranex.Aci
{
	public class QospBuffer : ManagedObject
	{
		private string childAction;
		private string descr;
		private string lcOwn;
		private string min;
		private string modTs;
		private string name;
		/// <summary>
		/// MarkDirty copies this 15 (binary 1111) into dirtyMask0, which sets bits 0 to 3 and
		/// clears every other bit.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public QospBuffer()
		{
		}

		public QospBuffer(ManagedObject pMo)
		{ 
			SetParentManagedObject(pMo);
			// The parent link is set first, and only then does the object register itself with the
			// parent; a null pMo throws NullReferenceException here.
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Declared with new, so it hides the inherited member rather than overriding it; code
		/// holding a ManagedObject reference reaches the base member, not this field.
		/// </summary>
		protected internal new string ChildAction {
			get {
				return childAction;
			}
		}

		public string Descr {
			get {
				return descr;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string Min {
			get {
				return min;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "qospBuffer", option);
		}

		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing, children included. A dirty one still
			// writes its element and children, but no attributes, because every attribute below is
			// gated on All.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("min", min);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			// When rn is empty but dn is set, the regex strips dn up to its last slash outside
			// square brackets; group d counts open brackets, and the conditional rejects a slash
			// while one is open. "a/b/buffer" gives "buffer" and "a/b/[x/y]" gives "[x/y]"; a dn
			// with no such slash does not match and is written whole.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			var isEmpty = r.IsEmptyElement;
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
					    case "lcOwn":
							lcOwn = r.Value;
							break;
					    case "min":
							min = r.Value;
							break;
					    case "modTs":
							modTs = r.Value;
							break;
					    case "name":
							name = r.Value;
							break;
					    case "rn":
							// Derivation uses dn as read so far, so it only happens if the dn
							// attribute came earlier in the element; otherwise dn may be unset and
							// the empty value is kept.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
					    case "status":
							status = r.Value;
							break;
					    default:
							// Unknown attribute names are stored under a key with the first letter
							// raised to upper case; if Add throws, the catch stores the value
							// through the indexer instead, overwriting any entry with that key.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
			{
				return;
			}
			// The first EndElement seen is this element's own closing tag, because each child's
			// LoadFromXml consumes its whole subtree before returning; text, comments and
			// whitespace are skipped.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
 					continue;
				// The element name picks the child type, and the child joins the list before it
				// loads, receiving the same handle.
				AciBase cMo = ClassFactory.CreateObject(r.Name);
				child.Add(cMo);
				cMo.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Returns the fixed text "None" and uses no field.
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same two privileges that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = { "access-qos","admin" };

		/// <summary>
		/// Arguments run: property name, XML name, value type, version, access type, two more
		/// values (0 and 256 for Dn and Rn, null elsewhere), an optional pattern, named values,
		/// range strings.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Min alone has the range string "0-3"; the others give "0-4294967295", the full unsigned
		/// 32-bit span, though the value is still stored as a string.
		/// </summary>
		public static readonly AciPropertyMeta MinMeta = new AciPropertyMeta("Min", "min", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-3"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Links the class to the XML name "qospBuffer" that WriteXml uses and to the fixed rn
		/// "buffer"; it passes an empty class-name list and the same privileges as AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QospBuffer", "qospBuffer", "buffer", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos","admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MinMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
	}
}
