/*
 * Output-only counterpart of the preference object, with the same fields minus uid. Its public
 * properties have getters only, so values enter only through LoadFromXml, which parses attributes,
 * falls back to xtraProperty and loads children. WriteXml writes every attribute under All and no
 * attribute under any other option, while the children are written with the same option. Meta
 * marks the class OutputOnly.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci 
{
#pragma warning disable CS1591
	public class RtctrlSetPrefDef : ManagedObject
	{
		public RtctrlSetPrefDef()
		{
		}
		public RtctrlSetPrefDef(ManagedObject pMo)
		{
			// Sets the parent and then registers with it, so a null pMo fails at the latest on
			// AddManagedObject.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// 15 is 1|2|4|8. There are no per-field bits, and this class's WriteXml reads none of
			// these bits itself.
			dirtyMask0 = FLD_MASK0;
		}
		public static string[] AccessPrivilege = new string[]{"admin", "tenant-ext-connectivity-l3"};
		private const uint FLD_MASK0 = 15u;
		private string childAction;
		private string descr;
		private string lcOwn;
		private uint localPref;
		private string modTs;
		private string name;
		private string type;
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Getter-only properties: the backing fields change only in LoadFromXml.
		/// </summary>
		public string Descr { get { return descr; } }
		public string LcOwn { get { return lcOwn; } }
		public uint LocalPref { get { return localPref; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }
		public string Type { get { return type; } }
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w,"rtctrlSetPrefDef", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// A Dirty write of a clean object emits nothing, including its children.
			if (option == WriteXmlOption.Dirty&&!IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is written only with All; Dirty produces a bare element
			// holding only its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				// If the localPref text failed to parse on load, the field keeps its earlier value
				// (0 by default), and that value is written.
				w.WriteAttributeString("localPref", XmlConvert.ToString((uint)localPref));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty, it is derived from dn by cutting up to the last "/" outside
				// square brackets. For example, "uni/tn-a/out-[x/y]/spref" gives "spref".
				w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn) ? rn : (!String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", type);
			}
			// Entries in xtraProperty are not written by this method; only the children follow the
			// attributes.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto the attributes, because IsEmptyElement stops describing
			// the element once the reader sits on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are set directly, so nothing is validated or marked dirty.
			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name) {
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
					case "localPref":
						// A non-numeric or out-of-range value, such as "4294967296", throws and is
						// handled by the catch.
						localPref = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "rn":
						// If rn arrives empty before dn has been read, it stays empty.
						rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					case "type":
						type = r.Value;
						break;
					default:
						// Unknown attributes are kept under Utils.FirstCharUpper of their name.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}} catch {
						// Any exception from a case stores the raw text by indexer assignment,
						// replacing an existing entry.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;
			// Each child element is built by name, added, and loaded recursively until this
			// element's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = (ClassFactory.CreateObject(r.Name));
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn()
		{
			// Always returns the literal "None".
			return String.Format("None");
		}
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LocalPrefMeta = new AciPropertyMeta("LocalPref", "localPref", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"community", "defaultValue", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "rt-tag", "rt-weight" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Lists nine property entries, with no uid, and marks the class OutputOnly, in contrast to
		/// InputOutput for RtctrlSetPref.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSetPrefDef", "rtctrlSetPrefDef", "spref", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, LocalPrefMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta});
	}
	#pragma warning restore CS1591
}
