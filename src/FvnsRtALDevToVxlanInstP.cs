/*
 * Holds five getter-only string fields, plus the dn, rn and status inherited from ManagedObject,
 * for an object that can be attached to a parent managed object, and moves them to and from one
 * XML element. LoadFromXml fills the fields from attributes and recurses into nested elements
 * through ClassFactory, while WriteXml emits the same attributes and passes children to
 * childWriteXml. Static metadata records each property's limits and the rn template that MakeRn
 * rebuilds from tDn.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Text.RegularExpressions;

	public class FvnsRtALDevToVxlanInstP: ManagedObject {
		/// <summary> Member declaration</summary>
		private string childAction;
		private string	lcOwn;
		private string	modTs;
		private string	tCl;
		private string	tDn;
		/// <summary>
		/// 0xfu is 15, the four low bits; MarkDirty assigns it to dirtyMask0 outright, setting
		/// every tracked bit in one step.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfu;

		static public string[] AccessPrivilege = { "access-connectivity-l1","access-connectivity-l2","admin" };
		new public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(UInt32?) 0,(UInt32?) 256,null,new string[]{},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new []{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new []{"defaultValue","never"},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(UInt32?) 0,(UInt32?) 256,null,new string[]{},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new []{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new []{"defaultValue","unspecified","vnsALDev","vnsLDevVip"},new []{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(UInt32?) 0,(UInt32?) 256,null,new string[]{},new []{"0-4294967295"});

		/// <summary>
		/// The rn template here and the format string in MakeRn must stay in step, and TDn, the
		/// only Naming property, fills the brackets. Every listed property is written by WriteXml
		/// under All, which also writes childAction, absent from this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtALDevToVxlanInstP", "fvnsRtALDevToVxlanInstP", "rtvnsALDevToVxlanInstP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new [] { "access-connectivity-l1","access-connectivity-l2","admin" }, new []{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		public FvnsRtALDevToVxlanInstP() {
		}

		public FvnsRtALDevToVxlanInstP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Registers with the parent as the one-argument constructor does, then stores the naming
		/// value; without it MakeRn formats null as empty and yields "rtvnsALDevToVxlanInstP-[]".
		/// </summary>
		public FvnsRtALDevToVxlanInstP(ManagedObject pMo, string tDn) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#region Properties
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
		#endregion Properties

		#region Managed Object Support Methods
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		// This function writes the properties as Xml Attributes
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		 {
			this.WriteXml(w, "fvnsRtALDevToVxlanInstP", option);
		}

		// This function writes the properties as Xml Attributes
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		 {
			// Under Dirty a clean object writes nothing, children included; a dirty one writes an
			// element with no attributes, since every attribute below is written only for All.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("childAction", childAction); }
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("dn", dn); }
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("lcOwn", lcOwn); }
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("modTs", modTs); }
			// With rn empty and dn set, the regex strips dn through its last '/' outside square
			// brackets: group d counts open brackets and must be empty before the '/'. Example:
			// "uni/a/rtvnsALDevToVxlanInstP-[x/y]" gives "rtvnsALDevToVxlanInstP-[x/y]".
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); }
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("status", status); }
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("tCl", tCl); }
			if (option == WriteXmlOption.All)
				{ w.WriteAttributeString("tDn", tDn); }
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		// This method read the attribtues of Xml element, and the eventually its child
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before moving to the attributes, because on an attribute node IsEmptyElement
			// reports false.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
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
					// dn is set here only if its attribute came earlier in the element; an empty
					// rn that precedes dn skips the derivation and stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
				default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
				}
				catch(Exception) {
					// Any exception in the switch still keeps the attribute, assigned through the
					// indexer under the same capitalised name, so one bad attribute does not end
					// the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
					
			}
			// A self-closing element has no end tag, so reading on would consume nodes that follow
			// it in the parent.
			if (empty) return;

			while (r.Read()) {
				// The first end tag reached here is this element's own, because each nested
				// child's LoadFromXml reads through its own end tag; the next check skips text,
				// whitespace and comments.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
{
				AciBase aciObject = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciObject);
				aciObject.LoadFromXml(r, Acihandle);
}
			}
		}
		#endregion Managed Object Support Methods

		#region Mo name methods
		public override string MakeRn() {
			return String.Format("rtvnsALDevToVxlanInstP-[{0}]",tDn);
		}

		public string MakePDn() {
			return String.Format("None",new object[0]);
		}

		#endregion Mo name methods
	}
}
