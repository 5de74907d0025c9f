/*
 * Models one managed object whose relative name is "epgToEp-" followed by its name, holding string
 * properties, a 16-bit uid and child objects, and converts it to and from XML. Writable properties
 * go through setters that check the attached regular expression and set a bit in the inherited
 * dirtyMask0. WriteXml reads those bits so that the Dirty option emits only changed attributes.
 * LoadFromXml fills the backing fields straight from an element's attributes, keeps unknown or
 * unparsable ones in xtraProperty, and builds children through ClassFactory. Static
 * AciPropertyMeta and AciMoMeta fields describe each property and the child classes the object may
 * hold.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Text.RegularExpressions;
	using System.Dynamic;
	using System.ComponentModel.DataAnnotations;

	public class DbgacEpgToEp : ManagedObject {
		/// <summary>
		/// LoadFromXml assigns these fields directly, so values read from XML skip the setters'
		/// validation and set no dirty bits; only the property setters record changes.
		/// </summary>
		private string adminSt;
		private string bdEncap;
		private string childAction;
		private string countOnSpine;
		private string ctxEncap;
		private string ctxName;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Held as ushort, so LoadFromXml accepts only 0 to 65535 here; anything else fails
		/// conversion and ends up in xtraProperty instead.
		/// </summary>
		private ushort uid;
		private string useEncap;

		/// <summary>
		/// Each writable or naming property owns one bit of dirtyMask0, starting at 16. WriteXml
		/// tests bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_ADMINST = 16u;
		private const uint FLD_MASK0_DESCR = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_OWNERKEY = 128u;
		private const uint FLD_MASK0_OWNERTAG = 256u;
		/// <summary>
		/// 511 is 1+2+4+...+256, all nine bits, so MarkDirty makes a Dirty write emit dn, rn,
		/// status, the extra properties and every writable property.
		/// </summary>
		private const uint FLD_MASK0 = 511u;

		public DbgacEpgToEp() {
		}

		public DbgacEpgToEp(ManagedObject pMo) {
			// The parent link is set before the object is added to the parent's children. The
			// parameterless constructor leaves the object detached.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

// rw: adminSt
		[RegularExpression(@"^(defaultValue|disabled|enabled)$")]
		public string AdminSt {
			get { return adminSt; }
			// ValidateProperty throws ValidationException for a value that fails the pattern
			// before the bit or the field changes, so a rejected assignment leaves the object as
			// it was; the other setters follow the same order.
			set { Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "AdminSt"});
				 dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value; }
		}
		
// ro: bdEncap
		public string BdEncap {
			get { return bdEncap; }
		}
		
// ro: childAction
		protected internal string ChildAction {
			get { return childAction; }
		}
		
// ro: countOnSpine
		public string CountOnSpine {
			get { return countOnSpine; }
		}
		
// ro: ctxEncap
		public string CtxEncap {
			get { return ctxEncap; }
		}
		
// ro: ctxName
		public string CtxName {
			get { return ctxName; }
		}
		
// rw: descr
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set { Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "Descr"});
				 dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
		}
		
// ro: lcOwn
		public string LcOwn {
			get { return lcOwn; }
		}
		
// ro: modTs
		public string ModTs {
			get { return modTs; }
		}
		
// ro: monPolDn
		public string MonPolDn {
			get { return monPolDn; }
		}
		
// na: name
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return name; }
			// Name feeds MakeRn, but setting it here changes neither dn nor rn.
			set { Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "Name"});
				 dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}
		
// rw: ownerKey
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }
			set { Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "OwnerKey"});
				 dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
		}
		
// rw: ownerTag
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }
			set { Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "OwnerTag"});
				 dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
		}
		
// ro: uid
		public ushort Uid {
			get { return uid; }
		}
		
// ro: useEncap
		public string UseEncap {
			get { return useEncap; }
		}
		
		public void AddChild(ManagedObject mo) {
			// Appends without setting the child's parent, unlike the constructor that takes a
			// parent.
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgacEpgToEp", option);
		}
		
		/// <summary>
		/// All writes every attribute. Dirty writes only attributes whose bit is set. Any other
		/// option writes dn, rn, status, the writable properties and the extras, but not the
		/// read-only ones.
		/// </summary>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object produces no element at all, so its children are
			// not written either.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) w.WriteAttributeString("adminSt", adminSt);
			// Read-only attributes such as this one appear only under All, because the caller
			// cannot set them.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bdEncap", bdEncap);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("countOnSpine", countOnSpine);
			if (option == WriteXmlOption.All) w.WriteAttributeString("ctxEncap", ctxEncap);
			if (option == WriteXmlOption.All) w.WriteAttributeString("ctxName", ctxName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			// When rn is empty, it is derived from dn by deleting everything up to the last slash
			// outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
			// rejects a slash inside them. For example, "uni/tn-a/epgToEp-web" gives
			// "epgToEp-web", and "uni/x/foo-[a/b]" gives "foo-[a/b]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// If an extra property keyed "Uid" exists, which is where LoadFromXml keeps an
			// unparsable uid, that raw text is written by the extras loop instead of the typed
			// value, so the attribute is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option == WriteXmlOption.All) w.WriteAttributeString("useEncap", useEncap);
			// Extra keys are stored with a changed first character and written with
			// Utils.FirstCharLower, so they come back out as XML attribute names.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			
			// Children are written inside this element, with the same option, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read while the reader is still on the element. Once MoveToNextAttribute moves onto
			// an attribute, IsEmptyElement no longer describes the element.
			bool skipRead = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					
						case "adminSt": 
							adminSt = r.Value;
							break;
						
						case "bdEncap": 
							bdEncap = r.Value;
							break;
						
						case "childAction": 
							childAction = r.Value;
							break;
						
						case "countOnSpine": 
							countOnSpine = r.Value;
							break;
						
						case "ctxEncap": 
							ctxEncap = r.Value;
							break;
						
						case "ctxName": 
							ctxName = r.Value;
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
							// The fallback only works if dn was read earlier in the same element.
							// If rn comes first, dn is still unset and the empty value is stored
							// as is.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
						
						case "status": 
							status = r.Value;
							break;
						
						case "uid": 
							// XmlConvert.ToUInt16 throws on text that is not a number or is above
							// 65535. The catch below then keeps the raw text.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "useEncap": 
							useEncap = r.Value;
							break;
						
						default: 
							// Any attribute without a typed field is kept under its name with an
							// upper-cased first character, so WriteXml can write it back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					// Catches parse failures and any error from Add, such as a repeated key. The
					// indexer stores the value, and a later value overwrites an earlier one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no child nodes to read.
			if (skipRead) return;
			while(r.Read()) {
				// The first end tag reached is this element's own, provided each child's
				// LoadFromXml reads through its own end tag, as this method does.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				
				// The element name picks the child class, and the child then reads its own
				// attributes and subtree with the same handle.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn() {
			// For example, a name of "web" gives "epgToEp-web", matching the "epgToEp-{name}"
			// pattern in Meta.
			return string.Format("epgToEp-{0}", name);
		}
		
		public string MakePDn() {
			// Returns the literal text "None", not a parent dn.
			return string.Format("None");
		}
		
		/// <summary>
		/// Lists the same three privileges as Meta, but this array is neither readonly nor the one
		/// Meta uses, so changing it does not change Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin","tenant-connectivity-mgmt","tenant-connectivity-util" };

		/// <summary>
		/// Each AciPropertyMeta pairs a property name with its XML attribute name, type and access
		/// kind, plus either a pattern string or a list of allowed values.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,new[] {@"defaultValue",@"disabled",@"enabled"}, new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta BdEncapMeta = new AciPropertyMeta("BdEncap", "bdEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta CountOnSpineMeta = new AciPropertyMeta("CountOnSpine", "countOnSpine", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new[] {@"defaultValue",@"false",@"no",@"true",@"yes"}, new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta CtxEncapMeta = new AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new[] {@"defaultValue",@"implicit",@"local",@"policy",@"replica",@"resolveOnBehalf"}, new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new[] {@"defaultValue",@"never"}, new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[]{@"0-4294967295"});
		/// <summary>
		/// Name is the only property marked Naming; its value forms the rn through MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[0], new[]{@"0-4294967295"});
		public static readonly AciPropertyMeta UseEncapMeta = new AciPropertyMeta("UseEncap", "useEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new[] {@"bd",@"both",@"ctx",@"defaultValue"}, new[]{@"0-4294967295"});


		/// <summary>
		/// Ties the class name, XML element name and rn pattern to the allowed child class names,
		/// the required privileges and the property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgacEpgToEp", "dbgacEpgToEp", "epgToEp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] {"DbgacFilter", "DbgacFromEpSummary", "DbgacFromEpgSummary", "DbgacRsFromEpg", "DbgacRsToEpForEpgToEp", "DbgacRsToEpIpForEpgToEp", "DbgacToEpSummary", "DbgacToEpgSummary", "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new [] {AdminStMeta, BdEncapMeta, CountOnSpineMeta, CtxEncapMeta, CtxNameMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, UseEncapMeta});
	}
}
