/*
 * Models one output-only managed object of class fabricRtSpCardPGrp, named by its tDn. It is built
 * either by a constructor that links it under a parent object or by LoadFromXml, which copies XML
 * attributes into string fields and recursively builds child objects through ClassFactory.
 * WriteXml emits the same fields and children back as an element, deriving rn from dn when rn is
 * empty. MakeRn builds the naming segment from tDn, and the static AciPropertyMeta and AciMoMeta
 * fields describe each attribute's type, access and allowed values.
 */
using System;
using System.Xml;

using System.ComponentModel;

namespace Calranex.Aci
{
	public class FabricRtSpCardPGrp : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 0x0fU;
		public static string[] AccessPrivilege = new string[]{ "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3", };

		public FabricRtSpCardPGrp() {
		}
		/// <summary>
		/// Sets the parent link before registering with pMo, so pMo must not be null. tDn stays
		/// null, and MakeRn then yields "rtspCardPGrp-[]".
		/// </summary>
		public FabricRtSpCardPGrp(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public FabricRtSpCardPGrp(ManagedObject pMo, string tDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		/// <summary>
		/// Overwrites dirtyMask0 with 0x0f instead of combining bits with its current value.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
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
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricRtSpCardPGrp", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under the Dirty option a clean object writes nothing, not even its children. A dirty
			// one writes a bare element and then its children, because every attribute below is
			// emitted only under the All option.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is set, rn is derived by deleting the longest prefix of
				// dn that ends in a slash outside square brackets. The balancing group d counts
				// open brackets, and (?(d)(?!)) rejects a slash while any bracket is open. For dn
				// "uni/x/rtspCardPGrp-[a/b]" the bracketed slash is skipped, giving
				// "rtspCardPGrp-[a/b]". A dn with no such slash is left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because IsEmptyElement only describes the
			// element node the reader started on.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				  switch(r.Name) {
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
				  		// Uses whatever dn holds at this moment, so the derivation only draws on
				  		// the incoming dn attribute when that attribute came earlier in the
				  		// element.
				  		this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				  		this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			  			break;
				  }
				} catch {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if(isEmpty) {
				return;
			}
			// Each child element is created by ClassFactory from its tag name and added to child
			// before loading itself. If a child reads through its own end tag, as this class does,
			// the next EndElement seen here closes this object.
			while (r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement)
					return;
				if(r.NodeType != XmlNodeType.Element)
					continue;
				AciBase aciobj;
				aciobj = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciobj);
				aciobj.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// With tDn "a" this returns "rtspCardPGrp-[a]", the shape given by the fmtString in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("rtspCardPGrp-[{0}]",this.tDn);
		}
		public string MakePDn() {
			string pDn = "None";
			return pDn;
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn", //internalName
			"dn", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.ReadOnly, //access
			0, //min
			256, //max
			null, //rexep
			new string[] {}, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn", //internalName
			"lcOwn", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.ReadOnly, //access
			null, //min
			null, //max
			null, //rexep
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", //internalName
			"modTs", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.ReadOnly, //access
			null, //min
			null, //max
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", //rexep
			new string[] { "defaultValue", "never" }, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn", //internalName
			"rn", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.ReadOnly, //access
			0, //min
			256, //max
			null, //rexep
			new string[] {}, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		/// <summary>
		/// Status is the only ReadWrite property here. The pattern allows up to three
		/// comma-separated words from created, modified and deleted, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status", //internalName
			"status", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.ReadWrite, //access
			null, //min
			null, //max
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", //rexep
			new string[] {}, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
			"TCl", //internalName
			"tCl", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.ReadOnly, //access
			null, //min
			null, //max
			null, //rexep
			new string[] { "defaultValue", "fabricSpCardS", "unspecified" }, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
			"TDn", //internalName
			"tDn", //externalName
			typeof(string), //type
            _VersionMeta.Version102j, //since
            AciPropertyMeta.AccessType.Naming, //access
			0, //min
			256, //max
			null, //rexep
			new string[] {}, //validValues
			new string[] { "0-4294967295" } //ranges
		);
		/// <summary>
		/// Groups the class name, tag name, rn template and the seven property descriptors.
		/// childAction has no descriptor, and no parent classes are listed.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FabricRtSpCardPGrp", //className
			"fabricRtSpCardPGrp", //rnFormat
			"rtspCardPGrp-{[TDn]}", //fmtString
            _VersionMeta.Version102j, //version
            AciMoMeta.AccessType.OutputOnly, //access
			new string[] {}, //parents
			new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, //labels
			new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta} //props
		);
	}
}
