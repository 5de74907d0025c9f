/*
 * Models one read-only relation object whose identity is its target dn, held in tDn. Constructors
 * attach it under a parent, LoadFromXml fills its fields and child list from an XML element, and
 * WriteXml writes them back under the same element name. MarkDirty sets the mask that WriteXml
 * checks in Dirty mode, while the static metadata fields describe each attribute's access, length
 * and allowed values.
 */
namespace Calranex.Aci
{
	using System.Xml;
	using System;
	using System.Text.RegularExpressions;
	using System.ComponentModel.DataAnnotations;
	
	//A class that represents model object of class monRtMonInstFabricPol.
	public class MonRtMonInstFabricPol:ManagedObject {
		public MonRtMonInstFabricPol():base(){
		}
		/// <summary>
		/// Links both ways, recording pMo as parent and registering this object in pMo; a null pMo
		/// throws at the AddManagedObject call.
		/// </summary>
		public MonRtMonInstFabricPol(ManagedObject pMo):base(){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public MonRtMonInstFabricPol(ManagedObject pMo, string tDn):base(){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn=tDn;
		}
		/// <summary>
		/// 15u is binary 1111, so the four low bits of dirtyMask0 are set and any earlier mask
		/// value is replaced, not combined.
		/// </summary>
		public override void MarkDirty(){
			dirtyMask0=FLD_MASK0;
		}
		protected internal string ChildAction {
			get { return childAction; }
		}
		public string LcOwn {
			get { return lcOwn; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string TCl {
			get { return tCl; }
		}
		public string TDn {
			get { return tDn; }
		}
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
			WriteXml(w, "monRtMonInstFabricPol", option);
		}
		/// <summary>
		/// In Dirty mode a clean object writes nothing, not even its element.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option==WriteXmlOption.Dirty&&!IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Attributes appear only under All, so a dirty object written in Dirty mode yields a
			// bare element holding just its children.
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			// An empty rn is rebuilt from dn by cutting everything up to the last slash outside
			// square brackets, using balancing groups to track bracket depth;
			// "uni/mon/rtfabricMonInstFabricPol-[uni/a/b]" becomes
			// "rtfabricMonInstFabricPol-[uni/a/b]", keeping the slashes inside the brackets.
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)&&!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute walk, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool empty=r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction=r.Value;
							break;
						case "dn":
							this.dn=r.Value;
							break;
						case "lcOwn":
							this.lcOwn=r.Value;
							break;
						case "modTs":
							this.modTs=r.Value;
							break;
						// The dn fallback works only if the dn attribute came earlier; otherwise
						// dn is still unset here and an empty rn stays empty.
						case "rn":
							this.rn=(String.IsNullOrEmpty(r.Value)&&!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
							break;
						case "status":
							this.status=r.Value;
							break;
						case "tCl":
							this.tCl=r.Value;
							break;
						case "tDn":
							this.tDn=r.Value;
							break;
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch (System.Exception) {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) {
				return ;
			}
			// Reads until this element's end tag, skipping non-element nodes; each child element
			// is built by ClassFactory from its tag name and then loads itself, and must consume
			// its own end tag for this loop to stay in step.
			while (r.Read()) {
				if (r.NodeType==XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType!=XmlNodeType.Element) {
					continue;
				}
				AciBase thisChild_=ClassFactory.CreateObject(r.Name);
				this.child.Add(thisChild_);
				thisChild_.LoadFromXml(r, Acihandle);
			}
		}
	  	/// <summary>
	  	/// tDn goes between the brackets unchanged; a null tDn yields
	  	/// "rtfabricMonInstFabricPol-[]".
	  	/// </summary>
	  	public override string MakeRn() {
		string rn = string.Format("rtfabricMonInstFabricPol-[{0}]", this.tDn);
		return rn;
		}
		/// <summary>
		/// Returns the fixed text "None" regardless of state.
		/// </summary>
		public string MakePDn() {
		string prefix = string.Format("None");
		return prefix;
		}
		public static string[]  AccessPrivilege = { "admin", "fabric-protocol-ops", "ops"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
		/// <summary>
		/// Status is the one ReadWrite property; its pattern allows up to three of created,
		/// modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[]{"defaultValue", "fabricANodePGrp", "fabricLeNodePGrp", "fabricSpNodePGrp", "unspecified"}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonInstFabricPol", "monRtMonInstFabricPol", "rtfabricMonInstFabricPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] { "admin", "fabric-protocol-ops", "ops" },  new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0=15u;
	} // End of class MonRtMonInstFabricPol.
} // End of namespace Calranex.Aci
