/*
 * Holds the attributes of one managed object as strings and moves them to and from XML.
 * LoadFromXml fills the fields from the current element's attributes, stores unknown attributes in
 * xtraProperty, then creates and loads one child per nested element. WriteXml writes the fields
 * back as attributes, followed by the children, and both paths derive rn from dn when rn is empty.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class MgmtRtInbEpg : ManagedObject
	{
		/// <summary>
		/// Assigned only by LoadFromXml, from the attribute of the same name; the getters expose
		/// them and no setters exist.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;

		//Managed Object Method

		#region Accessor

		// Outputonlyproperty
		 protected internal string ChildAction { get{ return childAction; } }

		public string LcOwn {
			get { return lcOwn; }
		}// noonproperty

		public string ModTs {
			get { return modTs; }
		}// noonproperty

		public string TCl {
			get { return tCl; }
		}// noonproperty

		public string TDn {
			get { return tDn; }
		}// noonproperty

		#endregion

		#region Constructor
		public MgmtRtInbEpg()
		{
		}

		/// <summary>
		/// Records pMo as parent, then lets pMo list this object; a null parent throws at the
		/// second call.
		/// </summary>
		public MgmtRtInbEpg(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		/// <summary>
		/// Holds the same four names as the privilege list in Meta, but as a separate public array.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"};

		#region Method
		public override void MarkDirty()
		{
			// Overwrites dirtyMask0 with 0xF, setting its low four bits and clearing higher ones.
			dirtyMask0 = 0xFu ; // 15
		}

		public void AddChild(ManagedObject mo)
		{
			// No parent link is set on mo and no duplicate check is made.
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "mgmtRtInbEpg", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option produces no output at all.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			// With any option other than All, the element is written without attributes, holding
			// only its children.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// The regex strips everything up to the last slash outside square brackets, so
			// a/rtinbEpg keeps rtinbEpg and a dn without such a slash is kept whole.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

			// Written after the attributes, because XmlWriter rejects attributes once child
			// content has started.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Must be read before moving to the attributes, since IsEmptyElement reports false
			// while the reader is on an attribute.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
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
							// The dn fallback uses dn as it stands when rn is reached, so it works
							// only if the dn attribute came first.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				catch(System.Exception) {
					// Any exception inside the switch lands here, and the value is written with
					// the indexer instead of Add, so loading goes on.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content, so reading further would take the parent's
			// nodes.
			if(isEmpty) return;

			// Each child's LoadFromXml consumes its own content, so the first EndElement reached
			// closes this element; non-element nodes are skipped.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text None whatever the fields hold.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		public static readonly Calranex.Aci.AciPropertyMeta DnMeta
		    = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta
		    = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta
		    = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RnMeta
		    = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta StatusMeta
		    = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta TClMeta
		    = new Calranex.Aci.AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","mgmtInBZone","unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// tDn is ReadOnly here and is filled only by LoadFromXml, since this class has no
		/// constructor that takes it.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta TDnMeta
		    = new Calranex.Aci.AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Uses the fixed relative name rtinbEpg with no placeholder, marks the class OutputOnly,
		/// and lists seven property metas.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta
		    = new Calranex.Aci.AciMoMeta("MgmtRtInbEpg", "mgmtRtInbEpg", "rtinbEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"}, new Calranex.Aci.AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
		#endregion
	}
}
