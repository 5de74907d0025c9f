/*
 * Represents one fabricLeCardPGrp object in memory and moves it to and from XML. LoadFromXml
 * copies attributes into the private fields without validation and builds child objects from
 * nested elements. The validating setters record each change in dirtyMask0. WriteXml uses that
 * mask so the Dirty option emits only flagged attributes, while All emits everything, including
 * read-only values. The static metas describe each attribute, and MakeRn and MakePDn build the
 * lecardgrp-{name} rn and the fixed parent path.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Declares only its own attributes; dn, rn, status, dirtyMask0, xtraProperty and child belong
	/// to ManagedObject.
	/// </summary>
	public class FabricLeCardPGrp : ManagedObject
	{
		#region FabricLeCardPGrp_properties
		/// <summary>Accessprivilege  is an array to set device privileges</summary>
		public static string[] AccessPrivilege = new string[] {"admin",
"fabric-connectivity-l1",
"fabric-connectivity-l2",
"fabric-connectivity-l3",
"fabric-equipment",
"fabric-protocol-l1",
"fabric-protocol-l2",
"fabric-protocol-l3"
			};
		/// <summary>Descr Mo Property</summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
			"descr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>Dn Mo Property</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>LcOwn Mo Property</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" } ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>ModTs Mo Property</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] { "defaultValue", "never" } ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>MonPolDn Mo Property</summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
			"monPolDn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>Name Mo Property</summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
			"name",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			@"[\-\.:_a-zA-Z0-9]{1,64}",
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>OwnerKey Mo Property</summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",
			"ownerKey",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>OwnerTag Mo Property</summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",
			"ownerTag",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>Rn Mo Property</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>Status Mo Property</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		/// <summary>Uid Mo Property</summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
			"uid",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {} ,
			new string[] {  @"0-4294967295"}
		);
		#endregion
		#region FabricLeCardPGrp_meta

		/// <summary>
		/// Gives the element name, the lecardgrp-{name} rn format used by MakeRn, five child class
		/// names, eight access privileges matching AccessPrivilege, and the eleven property metas
		/// in listed order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLeCardPGrp",  // fname
					"fabricLeCardPGrp",
                    "lecardgrp-{name}", // format
                    _VersionMeta.Version102j,
                    AciMoMeta.AccessType.InputOutput,
                   new string[]{"FabricRsMonModuleFabricPol","FabricRtLeCardPGrp","FaultCounts","FaultDelegate","HealthInst"}, // contains some items
                    new string[]{"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"},         // access control
                    new AciPropertyMeta[] {
                                   //meta             name        cname       type    ver?  R/W   Min  Max  RgX   Named  Num others  vm?
					DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta
                    }  // properties
			);  // fabricLeCardPGrpMeta

		#endregion

		#region FabricLeCardPGrp_meta_properties
		/// <summary>
		/// Filled directly by LoadFromXml, so XML input skips the setter checks and does not touch
		/// dirtyMask0.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Only 0 to 65535 parse into this field; any other uid text is kept in xtraProperty as
		/// Uid.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Bits 0 to 2 mark dn, rn and status, and bit 3 marks extra properties in WriteXml. Bits 4
		/// to 7 mark descr, name, ownerKey and ownerTag, so 0xFF sets all of them.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;
		private const uint FLD_MASK0_DESCR               = 1u << 4;
		private const uint FLD_MASK0_NAME                = 1u << 5;
		private const uint FLD_MASK0_OWNERKEY            = 1u << 6;
		private const uint FLD_MASK0_OWNERTAG            = 1u << 7;
		#endregion   // FabricLeCardPGrpmp

		#region FabricLeCardPGrp_constructors
		public FabricLeCardPGrp() : base() { }
		/// <summary>
		/// Connects this object and pMo in both directions; a null pMo cannot be used, since it is
		/// dereferenced.
		/// </summary>
		public FabricLeCardPGrp(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
		#endregion

		/// <summary>
		/// Overwrites the mask so every field tracked here counts as changed, and drops any bit
		/// above bit 7.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		#region FabricLeCardPGrp_readprops

		/// <summary>ChildAction Property</summary>
		protected internal string ChildAction { get {return this.childAction;} }
		/// <summary>Descr Property</summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get { return descr; }
			set {
				// Validation comes first, so a rejected value throws ValidationException and
				// leaves both the field and its dirty bit as they were. RegularExpressionAttribute
				// lets null and empty through.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value; }
		}

		/// <summary>LcOwn Property</summary>
		public string LcOwn { get { return this.lcOwn;} }

		/// <summary>ModTs Property</summary>
		public string ModTs { get { return this.modTs;} }

		/// <summary>MonPolDn Property</summary>
		public string MonPolDn { get { return this.monPolDn;} }

		/// <summary>Name Property</summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get { return name; }
			set {
				// Null or empty passes the check, so the one-character minimum is only tested for
				// non-empty input.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value; }
		}

		/// <summary>OwnerKey Property</summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get { return ownerKey; }
			set {
				// Allows up to 128 characters from the listed set; OwnerTag below allows only 64.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value; }
		}

		/// <summary>OwnerTag Property</summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get { return ownerTag; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value; }
		}

		/// <summary>Uid Property</summary>
		public ushort Uid { get { return this.uid;} }
		#endregion  // FabricLeCardPGrp_readprops

		#region FabricLeCardPGrp_child

		#region FabricLeCardPGrp_child_add

		/// <summary>
		/// Adds to child only, with no parent link and no dirty bit.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }

		#endregion  // FabricLeCardPGrp_child_add

		#endregion  // FabricLeCardPGrp_child

		#region FabricLeCardPGrp_writexml
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes under the element name fabricLeCardPGrp.
			WriteXml(w, "fabricLeCardPGrp", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty produces no element at all.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			// Read-only values (childAction, lcOwn, modTs, monPolDn, uid) appear only under All.
			// Other attributes are skipped only when the option is Dirty and their bit is clear.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", this.descr); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0) { w.WriteAttributeString("dn", this.dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", this.name); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey", this.ownerKey); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag", this.ownerTag); }
			// An empty rn is rebuilt from dn by removing everything through the last slash outside
			// square brackets, with group d counting open brackets. Example:
			// uni/fabric/funcprof/lecardgrp-g1 gives lecardgrp-g1.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0) { w.WriteAttributeString("status", this.status); }
			// Skipped when the uid text was kept in xtraProperty, because the extra-property loop
			// writes it instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }
			
			// Under Dirty, extras need bit 0x08. Each key gets a lower-case first letter back,
			// since loading upper-cased it.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string userProp in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(userProp), xtraProperty[userProp]);
				}
			}
			// Writes children before the end tag, so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion // FabricLeCardPGrp_writexml


		#region FabricLeCardPGrp_readxml
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first, because the reader moves onto attributes next and IsEmptyElement is
			// then false.
			bool isEmptyElt = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Copies each attribute as raw text; an exception for one attribute is caught so the
			// rest still load.
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
case "childAction":
childAction = r.Value;
break;
case "descr":
descr = r.Value;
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
case "monPolDn":
monPolDn = r.Value;
break;
case "name":
name = r.Value;
break;
case "ownerKey":
ownerKey = r.Value;
break;
case "ownerTag":
ownerTag = r.Value;
break;
case "rn":
// Works only if dn appeared earlier in the attribute order; otherwise the empty rn stays. Example:
// dn uni/fabric/funcprof/lecardgrp-g1 gives lecardgrp-g1.
rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
status = r.Value;
break;
case "uid":
// Throws for non-numeric text or values above 65535; the catch then keeps the raw text as Uid.
uid = XmlConvert.ToUInt16(r.Value);
break;
						default:
							// An unlisted attribute is kept as extra text. If Add throws, the
							// catch stores it by indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					// A failed attribute is kept as text under an upper-cased name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Returns early, since a self-closing element has no children or end tag to read.
			if (isEmptyElt) { return; };
			while (r.Read()) {
				// Children consume their own end tags, so the first end element here belongs to
				// this element.
				if (r.NodeType == XmlNodeType.EndElement) { return ; }
				if (r.NodeType != XmlNodeType.Element) { continue ; }
				// ClassFactory picks the class from the element name. The child is listed before
				// it loads its own subtree with the same handle.
				AciBase childobj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(childobj);
				childobj.LoadFromXml(r, Acihandle);
			}
		}
		#endregion // FabricLeCardPGrp_readxml

		#region FabricLeCardPGrp_makeRn
		public override string MakeRn()
		{
			// Example: name g1 gives lecardgrp-g1; a null name gives lecardgrp- because
			// string.Format formats null as empty.
			return string.Format("lecardgrp-{0}", name);
		}
		#endregion // FabricLeCardPGrp_makeRn

		#region FabricLeCardPGrp_makeDN
		/// <summary>
		/// Returns the fixed path uni/fabric/funcprof, independent of any field.
		/// </summary>
		public string MakePDn() { return String.Format("{0}", "uni/fabric/funcprof"); }
		#endregion // FabricLeCardPGrpmp
	}
}
