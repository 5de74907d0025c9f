/*
 * Represents one fabricLeCardP object in memory and reads it from and writes it back to XML.
 * LoadFromXml fills the private fields straight from the attributes. It skips the validating
 * setters and then recurses into child elements. The public setters check input against their
 * RegularExpression attributes and set bits in dirtyMask0. WriteXml reads those bits: with the
 * Dirty option it writes only flagged attributes, while All writes every field, read-only ones
 * included. The static meta objects describe each attribute, and MakeRn and MakePDn build the
 * naming strings.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Holds the attributes declared below; dn, rn, status, dirtyMask0, xtraProperty and child are
	/// not declared here and come from ManagedObject.
	/// </summary>
	public class FabricLeCardP : ManagedObject
	{
		#region FabricLeCardP_properties
		/// <summary>Accessprivilege  is an array to set device privileges</summary>
		public static string[] AccessPrivilege = new string[] {"admin",
"fabric-equipment"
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
		#region FabricLeCardP_meta

		/// <summary>
		/// Ties the class to its XML element name, the rn format lecardp-{name} that MakeRn
		/// follows, six child class names, the two access privileges and the eleven property metas
		/// listed above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLeCardP",  // fname
					"fabricLeCardP",
                    "lecardp-{name}", // format
                    _VersionMeta.Version102j,
                    AciMoMeta.AccessType.InputOutput,
                   new string[]{"FabricLeCardS","FabricRtLeCardP","FabricRtModulePolProfile","FaultCounts","FaultDelegate","HealthInst"}, // contains some items
                    new string[]{"admin", "fabric-equipment"},         // access control
                    new AciPropertyMeta[] {
                                   //meta             name        cname       type    ver?  R/W   Min  Max  RgX   Named  Num others  vm?
					DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta
                    }  // properties
			);  // fabricLeCardPMeta

		#endregion

		#region FabricLeCardP_meta_properties
		/// <summary>
		/// LoadFromXml writes these fields directly, so values read from XML bypass setter
		/// validation and leave dirtyMask0 unchanged.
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
		/// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit; other text ends up in
		/// xtraProperty under Uid.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Bits 0, 1 and 2 flag dn, rn and status, and bit 3 (0x08) flags the extra properties, as
		/// tested in WriteXml. Bits 4 to 7 flag the four writable fields, so 0xFF covers all eight.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;
		private const uint FLD_MASK0_DESCR               = 1u << 4;
		private const uint FLD_MASK0_NAME                = 1u << 5;
		private const uint FLD_MASK0_OWNERKEY            = 1u << 6;
		private const uint FLD_MASK0_OWNERTAG            = 1u << 7;
		#endregion   // FabricLeCardPmp

		#region FabricLeCardP_constructors
		public FabricLeCardP() : base() { }
		/// <summary>
		/// Links the new object and pMo both ways; pMo is dereferenced, so it must not be null.
		/// </summary>
		public FabricLeCardP(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
		#endregion

		/// <summary>
		/// Assigns rather than ORs, so a later Dirty write sends dn, rn, status, the extra
		/// properties and all four writable fields, and any bit above bit 7 is cleared.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		#region FabricLeCardP_readprops

		/// <summary>ChildAction Property</summary>
		protected internal string ChildAction { get {return this.childAction;} }
		/// <summary>Descr Property</summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get { return descr; }
			set {
				// Throws ValidationException on a mismatch before the dirty bit or field changes.
				// Null and empty strings pass, because RegularExpressionAttribute treats them as
				// valid.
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
				// Because null and empty pass this check, the 1 to 64 length is only enforced for
				// non-empty names.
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
		#endregion  // FabricLeCardP_readprops

		#region FabricLeCardP_child

		#region FabricLeCardP_child_add

		/// <summary>
		/// Only appends to child; unlike the constructor that takes a parent, it sets no parent
		/// link and no dirty bit.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }

		#endregion  // FabricLeCardP_child_add

		#endregion  // FabricLeCardP_child

		#region FabricLeCardP_writexml
		/// <summary>
		/// Uses fabricLeCardP as the element name; the overload below lets a caller pass another
		/// one.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricLeCardP", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object whose IsDirty is false writes nothing, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs, monPolDn and uid are written only under All. Any other
			// option omits them. The remaining attributes are written unless the option is Dirty
			// and their bit is clear.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", this.descr); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0) { w.WriteAttributeString("dn", this.dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", this.name); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey", this.ownerKey); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag", this.ownerTag); }
			// When rn is empty but dn is set, rn is derived by deleting everything up to the last
			// slash that lies outside square brackets. Group d counts open brackets, and
			// (?(d)(?!)) rejects a stop inside one. Example: dn uni/fabric/x-[a/b] gives x-[a/b],
			// not b].
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0) { w.WriteAttributeString("status", this.status); }
			// A uid that failed to parse on load sits in xtraProperty as Uid, so the field is
			// skipped here and the loop below writes the kept text instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }
			
			// Keys were stored with an upper-case first letter on load, so each is written with a
			// lower-case first letter. Under Dirty this needs bit 0x08.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string userProp in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(userProp), xtraProperty[userProp]);
				}
			}
			// Called before WriteEndElement so children nest inside this element, after all its
			// attributes.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion // FabricLeCardP_writexml


		#region FabricLeCardP_readxml
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto attributes, because IsEmptyElement is false once the reader
			// sits on an attribute.
			bool isEmptyElt = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is copied as raw text without validation; an exception for one
			// attribute is caught and the loop goes on.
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
// rn is derived from dn only if the dn attribute came earlier; otherwise dn is still unset and the
// empty value is kept. Example: dn uni/fabric/lecardp-a then rn empty gives lecardp-a.
rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
status = r.Value;
break;
case "uid":
// Non-numeric text or a value above 65535 throws here. The catch keeps the text under Uid and
// leaves the field unchanged.
uid = XmlConvert.ToUInt16(r.Value);
break;
						default:
							// Unknown attribute names are stored with a capitalised first letter.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					// Stores by indexer, so an existing key is overwritten instead of added again.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading on would enter the
			// next sibling.
			if (isEmptyElt) { return; };
			while (r.Read()) {
				// Each child's LoadFromXml consumes its own end tag, so the first end element met
				// here closes this element.
				if (r.NodeType == XmlNodeType.EndElement) { return ; }
				if (r.NodeType != XmlNodeType.Element) { continue ; }
				// The element name selects the class through ClassFactory. The child joins the
				// list before it loads and reads its own subtree with the same handle.
				AciBase childobj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(childobj);
				childobj.LoadFromXml(r, Acihandle);
			}
		}
		#endregion // FabricLeCardP_readxml

		#region FabricLeCardP_makeRn
		public override string MakeRn()
		{
			// Example: name leaf1 gives lecardp-leaf1. A null name gives lecardp- because
			// string.Format writes null as empty.
			return string.Format("lecardp-{0}", name);
		}
		#endregion // FabricLeCardP_makeRn

		#region FabricLeCardP_makeDN
		/// <summary>
		/// Returns the fixed parent uni/fabric; name plays no part.
		/// </summary>
		public string MakePDn() { return String.Format("{0}", "uni/fabric"); }
		#endregion // FabricLeCardPmp
	}
}
