/*
 * Carries one object's five string fields, plus dn, rn and status from ManagedObject, between
 * memory and a single XML element whose tag defaults to fvnsRtAddrInst. Parsing goes attribute by
 * attribute into the fields, with unmatched names kept in xtraProperty, and nested elements become
 * children built by ClassFactory. Writing mirrors this and delegates children to childWriteXml.
 * The metadata's rn template and MakeRn both name the object from tDn.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Text.RegularExpressions;

	public class FvnsRtAddrInst: ManagedObject {
		/// <summary> Member declaration</summary>
		private string childAction;
		private string	lcOwn;
		private string	modTs;
		private string	tCl;
		private string	tDn;
		/// <summary>
		/// Fifteen, with the four low bits set; MarkDirty overwrites dirtyMask0 with it, so one
		/// call flags all of them.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfu;

		static public string[] AccessPrivilege = { "admin","tenant-connectivity-l3" };
		new public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(UInt32?) 0,(UInt32?) 256,null,new string[]{},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new []{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new []{"defaultValue","never"},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(UInt32?) 0,(UInt32?) 256,null,new string[]{},new []{"0-4294967295"});
		new public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new []{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new []{"defaultValue","mgmtAZone","mgmtInBZone","mgmtOoBZone","unspecified"},new []{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(UInt32?) 0,(UInt32?) 256,null,new string[]{},new []{"0-4294967295"});

		/// <summary>
		/// The template "rtmgmtAddrInst-{[TDn]}" matches MakeRn's format string, so changing one
		/// needs the other; TDn, the only Naming property, supplies the bracketed part.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtAddrInst", "fvnsRtAddrInst", "rtmgmtAddrInst-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new [] { "admin","tenant-connectivity-l3" }, new []{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		public FvnsRtAddrInst() {
		}

		public FvnsRtAddrInst(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Attaches to pMo the same way as the one-argument form, then stores the naming value that
		/// MakeRn depends on.
		/// </summary>
		public FvnsRtAddrInst(ManagedObject pMo, string tDn) {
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
		/// <summary>
		/// Only appends to the child list; unlike the parent-taking constructors, it does not call
		/// SetParentManagedObject on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		// This function writes the properties as Xml Attributes
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		 {
			this.WriteXml(w, "fvnsRtAddrInst", option);
		}

		// This function writes the properties as Xml Attributes
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		 {
			// With Dirty, a clean object returns before starting its element, so none of its
			// children are written either; any option other than All writes the element without
			// attributes.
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
			// An empty rn is rebuilt from dn by dropping everything up to the last '/' at bracket
			// depth zero, so "uni/tn-a/rtmgmtAddrInst-[p/q]" becomes "rtmgmtAddrInst-[p/q]"; a
			// non-empty rn is written unchanged.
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
			// Must be taken while the reader is still on the element; after MoveToNextAttribute it
			// would report false.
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
					// The fallback works only when dn was read first, as attributes are handled in
					// document order; otherwise rn keeps the empty value.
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
					// Whatever throws inside the switch, the raw value is stored through the
					// indexer, so parsing carries on to the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
					
			}
			// For a self-closing element there is no content or end tag, and continuing to Read
			// would walk into the parent's remaining nodes.
			if (empty) return;

			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
{
				AciBase aciObject = ClassFactory.CreateObject(r.Name);
				// Added before loading, so the child stays in the list even if its own LoadFromXml
				// throws.
				this.child.Add(aciObject);
				aciObject.LoadFromXml(r, Acihandle);
}
			}
		}
		#endregion Managed Object Support Methods

		#region Mo name methods
		public override string MakeRn() {
			return String.Format("rtmgmtAddrInst-[{0}]",tDn);
		}

		public string MakePDn() {
			// The format string has no placeholders, so the result is always the literal "None".
			return String.Format("None",new object[0]);
		}

		#endregion Mo name methods
	}
}
