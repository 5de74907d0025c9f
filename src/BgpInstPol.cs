/*
 * Represents one bgpInstPol object as a ManagedObject with typed fields, static metadata and XML
 * read and write. LoadFromXml fills the fields from attributes. Unknown or unparsable attributes
 * go to xtraProperty, and each child element becomes an object built by ClassFactory. The writable
 * setters validate their value and then set a bit in dirtyMask0. In Dirty mode WriteXml reads
 * those bits to emit only the changed attributes. MakeRn builds the rn from the name field, and
 * MakePDn returns a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class BgpInstPol : ManagedObject {
		#region Constructors

		public BgpInstPol() : base() {
		}

		/// <summary>
		/// pMo must not be null, because it is dereferenced to call AddManagedObject. The parent
		/// link is set first, and then the object registers itself with pMo.
		/// </summary>
		public BgpInstPol(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		public static string[] AccessPrivilege = new string[] {
			"admin",
			"fabric-protocol-l3"
		};

		/// <summary>
		/// Each AciPropertyMeta pairs a property name with its XML attribute name, type, version
		/// and access kind. It also holds two optional uint bounds, an unanchored pattern, allowed
		/// named values and ranges. The Descr setter checks its RegularExpression attribute, not
		/// this string, so a pattern change must be made in both places.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		 		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue",
			"never"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Name is the only Naming property, and its value fills the {name} part of the rn template
		/// in Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Uid is the only non-string field. LoadFromXml parses it with XmlConvert.ToUInt16, and
		/// WriteXml formats it back with XmlConvert.ToString.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciMoMeta Meta = new AciMoMeta("BgpInstPol", "bgpInstPol", "bgpInstP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
			"BgpAsP",
			"BgpRRP",
			"BgpRtPodPGrpBGPRRP",
			"FaultCounts",
			"FaultDelegate",
			"HealthInst"
		}, new string[] {
			"admin",
			"fabric-protocol-l3"
		}, new AciPropertyMeta[] {
			DescrMeta,
			DnMeta,
			LcOwnMeta,
			ModTsMeta,
			MonPolDnMeta,
			NameMeta,
			OwnerKeyMeta,
			OwnerTagMeta,
			RnMeta,
			StatusMeta,
			UidMeta
		});
		
		#region Managed field Accessors

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return this.descr;
			}
			set {
				// ValidateProperty throws a ValidationException on a value outside the pattern.
				// This happens before the dirty bit or the field changes, so a rejected value
				// leaves the object as it was.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Descr"});
				this.dirtyMask0 |= FLD_MASK0_DESCR;  
				this.descr = value;
			}
		}
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public string MonPolDn {
			get {
				return this.monPolDn;
			}
		}
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
				return this.name;
			}
			set {
				// Name feeds MakeRn. For example, "bgp inst" is rejected because a space is
				// outside the allowed characters.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"});
				this.dirtyMask0 |= FLD_MASK0_NAME;  
				this.name = value;
			}
		}
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return this.ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="OwnerKey"});
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;  
				this.ownerKey = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return this.ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="OwnerTag"});
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;  
				this.ownerTag = value;
			}
		}
		public ushort Uid {
			get {
				return this.uid;
			}
		}

		#endregion

		#region Property Values

		/// <summary>
		/// Bits 0x10 to 0x80 mark the four writable fields. WriteXml also tests 0x1, 0x2, 0x4 and
		/// 0x8 for dn, rn, status and the extra properties, and FLD_MASK0 is all eight bits
		/// together.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10u;
		private const uint FLD_MASK0_NAME = 0x20u;
		private const uint FLD_MASK0_OWNERKEY = 0x40u;
		private const uint FLD_MASK0_OWNERTAG = 0x80u;
		private const uint FLD_MASK0 = 0xffu;

		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;

		#endregion

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// After MarkDirty, a Dirty write emits every mask-gated attribute. Even then it writes
		/// none of childAction, lcOwn, modTs, monPolDn or uid, because those are written only under
		/// All.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"bgpInstPol",option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object in Dirty mode writes nothing, not even its children.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction",this.childAction);
			}
			// An attribute gated this way is written under any option other than Dirty, and under
			// Dirty only when its bit is set.
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr",this.descr);
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x1u) != 0) {
				w.WriteAttributeString("dn",this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn",this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs",this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn",this.monPolDn);
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name",this.name);
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey",this.ownerKey);
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag",this.ownerTag);
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x2u) != 0) {
				// With rn empty and dn set, the rn comes from dn. The balancing groups skip
				// slashes inside square brackets, and the greedy match runs to the last top-level
				// slash. So "uni/fabric/bgpInstP-default" gives "bgpInstP-default", and
				// "a/b-[x/y]" gives "b-[x/y]".
				w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x4u) != 0) {
				w.WriteAttributeString("status",this.status);
			}
			// This is skipped when xtraProperty holds a Uid key, which happens after a failed uid
			// parse. That way the loop below is the only writer of that attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid",System.Xml.XmlConvert.ToString(this.uid));
			}
			if(WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x8u) != 0) {
				foreach(string key in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			this.childWriteXml(w,option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement is read here because once MoveToNextAttribute moves the reader onto
			// attribute nodes, it no longer reports the element's state.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Fields are assigned directly, bypassing the setters, so loading sets no dirty bits
			// and runs no pattern check.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": {
							this.childAction = r.Value;
							break;
						}
						case "descr": {
							this.descr = r.Value;
							break;
						}
						case "dn": {
							this.dn = r.Value;
							break;
						}
						case "lcOwn": {
							this.lcOwn = r.Value;
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "monPolDn": {
							this.monPolDn = r.Value;
							break;
						}
						case "name": {
							this.name = r.Value;
							break;
						}
						case "ownerKey": {
							this.ownerKey = r.Value;
							break;
						}
						case "ownerTag": {
							this.ownerTag = r.Value;
							break;
						}
						case "rn": {
							// An empty rn is rebuilt from dn as in WriteXml, but only if dn
							// appeared earlier among the attributes; otherwise rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						}
						case "status": {
							this.status = r.Value;
							break;
						}
						case "uid": {
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						}
						// If xtraProperty already holds the key, for instance from an earlier load
						// into this object, Add throws and the catch overwrites the value.
						default: {
							// Any unknown attribute is kept under its name with the first letter
							// uppercased.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
						}
					}
				}
					catch (Exception ex) {
					// If a value fails to parse, such as a uid outside 0 to 65535, it is kept as a
					// string in xtraProperty instead.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
		
			if (isEmptyElement) {
				return ;
			}
			
			// Each child element is created by ClassFactory from its name and added to child
			// before it reads its own subtree. Text and whitespace nodes are skipped. The loop
			// returns on this element's end tag and leaves the reader there.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return ;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
		
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Name "default" gives "bgpInstP-default", and a null name gives "bgpInstP-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("bgpInstP-{0}",this.name);
		}

		/// <summary>
		/// This always returns "uni/fabric", whatever the fields hold.
		/// </summary>
		public string MakePDn() {
			return string.Format("uni/fabric");
		}
	}
}
