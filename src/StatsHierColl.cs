/*
 * Models a statistics collection object whose rn is coll- followed by its granularity, and moves
 * it to and from statsHierColl XML elements. Five writable properties (adminState, descr,
 * granularity, histRet, name) check each new value against a RegularExpression attribute, then set
 * a bit in dirtyMask0. WriteXml reads that mask under the Dirty option so that only changed
 * attributes are sent. LoadFromXml fills the fields directly from attributes and recursively loads
 * nested elements as children. Any attribute it cannot place or parse is kept as raw text in
 * xtraProperty and written back later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	public class StatsHierColl : ManagedObject {

		#region Metadata

		
		public static string[] AccessPrivilege = new string[] { "admin", "ops" };
		
		public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "inherited" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Granularity has the Naming access type and is the value MakeRn puts into the rn pattern
		/// coll-{granularity}.
		/// </summary>
		public static readonly AciPropertyMeta GranularityMeta = new AciPropertyMeta("Granularity", "granularity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "15min", "1d", "1h", "1mo", "1qtr", "1w", "1year", "5min", "defaultValue" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta HistRetMeta = new AciPropertyMeta("HistRet", "histRet", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "10d", "15min", "1d", "1h", "1mo", "1qtr", "1w", "1year", "2year", "3year", "5min", "defaultValue", "inherited", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Uid is the only property stored as ushort, so its text must parse to 0 through 65535
		/// when loaded.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Its rn pattern coll-{granularity} matches what MakeRn builds. The privilege list repeats
		/// AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StatsHierColl", "statsHierColl", "coll-{granularity}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new String[] {  },new String[] { "admin", "ops"}, new AciPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, GranularityMeta, HistRetMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });

		#endregion

		#region PropertyValue
	
		private string adminState;
		private string childAction;
		private string descr;
		private string granularity;
		private string histRet;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Holds the default 0 until a uid attribute parses successfully.
		/// </summary>
		private ushort uid;


// BlockMask mask
		const uint FLD_MASK0_ADMINSTATE = 0x10, FLD_MASK0_DESCR = 0x20, FLD_MASK0_GRANULARITY = 0x40, FLD_MASK0_HISTRET = 0x80, FLD_MASK0_NAME = 0x100, FLD_MASK0 = 0x1ff;

		#endregion

		#region PropertyAttribute
		
		/// <summary>
		/// Attribute adminState
		/// </summary>
		/// <see cref="AdminStateMeta"/>
		[RegularExpression("^(defaultValue|disabled|enabled|inherited)$")]
		public string AdminState { 
			get { return adminState; }
			set { 
				// ValidateProperty throws a ValidationException before the bit or the field
				// changes, so a rejected value leaves the object as it was.
				// RegularExpressionAttribute treats null and empty strings as valid, so those
				// pass.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState" } );
				// Or-ing in the bit keeps bits already set by other setters. Setting enabled marks
				// 0x10, and a later Dirty write then includes adminState.
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				this.adminState = value;
			}
		}
		protected internal string ChildAction { get { return childAction; } }
		
		/// <summary>
		/// Attribute descr
		/// </summary>
		/// <see cref="DescrMeta"/>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { 
			get { return descr; }
			set { 
				// The pattern allows up to 128 characters from a fixed set of letters, digits,
				// space and punctuation; quotes, angle brackets and apostrophes are among those
				// rejected.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" } );
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		
		/// <summary>
		/// Attribute granularity
		/// </summary>
		/// <see cref="GranularityMeta"/>
		[RegularExpression("^(15min|1d|1h|1mo|1qtr|1w|1year|5min|defaultValue)$")]
		public string Granularity { 
			get { return granularity; }
			set { 
				// Only the nine listed values pass. Changing granularity after MakeRn was used
				// does not update any stored rn.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Granularity" } );
				dirtyMask0 |= FLD_MASK0_GRANULARITY;
				this.granularity = value;
			}
		}
		
		/// <summary>
		/// Attribute histRet
		/// </summary>
		/// <see cref="HistRetMeta"/>
		[RegularExpression("^(10d|15min|1d|1h|1mo|1qtr|1w|1year|2year|3year|5min|defaultValue|inherited|none)$")]
		public string HistRet { 
			get { return histRet; }
			set { 
				// histRet accepts more words than granularity, such as 10d, 2year, inherited and
				// none; 2d would throw.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "HistRet" } );
				dirtyMask0 |= FLD_MASK0_HISTRET;
				this.histRet = value;
			}
		}
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		
		/// <summary>
		/// Attribute name
		/// </summary>
		/// <see cref="NameMeta"/>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
		public string Name { 
			get { return name; }
			set { 
				// Up to 64 letters, digits, dashes, dots, colons or underscores.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" } );
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		public ushort Uid { get { return uid; } }


		#endregion

		#region Constructor
		
		
		public StatsHierColl() {
		}

		public StatsHierColl(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region Static List
		/// <summary>
		/// Maps each of the twelve XML attribute names to its alphabetical position, from
		/// adminState at 0 to uid at 11.
		/// </summary>
		static Dictionary<String, int> attributeIndex = new Dictionary<String, int>() { { "adminState", 0 }, { "childAction", 1 }, { "descr", 2 }, { "dn", 3 }, { "granularity", 4 }, { "histRet", 5 }, { "lcOwn", 6 }, { "modTs", 7 }, { "name", 8 }, { "rn", 9 }, { "status", 10 }, { "uid", 11 }, };
		#endregion

		#region Method
		public override void MarkDirty() {
			// Sets all nine bits, so a Dirty write after this emits every attribute the mask
			// controls, the xtraProperty entries among them.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Add child to current managed object
		/// </summary>
		public void AddChild(ManagedObject mo) {child.Add((AciBase)mo);}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {WriteXml(w, "statsHierColl", option);}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object returns without opening an element, so its children are
			// not written either.
			if (option == WriteXmlOption.Dirty && !IsDirty()) //return when not dirty
				return;
			w.WriteStartElement(localName);
			// Writable attributes are written under every option except Dirty, and under Dirty
			// only when their bit is set. childAction, lcOwn and modTs appear only under All.
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE)))
				w.WriteAttributeString("adminState", adminState);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("childAction", childAction);
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & FLD_MASK0_DESCR)))
				w.WriteAttributeString("descr", descr);
			// dn, rn and status use the low bits 0x1, 0x2 and 0x4, which no setter in this class
			// sets; MarkDirty sets them all at once.
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & 0x1)))
				w.WriteAttributeString("dn", dn);
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & FLD_MASK0_GRANULARITY)))
				w.WriteAttributeString("granularity", granularity);
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & FLD_MASK0_HISTRET)))
				w.WriteAttributeString("histRet", histRet);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (WriteXmlOption.All == option)
				w.WriteAttributeString("modTs", modTs);
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & FLD_MASK0_NAME)))
				w.WriteAttributeString("name", name);
			// An empty rn with a set dn is rebuilt from dn. The bracket-counting regex removes
			// everything through the last slash that is outside square brackets, so
			// uni/x/coll-15min gives coll-15min.
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & 0x2)))
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if ((WriteXmlOption.Dirty != option) || (option == WriteXmlOption.Dirty && 0 != (dirtyMask0 & 0x4)))
				w.WriteAttributeString("status", status);
			// When a uid value failed to parse, its raw text sits in xtraProperty under Uid.
			// Skipping the typed field then keeps the default 0 from being written next to it.
			if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// Writes every xtraProperty entry back out as an attribute, either for any option
			// other than Dirty or when bit 0x8 is set.
			if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 0x8))
				foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Load XML attributes and set in object, and load child XML elements and handover to child managed objects
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the reader moves onto attributes, since IsEmptyElement only answers
			// for the element node.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						// Assignments skip the validating setters, so loaded values set no dirty
						// bits and are not pattern-checked. A blank rn is derived only from a dn
						// read earlier in the attribute order or set beforehand. If uid text is
						// not a number or is over 65535, the catch below keeps it as a string.
						case "adminState": this.adminState = r.Value; break;						case "childAction": this.childAction = r.Value; break;						case "descr": this.descr = r.Value; break;						case "dn": this.dn = r.Value; break;						case "granularity": this.granularity = r.Value; break;						case "histRet": this.histRet = r.Value; break;						case "lcOwn": this.lcOwn = r.Value; break;						case "modTs": this.modTs = r.Value; break;						case "name": this.name = r.Value; break;						case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;						case "status": this.status = r.Value; break;						case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;
						// An attribute this class does not know is stored with its name run
						// through Utils.FirstCharUpper. A repeated one makes Add throw, and the
						// catch then overwrites the entry with the newest value.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			if (empty)
				return;
			// Loops until this element's end tag. Each child element is created by name, added to
			// child, and then reads its own subtree, which leaves the reader ready for the next
			// sibling.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase ba = ClassFactory.CreateObject(r.Name);
				this.child.Add(ba);
				ba.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the rn from granularity, so 15min gives coll-15min; a null granularity gives
		/// coll-.
		/// </summary>
		public override string MakeRn() {return string.Format("coll-{0}", granularity);}
		public string MakePDn() { 
// Returns None every time, since the format string has no placeholders.
return string.Format("None"); 
}

		#endregion



	}

}
