/*
 * Holds one read-only record whose naming id is a 16-bit unsigned number, read from and written
 * back to XML. LoadFromXml fills the fields from attributes, converting only id, keeps leftovers
 * in xtraProperty and loads nested children recursively. WriteXml emits the attributes in a fixed
 * order followed by the children, deriving rn from dn when rn is empty. Meta describes the seven
 * properties and names instances "16-{id}", the form MakeRn reproduces.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class IdentInst16 : ManagedObject
	{
		private string childAction;
		private string elementDn;
		/// <summary>
		/// A ushort, so id="70000" or id="-1" fails XmlConvert.ToUInt16; the field keeps its
		/// previous value, 0 if never set, and the raw text goes to xtraProperty.
		/// </summary>
		private ushort id;
		private string lcOwn;
		private string modTs;
		public static string[] AccessPrivilege = new string[]{"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// ElementDn carries the same 0 and 256 bounds as dn and rn; it is stored and written as
		/// plain text without any check.
		/// </summary>
		public static readonly AciPropertyMeta ElementDnMeta = new AciPropertyMeta("ElementDn", "elementDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// Meta lists no property for childAction even though it is loaded and written, and neither
		/// method in this class reads Meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentInst16", "identInst16", "16-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ElementDnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
		public IdentInst16()
		{
		}
		public IdentInst16(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites dirtyMask0 with 15, clearing any bits outside the low four rather than adding
		/// to them.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		private const uint FLD_MASK0 = 15u;
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		public string ElementDn
		{
			get
			{
				return this.elementDn;
			}
		}
		public ushort Id
		{
			get
			{
				return this.id;
			}
		}
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "identInst16", option);
		}
		/// <summary>
		/// Only option All writes attributes. Dirty on a dirty object yields a bare element plus
		/// the children written by childWriteXml with the same option, and Dirty on a clean object
		/// writes nothing.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("elementDn", this.elementDn);
			}
			if (option == WriteXmlOption.All)
			{
				// Culture-invariant digits, matching the XmlConvert.ToUInt16 used when loading.
				w.WriteAttributeString("id", XmlConvert.ToString(this.id));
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
				// Same bracket-aware derivation as the loader: dn "a/16-[p/q]" becomes rn
				// "16-[p/q]", because the slash inside the brackets is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before attribute navigation, since the property no longer reflects the
			// element once the reader is on an attribute.
			bool isEmptyElement = r.IsEmptyElement;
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
					case "elementDn":
						this.elementDn = r.Value;
						break;
					case "id":
						this.id = XmlConvert.ToUInt16(r.Value);
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rn":
						// An empty rn is derived only from a dn already read earlier in this
						// element; WriteXml puts dn first, so its own output qualifies.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// A failed id conversion ends up here; the indexer stores the raw text and
					// replaces any earlier value under that key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Stops at the first EndElement, this element's closing tag, creating each nested
			// element through ClassFactory and loading it with the same handle.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase childObject = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// For example, id 7 gives "16-7", and an id that was never loaded gives "16-0".
			return string.Format("16-{0}", this.id.ToString());
		}
		public string MakePDn()
		{
			// No placeholders, so the result is always the literal "None".
			return string.Format("None", new object[0]);
		}
	}
}
