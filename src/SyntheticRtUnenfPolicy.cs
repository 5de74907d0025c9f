/*
 * Represents one read-only object, named by a target DN, that it reads from and writes to XML as
 * attributes and nested child elements. LoadFromXml copies known attributes into fields and puts
 * the rest in xtraProperty. It then creates each nested element via ClassFactory and loads it
 * recursively. WriteXml writes attributes first and then hands children to childWriteXml. MakeRn
 * builds the relative name from tDn, following the bracketed pattern stored in Meta.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	using System.ComponentModel;
	public class SyntheticRtUnenfPolicy : ManagedObject
	{
		/// <summary>
		/// Mask with bits 0 to 3 set (15 = 0b1111); MarkDirty assigns it to dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public SyntheticRtUnenfPolicy() : base()
		{
		}
		public SyntheticRtUnenfPolicy(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Besides linking to the parent, this sets tDn, the naming value that MakeRn wraps in
		/// brackets.
		/// </summary>
		public SyntheticRtUnenfPolicy(ManagedObject pMo, string tDn) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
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
		/// The cast to AciBase throws InvalidCastException for any other ManagedObject, and nothing
		/// is added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}



		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "syntheticRtUnenfPolicy", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that is not dirty writes nothing, not even its start tag or
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return ;}
			w.WriteStartElement(localName);
			// Attribute output happens only for All; other options write the element with children
			// but no attributes.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);};
			// For an empty rn with a known dn, this strips the prefix up to the last slash at
			// bracket depth zero, tracked by the balancing group d. Example: dn
			// "uni/tn-a/rtunenfPolicy-[uni/x]" yields "rtunenfPolicy-[uni/x]", and a dn without a
			// top-level slash is left whole.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn);};
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, which leaves the reader on attribute nodes
			// where IsEmptyElement is false.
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
					// Attributes are handled in document order, so an empty rn is derived only if
					// dn was read before it; otherwise the empty value remains.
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
					// When Add fails, for example on a repeated name, the indexer assignment keeps
					// the latest value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) return ;
			              
			// Non-element nodes are skipped; the first end tag seen closes this element, since
			// each child's load reads through its own end tag.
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
		public override string MakeRn() {
			// Example: tDn "uni/tn-a" gives "rtunenfPolicy-[uni/tn-a]", matching the
			// "rtunenfPolicy-{[TDn]}" pattern in Meta.
			return string.Format("rtunenfPolicy-[{0}]", this.tDn);
		}
		public string MakePDn()
		{
			return string.Format("None");
		}
		public static string[] AccessPrivilege = { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite property; its pattern accepts up to three comma-joined words from
		/// created, modified and deleted, for example "modified,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"syntheticRelUnenfTest", @"unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRtUnenfPolicy", "syntheticRtUnenfPolicy", "rtunenfPolicy-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
	}
}
