/*
 * Models the default authentication object beneath the authentication realm and maps its
 * attributes between XML and typed fields. Setters on writable properties validate through their
 * data-annotation attributes, then set a bit in dirtyMask0. WriteXml with the Dirty option emits
 * only attributes whose bits are set, so a partial write carries what the setters changed.
 * LoadFromXml assigns fields directly, without validation and without dirty bits. It keeps
 * unrecognised or unparseable attributes in xtraProperty and builds child objects from nested
 * elements, and WriteXml writes those extras and children back inside the same element.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;



using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class AaaDefaultAuth : ManagedObject
	{

		public AaaDefaultAuth() :base(){ }
		/// <summary>
		/// Links both ways: records pMo as the parent, then registers this object with it. pMo must
		/// be non-null, because AddManagedObject is called on it.
		/// </summary>
		public AaaDefaultAuth(ManagedObject pMo) :base(){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public static string[] AccessPrivilege={
			"aaa",
			"admin",
		};

		/// <summary>
		/// Sets all of FLD_MASK0 (0x3ff, bits 0x1 through 0x200). That covers the dn, rn, status
		/// and extras bits as well as the six property bits, so a following Dirty write emits every
		/// attribute that option can emit.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get {
				return childAction;
			}
		}

		/// <summary>
		/// Allows up to 128 characters of space, the listed punctuation, letters and digits; the
		/// setter enforces the same pattern anchored with ^ and $.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr",
			"descr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		[RegularExpression ("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return descr;
			}
			set {
				// ValidateProperty throws ValidationException before the dirty bit or the field
				// changes, so a rejected value leaves the object as it was. Null passes, because
				// RegularExpressionAttribute treats null and empty as valid.
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr=value;
			}
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", 
			},
			new string[]{
				"0-4294967295",
			}
		);

		public string LcOwn { get {
				return lcOwn;
			}
		}
		/// <summary>
		/// modTs is only read from XML. Its pattern expects a date, a T, a time with optional
		/// milliseconds and an optional +hh:mm offset; 'never' is among the listed values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[]{
				"defaultValue", "never", 
			},
			new string[]{
				"0-4294967295",
			}
		);

		public string ModTs { get {
				return modTs;
			}
		}
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.CreateOnly,
			null,
			null,
			"[\\-\\.:_a-zA-Z0-9]{0,64}",
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		/// <summary>
		/// An empty name passes, since the pattern allows zero characters. MakeRn ignores the name
		/// entirely.
		/// </summary>
		[RegularExpression ("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return name;
			}
			set {
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name=value;
			}
		}
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey",
			"ownerKey",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		[RegularExpression ("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey=value;
			}
		}
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag",
			"ownerTag",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		[RegularExpression ("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag=value;
			}
		}
		public static readonly AciPropertyMeta ProviderGroupMeta = new AciPropertyMeta(
			"ProviderGroup",
			"providerGroup",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			0,
			127,
			null,
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		/// <summary>
		/// Rejects values longer than 127 characters, with no character-set check, unlike Descr;
		/// null passes.
		/// </summary>
		[StringLength(127,MinimumLength=0)]
		public string ProviderGroup {
			get {
				return providerGroup;
			}
			set {
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "ProviderGroup" });
				dirtyMask0 |= FLD_MASK0_PROVIDERGROUP;
				providerGroup=value;
			}
		}
		public static readonly AciPropertyMeta RealmMeta = new AciPropertyMeta(
			"Realm",
			"realm",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			null,
			new string[]{
				"defaultValue", "ldap", "local", "radius", "tacacs", 
			},
			new string[]{
				"0-4294967295",
			}
		);

		/// <summary>
		/// Only an exact, case-sensitive match of one listed word passes. 'radius' is accepted,
		/// while 'Radius' or 'radius,ldap' throws in the setter.
		/// </summary>
		[RegularExpression ("^(defaultValue|ldap|local|radius|tacacs)$")]
		public string Realm {
			get {
				return realm;
			}
			set {
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Realm" });
				dirtyMask0 |= FLD_MASK0_REALM;
				realm=value;
			}
		}
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		/// <summary>
		/// status has no property here and moves only through XML. Its dirty bit is 0x4.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
			"Uid",
			"uid",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		public ushort Uid { get {
				return uid;
			}
		}
		/// <summary>
		/// The rn pattern 'defaultauth' matches MakeRn. The property list names every attribute
		/// WriteXml can emit except childAction and the extras.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"AaaDefaultAuth",
			"aaaDefaultAuth",
			"defaultauth",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[]{
				"FaultDelegate", 
			},
			new string[]{
				"aaa", 
				"admin", 
			},
			new AciPropertyMeta[]{
				DescrMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				OwnerKeyMeta,
				OwnerTagMeta,
				ProviderGroupMeta,
				RealmMeta,
				RnMeta,
				StatusMeta,
				UidMeta,
			}
		);

		/// <summary>
		/// Appends to child without setting a parent link, unlike the constructor that takes a
		/// ManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){
			WriteXml(w,"aaaDefaultAuth", option);
		}

		/// <summary>
		/// With option All, every attribute is written. With Dirty, only attributes whose bit is
		/// set are written, and nothing at all, not even the element, when IsDirty() is false. Any
		/// other option writes the dirty-gated set but leaves out childAction, lcOwn, modTs and
		/// uid. Attributes come out in a fixed order, then the extras, then the children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			if(option==WriteXmlOption.All){
			w.WriteAttributeString( "childAction", childAction);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_DESCR)!=0) {
				w.WriteAttributeString( "descr", descr);
			}
			// No setter in this class sets 0x1, 0x2, 0x4 or 0x8; here only MarkDirty does. So
			// under Dirty, dn, rn, status and the extras appear only after MarkDirty.
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&0x1)!=0) {
				w.WriteAttributeString( "dn", dn);
			}
			if(option==WriteXmlOption.All){
			w.WriteAttributeString( "lcOwn", lcOwn);
			}
			if(option==WriteXmlOption.All){
			w.WriteAttributeString( "modTs", modTs);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_NAME)!=0) {
				w.WriteAttributeString( "name", name);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_OWNERKEY)!=0) {
				w.WriteAttributeString( "ownerKey", ownerKey);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_OWNERTAG)!=0) {
				w.WriteAttributeString( "ownerTag", ownerTag);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_PROVIDERGROUP)!=0) {
				w.WriteAttributeString( "providerGroup", providerGroup);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_REALM)!=0) {
				w.WriteAttributeString( "realm", realm);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&0x2)!=0) {
				// When rn is empty and dn is not, rn is derived by deleting everything up to the
				// last '/' outside square brackets. For example,
				// 'uni/userext/authrealm/defaultauth' gives 'defaultauth', and 'a/b-[x/y]' gives
				// 'b-[x/y]', because the balancing group d fails the match at a '/' inside
				// brackets.
				w.WriteAttributeString( "rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&0x4)!=0) {
				w.WriteAttributeString( "status", status);
			}
			// uid is skipped when xtraProperty holds 'Uid', which LoadFromXml stores when the uid
			// text fails to parse. The extras loop then writes that raw text, so the attribute
			// appears once.
			if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){
			w.WriteAttributeString( "uid", XmlConvert.ToString(uid));
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&0x8)!=0) {
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node.
			bool isEmptyElement=r.IsEmptyElement;

			SetHandle( Acihandle ) ;

			while (r.MoveToNextAttribute()) {

				try {
					switch (r.Name) {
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
						case "name":
							name = r.Value;
							break;
						case "ownerKey":
							ownerKey = r.Value;
							break;
						case "ownerTag":
							ownerTag = r.Value;
							break;
						case "providerGroup":
							providerGroup = r.Value;
							break;
						case "realm":
							realm = r.Value;
							break;
						case "rn":
							// Uses whatever dn has been read so far. If the dn attribute comes
							// after rn, a fresh object has no dn yet and rn keeps the empty text.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// Text outside 0 to 65535, such as '70000', or non-numeric text throws
							// here. The catch then keeps the text under 'Uid'.
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Add throws when the key is already present; the catch then
							// overwrites it, so the last value read wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}
			}

			// if no child node
			if(isEmptyElement){ return; }

			// r.Read first leaves the attribute node. Each child's LoadFromXml is expected to
			// consume through its own end tag, as this method does, so the first EndElement seen
			// here closes this element.
			while (r.Read()) {
				//// end tag
				if (r.NodeType == XmlNodeType.EndElement) { break; }

				//// child node
				if (r.NodeType != XmlNodeType.Element) { continue; }
				AciBase aciObject = ClassFactory.CreateObject(r.Name);
				child.Add(aciObject);
				aciObject.LoadFromXml(r, Acihandle);
			}
		}

    	 public override string MakeRn(){
			return string.Format( "defaultauth");
		}
		/// <summary>
		/// Constant, like MakeRn, so no field affects either value.
		/// </summary>
		public string MakePDn( ) {
			return string.Format( "uni/userext/authrealm");
		}


		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string providerGroup;
		private string realm;
		private ushort uid;
		/// <summary>
		/// Property bits start at 0x10 because 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the
		/// extras in WriteXml. FLD_MASK0 is the OR of all ten bits.
		/// </summary>
		private const uint FLD_MASK0_DESCR=0x10;
		private const uint FLD_MASK0_NAME=0x20;
		private const uint FLD_MASK0_OWNERKEY=0x40;
		private const uint FLD_MASK0_OWNERTAG=0x80;
		private const uint FLD_MASK0_PROVIDERGROUP=0x100;
		private const uint FLD_MASK0_REALM=0x200;
		private const uint FLD_MASK0=0x3ff;
		private static Dictionary<string,int> propertyIndex;
	}


}
