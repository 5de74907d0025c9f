/*
 * Holds one rbqmRtDisplaysQuery managed object and converts it to and from XML. LoadFromXml fills
 * the five declared string fields plus the inherited dn, rn and status from attributes and keeps
 * unknown or failing ones in xtraProperty. It then loads child elements through ClassFactory.
 * Every public property is read-only. WriteXml writes attributes only under the All option, while
 * other options still write the element and its children.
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
	// Managed Object(rbqmRtDisplaysQuery)
	// </summary>

	public class RbqmRtDisplaysQuery : ManagedObject
	{
		/// <summary>
		/// These fields are assigned only in LoadFromXml. There are no setters, so they stay null
		/// until a load.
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
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "rbqmStage", "unspecified"}, new string[] {  "0-4294967295"});
		/// <summary>
		/// Here TDn is ReadOnly. Meta marks the class OutputOnly, gives an empty first array, and
		/// lists seven property metas.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciMoMeta Meta = new AciMoMeta("RbqmRtDisplaysQuery", "rbqmRtDisplaysQuery", "rtdisplaysQuery", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new [] { "admin" }, new[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public RbqmRtDisplaysQuery()
		{
		}
		/// <summary>
		/// Sets pMo as parent and then registers this object with pMo. A null pMo throws.
		/// </summary>
		public RbqmRtDisplaysQuery(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The union is 0xF. WriteXml here tests no individual bit, so these bits change none of
		/// its attribute choices.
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
			this.WriteXml(w,"rbqmRtDisplaysQuery",option);
		}
		/// <summary>
		/// All writes every attribute. Dirty writes nothing when IsDirty reports clean and
		/// otherwise a bare element. Any other option also writes a bare element. Children follow
		/// through childWriteXml with the same option.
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
			// An empty rn is rebuilt from the part of dn after its last slash outside brackets: dn
			// "p/q[r/s]" gives "q[r/s]".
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
		/// <summary>
		/// Reads attributes first and then child elements until this element's end tag. An empty
		/// element stops after its attributes.
		/// </summary>
		public override void LoadFromXml (XmlReader r,AciHandle Acihandle=null)
		{
			// This must be read before MoveToNextAttribute, since on an attribute node
			// IsEmptyElement is false.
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
							// Deriving rn from dn needs dn to appear earlier in the attribute
							// order. Otherwise an empty rn stays empty.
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
							// catch stores the value through the indexer and loading continues.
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

				// Each child consumes up to its own end tag, so this EndElement is this element's
				// own and ends the load.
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
		/// Returns the literal "None" independent of any field.
		/// </summary>
		public string MakePDn(){
			return string.Format("None");
		}
	}
}
