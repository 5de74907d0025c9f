/*
 * Represents one read-only object that it reads from and writes to XML as attributes plus nested
 * child elements, using the same load and write paths as the sibling relation classes. Unlike
 * those classes, it has no tDn constructor and no MakeRn, and its Meta records the fixed relative
 * name "rttoObj". LoadFromXml collects known attributes into fields and unknown ones into
 * xtraProperty, then creates and loads each nested element in turn. WriteXml writes attributes,
 * then children, then the end tag.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	using System.ComponentModel;
	public class SyntheticRtToObj : ManagedObject
	{
		/// <summary>
		/// All four low bits set (15 = 0b1111); MarkDirty copies the whole mask into dirtyMask0 at
		/// once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public SyntheticRtToObj() : base()
		{
		}
		/// <summary>
		/// Sets the parent link and then registers this object with the parent, so no separate
		/// AddManagedObject call is needed.
		/// </summary>
		public SyntheticRtToObj(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		} 
		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		} 
		private string modTs;
		public string ModTs
		{
			get
			{
				return modTs;
			}
		} 
		private string tCl;
		public string TCl
		{
			get
			{
				return tCl;
			}
		} 
		private string tDn;
		public string TDn
		{
			get
			{
				return tDn;
			}
		} 
		/// <summary>
		/// Throws InvalidCastException if mo is not an AciBase, and in that case adds nothing.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}



		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "syntheticRtToObj", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option returns before writing even its start tag, so
			// its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return ;}
			w.WriteStartElement(localName);
			// Only the All option writes attributes; other options produce an element holding just
			// the children.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);};
			// If rn is empty and dn is set, the regex removes the longest prefix ending in a slash
			// at bracket depth zero. Example: dn "a/b/rttoObj" gives "rttoObj", and slashes inside
			// [...] are kept.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn);};
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured while the reader is still on the element, since IsEmptyElement is false on
			// attribute nodes.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try {
				    switch (r.Name)
				    {
				        case "childAction":
					childAction = r.Value;
				break;
				        case "dn":
					dn = r.Value;
				break;
				        case "lcOwn":
					lcOwn = r.Value;
				break;
				        case "modTs":
					modTs = r.Value;
				break;
				        case "rn":
					// Works only when dn appeared earlier in the attribute list; if rn comes
					// first, the empty value is kept.
					rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value);
				break;
				        case "status":
					status = r.Value;
				break;
				        case "tCl":
					tCl = r.Value;
				break;
				        case "tDn":
					tDn = r.Value;
				break;
				        default:
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				    }
				}
				catch {
					// A failing Add, such as on a duplicate name, falls back to the indexer, so
					// the last value is kept.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) return ;
			              
			// Loops until the first end tag, which belongs to this element because each child load
			// reads through its own closing tag.
			while (r.Read())
			{				
			    if (r.NodeType == XmlNodeType.EndElement)
			    {
				return ;
			    }
			    if (r.NodeType != XmlNodeType.Element)
			    {
				continue;
			    }
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn()
		{
			return string.Format("None");
		}
		public static string[] AccessPrivilege = { "" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"syntheticSwCTestObj", @"unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// TDn is ReadOnly here rather than Naming, and the relative name pattern is the constant
		/// "rttoObj", so no MakeRn is needed.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRtToObj", "syntheticRtToObj", "rttoObj", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
	}
}
