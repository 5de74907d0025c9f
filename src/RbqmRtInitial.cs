/*
 * Holds one rbqmRtInitial managed object, named by its tDn, and converts it to and from XML. tDn
 * can be set by the three-argument constructor or by LoadFromXml, and MakeRn builds the relative
 * name from it in the form Meta declares. LoadFromXml fills the fields from attributes and loads
 * child elements through ClassFactory. WriteXml writes attributes only under the All option.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	using dnType = System.String;
	// <summary>
	// Managed Object(rbqmRtInitial)
	// </summary>

	public class RbqmRtInitial : ManagedObject
	{
		/// <summary>
		/// These fields have getters only and are assigned in LoadFromXml, or for tDn also in the
		/// three-argument constructor.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;

		public static string[] AccessPrivilege = new [] { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "rbqmUseCase", "unspecified"}, new string[] {  "0-4294967295"});
		/// <summary>
		/// TDn is the Naming property here. It supplies the bracketed part of the rn format
		/// "rtinitial-{[TDn]}" in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0,256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciMoMeta Meta = new AciMoMeta("RbqmRtInitial", "rbqmRtInitial", "rtinitial-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new [] { "admin" }, new[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public RbqmRtInitial()
		{
		}
		/// <summary>
		/// Sets pMo as parent and then registers this object with pMo. A null pMo throws.
		/// </summary>
		public RbqmRtInitial(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Links to pMo like the two-argument constructor and then stores tDn. dirtyMask0 is left
		/// untouched.
		/// </summary>
		public RbqmRtInitial(ManagedObject pMo,string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The union is 0xF. WriteXml here tests no individual bit of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x1U |0x2U|0x4U|0x8U;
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
		public string TCl
		{
			get
			{
				return this.tCl;

			}
		}
		public string TDn
		{
			get
			{
				return this.tDn;

			}
		}
		/// <summary>
		/// Appends mo to the inherited child list that LoadFromXml also fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			this.WriteXml(w,"rbqmRtInitial",option);
		}
		/// <summary>
		/// All writes every attribute. Dirty writes nothing when IsDirty reports clean and
		/// otherwise a bare element, and any other option also writes a bare element. Children
		/// follow with the same option before the element closes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			if(option==WriteXmlOption.Dirty&&!IsDirty())
				return;
			w.WriteStartElement(localName);

			if(option == WriteXmlOption.All )
				w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("lcOwn", this.lcOwn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("modTs", this.modTs);
			// dn "uni/x/rtinitial-[uni/y]" gives rn "rtinitial-[uni/y]". The slash inside brackets
			// is skipped, so the bracketed tDn stays whole.
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("tCl", this.tCl);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("tDn", this.tDn);
			childWriteXml(w,option);
			w.WriteEndElement();

		}
		public override void LoadFromXml (XmlReader r,AciHandle Acihandle=null)
		{
			// This is captured before the reader moves onto attributes, because IsEmptyElement
			// reads false on an attribute node.
			bool result = r.IsEmptyElement; 
			SetHandle(Acihandle); 
			while (r.MoveToNextAttribute())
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
							// dn must already be loaded for the fallback to apply. An empty rn
							// read before dn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						default:
							// Unknown names are kept under a capitalized key. If Add throws, the
							// catch stores the value through the indexer.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			if(result) return;
			while (r.Read())
			{

				// Each child consumes up to its own end tag, so the first EndElement here is this
				// element's.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;

				{
					// Creates the child from its element name, adds it, and lets it read its
					// subtree with the same handle.
					AciBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r,Acihandle);
				}
			}
		}
		/// <summary>
		/// Returns the literal "None" whatever the object's state.
		/// </summary>
		public string MakePDn(){
			return string.Format("None");
		}

		/// <summary>
		/// tDn "uni/tn-a" gives "rtinitial-[uni/tn-a]", and a null tDn gives "rtinitial-[]". The
		/// brackets keep slashes in tDn from counting as dn separators in the rn pattern used by
		/// WriteXml and LoadFromXml.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("rtinitial-[{0}]", tDn);
		}

	}
}
