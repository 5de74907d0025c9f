/*
 * Represents one read-only object, named by a target DN, that it reads from and writes to XML as
 * attributes plus nested child elements. LoadFromXml fills the private fields from attributes and
 * keeps unknown attributes in xtraProperty. It then builds each nested element through
 * ClassFactory and recurses into it. WriteXml reverses this, writing the attributes first and
 * handing the children to childWriteXml. MakeRn builds the relative name from tDn in the form that
 * the static Meta records.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	using System.ComponentModel;
	public class SyntheticRtSynpolicy : ManagedObject
	{
		/// <summary>
		/// Bit mask with the low four bits set (15 = 0b1111); MarkDirty assigns it whole to
		/// dirtyMask0 rather than setting single field bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public SyntheticRtSynpolicy() : base()
		{
		}
		public SyntheticRtSynpolicy(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Same as the parent-only constructor, but also sets tDn, which MakeRn wraps in brackets
		/// to form this object's relative name.
		/// </summary>
		public SyntheticRtSynpolicy(ManagedObject pMo, string tDn) : base()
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
		/// The cast throws InvalidCastException when mo is not an AciBase, before anything is
		/// added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}



		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "syntheticRtSynpolicy", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, so its children are
			// skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return ;}
			w.WriteStartElement(localName);
			// Attributes are written only for All; any other option that passes the dirty check
			// emits a bare element around the children.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);};
			// When rn is unset but dn is known, rn is derived by stripping everything up to the
			// last slash outside square brackets; the balancing group d counts open brackets.
			// Example: dn "uni/tn-a/rtpolSynpolicy-[uni/x]" gives "rtpolSynpolicy-[uni/x]", and a
			// dn with no top-level slash stays unchanged.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl);};
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn);};
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement reports false once the
			// reader sits on an attribute node.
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
					// Depends on attribute order: dn must already have been read for an empty rn
					// to be derived from it; otherwise the empty value is stored as it is.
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
					// If Add throws, for example on a name already present, the indexer stores the
					// value instead, so the later occurrence wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) return ;
			              
			// Text and other non-element nodes are skipped, and the first end tag met here closes
			// this element, because each child's load consumes its own subtree.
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
			// Example: tDn "uni/tn-a" gives "rtpolSynpolicy-[uni/tn-a]", matching the
			// "rtpolSynpolicy-{[TDn]}" pattern recorded in Meta.
			return string.Format("rtpolSynpolicy-[{0}]", this.tDn);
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
		/// Status is the only ReadWrite property; its pattern accepts up to three comma-separated
		/// words from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"polDefRelnHolder", @"unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRtSynpolicy", "syntheticRtSynpolicy", "rtpolSynpolicy-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
	}
}
