/*
 * Models one tech-support data object that round-trips through XML. LoadFromXml fills typed fields
 * from attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child
 * objects through ClassFactory; WriteXml emits them again. Only Feature and Name can be set, and
 * their setters validate against the attached patterns and set bits in dirtyMask0, which WriteXml
 * reads under WriteXmlOption.Dirty to emit just the changed attributes. MakeRn and MakePDn place
 * the object at "tsd-" plus its feature under the fixed parent "uni/fabric/tscont".
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Text.RegularExpressions; 
	using System.ComponentModel.DataAnnotations;

	public class DbgexpTechSupData : ManagedObject
	{
		private string childAction;
		private string feature;
		private string lcOwn;
		private string modTs;
		private string name;
		private ushort uid;

		/// <summary>
		/// Sets all six bits of FLD_MASK0 (dn 0x1, rn 0x2, status 0x4, extra properties 0x8,
		/// feature 0x10, name 0x20), so a Dirty write emits every maskable attribute.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public DbgexpTechSupData() : base() {
		}
		/// <summary>
		/// Links both ways: records pMo as the parent, then adds this object to pMo's managed
		/// objects.
		/// </summary>
		public DbgexpTechSupData(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		[RegularExpression(@"^((policy|vmm|bootmgr|faults-events|debugger|idmgr|topology|stats|services|defaultValue|system),){0,10}(policy|vmm|bootmgr|faults-events|debugger|idmgr|topology|stats|services|defaultValue|system){0,1}$")]
		public string Feature {
			get {
				return this.feature;
			}
			set {
				// ValidateProperty throws a ValidationException on a pattern mismatch before the
				// mask or the field changes, so a rejected value leaves both untouched. The
				// pattern accepts up to eleven comma-separated names from the list, e.g.
				// "policy,vmm" or even "policy,", and a null or empty value passes because
				// RegularExpressionAttribute does not check those.
				Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "Feature"});
				dirtyMask0 |= FLD_MASK0_FEATURE;
				this.feature = value;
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
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return this.name;
			}
			set {
				// Validation comes first, as for Feature; the pattern allows 0 to 64 letters,
				// digits, '-', '.', ':' or '_', so a 65-character name throws and nothing is
				// stored.
				Validator.ValidateProperty(value, new ValidationContext(this) {MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		public ushort Uid {
			get {
				return this.uid;
			}
		}

		
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "dbgexpTechSupData", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty a clean object writes nothing, not even its children. Lines guarded by
			// "option != Dirty" write for every other option and for Dirty only when their mask
			// bit is set; lines guarded by "== All" never write in a Dirty pass.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x1u) != 0u) w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_FEATURE) != 0u) w.WriteAttributeString("feature", this.feature);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_NAME) != 0u) w.WriteAttributeString("name", this.name);
			// When rn is empty but dn is set, rn is derived by stripping dn up to its last '/'
			// outside square brackets; the balancing groups track bracket depth so a '/' inside
			// [..] is kept, e.g. "uni/fabric/tscont/tsd-policy" gives "tsd-policy".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x2u) != 0u) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x4u) != 0u) w.WriteAttributeString("status", this.status);
			// If xtraProperty holds a "Uid" entry, the typed uid is skipped and the loop below
			// writes that entry instead, so uid is not emitted twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x8u) != 0u) foreach (string attr in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(attr), xtraProperty[attr]);
			this.childWriteXml(w, option);
			w.WriteEndElement();;
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			Boolean is_empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			
			// Attributes
			while (r.MoveToNextAttribute()) {
				// Any throw in the switch, such as a uid of "70000" overflowing ushort in
				// XmlConvert.ToUInt16, is caught and the raw value is kept in xtraProperty through
				// the indexer, which sets the key rather than adding it.
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "feature": feature = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "name": name = r.Value; break;
						// Same derivation as in WriteXml, but it reads this.dn as it stands now,
						// so it only works when dn came earlier in the attribute order.
						case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if (is_empty) return;
			
			// Child handling
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) {
				   continue;
				}
				AciBase _Child = ClassFactory.CreateObject(r.Name);
				child.Add(_Child);
				_Child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Matches the "tsd-{feature}" pattern in Meta; a null feature yields "tsd-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("tsd-{0}",this.feature);
		}
		
		/// <summary>
		/// Fixed parent dn; it equals DbgexpTechSupDataCont's parent "uni/fabric" joined with that
		/// class's rn "tscont".
		/// </summary>
		public string MakePDn() {
			return string.Format("uni/fabric/tscont");
		}

		public static string[] AccessPrivilege = {"admin"};
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FeatureMeta = new AciPropertyMeta("Feature", "feature", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"((policy|vmm|bootmgr|faults-events|debugger|idmgr|topology|stats|services|defaultValue|system),){0,10}(policy|vmm|bootmgr|faults-events|debugger|idmgr|topology|stats|services|defaultValue|system){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpTechSupData",  "dbgexpTechSupData", "tsd-{feature}", 
			_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
			new string[] {"DbgexpTechSupCollect"}, 
			new string[] {"admin"},
			new AciPropertyMeta[] {DnMeta, FeatureMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
			
		/// <summary>
		/// Covers bits 0x1 through 0x20; feature and name take the two highest, and the lower four
		/// are the dn, rn, status and extra-property bits tested in WriteXml.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x3fu;

		private const UInt32 FLD_MASK0_FEATURE = 0x10u;
		private const UInt32 FLD_MASK0_NAME = 0x20u;
	}
}
