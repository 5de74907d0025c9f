/*
 * Models a named security domain under the user-extension container and maps its attributes
 * between XML and typed fields. Writable setters validate through data-annotation attributes and
 * set a bit in dirtyMask0, which WriteXml's Dirty option uses to choose attributes. LoadFromXml
 * fills fields directly, keeps unrecognised or unparseable attributes in xtraProperty and builds
 * children from nested elements. The name both identifies the object and forms its rn through
 * MakeRn.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;



using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class AaaDomain : ManagedObject
	{

		public AaaDomain() :base(){ }
		/// <summary>
		/// Records pMo as the parent and registers this object with it; pMo must be non-null,
		/// because AddManagedObject is called on it.
		/// </summary>
		public AaaDomain(ManagedObject pMo) :base(){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public static string[] AccessPrivilege={
			"aaa",
			"admin",
		};

		/// <summary>
		/// FLD_MASK0 here is 0xff, covering the dn, rn, status and extras bits plus the four
		/// property bits. After this call, a Dirty write emits every gated attribute.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get {
				return childAction;
			}
		}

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
		/// <summary>
		/// Marked as the naming property, because MakeRn builds the rn from name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			"[a-zA-Z][a-zA-Z0-9_.-]{0,31}",
			new string[]{
				
			},
			new string[]{
				"0-4294967295",
			}
		);

		/// <summary>
		/// Must start with a letter, followed by up to 31 of letters, digits, '_', '.' or '-', so 1
		/// to 32 characters. 'ops-1' passes, '1ops' throws, and a 33-character name throws.
		/// </summary>
		[RegularExpression ("^[a-zA-Z][a-zA-Z0-9_.-]{0,31}$")]
		public string Name {
			get {
				return name;
			}
			set {
				// A rejected value throws before the dirty bit or the field changes. Null passes
				// validation, but MakeRn then yields 'domain-'.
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
		/// The rn pattern 'domain-{name}' matches MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"AaaDomain",
			"aaaDomain",
			"domain-{name}",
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
				RnMeta,
				StatusMeta,
				UidMeta,
			}
		);

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){
			WriteXml(w,"aaaDomain", option);
		}

		/// <summary>
		/// Under Dirty, nothing is written when IsDirty() is false. Options other than All omit
		/// childAction, lcOwn, modTs and uid, and the remaining attributes depend on their dirty
		/// bits only under Dirty.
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
			// Only MarkDirty sets the 0x1, 0x2, 0x4 and 0x8 bits in this class, so under Dirty dn,
			// rn, status and the extras follow a MarkDirty call.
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
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&0x2)!=0) {
				// An empty rn with a dn present is derived by removing everything up to the last
				// '/' outside brackets. For example, 'uni/userext/domain-ops' gives 'domain-ops'.
				w.WriteAttributeString( "rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0&0x4)!=0) {
				w.WriteAttributeString( "status", status);
			}
			// When xtraProperty holds 'Uid', the raw text is written by the extras loop instead,
			// avoiding a duplicate attribute.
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

		/// <summary>
		/// No validation or dirty bits are applied here, so a loaded object is not dirty from its
		/// attributes alone.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, since IsEmptyElement is false on an attribute
			// node.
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
						case "rn":
							// Depends on dn having been read earlier in the same element;
							// otherwise the empty text is kept.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// Text that is non-numeric or above 65535 throws, and the catch stores
							// it under 'Uid'.
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// A repeated key makes Add throw; the catch overwrites it, so the last
							// value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}
			}

			// if no child node
			if(isEmptyElement){ return; }

			// The loop breaks at the first EndElement, relying on each child's LoadFromXml to
			// consume through its own end tag.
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

    	 /// <summary>
    	 /// For example, name 'ops' gives 'domain-ops', and a null name gives 'domain-'.
    	 /// </summary>
    	 public override string MakeRn(){
			return string.Format( "domain-{0}", name);
		}
		public string MakePDn( ) {
			return string.Format( "uni/userext");
		}


		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;
		/// <summary>
		/// Property bits start at 0x10, above the dn, rn, status and extras bits. 0xff is the OR of
		/// all eight bits.
		/// </summary>
		private const uint FLD_MASK0_DESCR=0x10;
		private const uint FLD_MASK0_NAME=0x20;
		private const uint FLD_MASK0_OWNERKEY=0x40;
		private const uint FLD_MASK0_OWNERTAG=0x80;
		private const uint FLD_MASK0=0xff;
		private static Dictionary<string,int> propertyIndex;
	}


}
