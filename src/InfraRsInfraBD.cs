/*
 * Models one relation object to a bridge-domain target, read from one XML element by LoadFromXml
 * and written back by WriteXml, where only the target name can be set by callers. Loading fills
 * fields from known attributes, stores unknown or failing ones in xtraProperty and creates
 * children through ClassFactory, which are written after the attributes via childWriteXml.
 * dirtyMask0 holds five bits, 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes and 0x10 the name,
 * and a Dirty write includes only attributes whose bit is set. Here the mask changes only through
 * the name setter and MarkDirty.
 */
namespace Calranex.Aci {
	public class InfraRsInfraBD: ManagedObject {
		/// <summary>
		/// Filled from XML attributes; tnFvBDName is the only one a caller can also assign, through
		/// TnFvBDName.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnFvBDName;
		private ushort uid;
		/// <summary>
		/// ORed in by the TnFvBDName setter, and included in FLD_MASK0 so MarkDirty covers it.
		/// </summary>
		private const uint FLD_MASK0_TNFVBDNAME = 0x10;
		private const uint FLD_MASK0 = 0x1f;

		public InfraRsInfraBD() {}
		/// <summary>
		/// Sets this object's parent, then adds the object to pMo, so both sides refer to each
		/// other.
		/// </summary>
		public InfraRsInfraBD(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets all five bits at once, so a following Dirty write repeats dn, rn, status, the extra
		/// attributes and the name.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction;}
		}

		/// <summary>
		/// forceResolve
		/// </summary>
		public string ForceResolve {
			get { return forceResolve;}
		}
		/// <summary>
		/// lcOwn
		/// </summary>
		public string LcOwn {
			get { return lcOwn;}
		}
		/// <summary>
		/// modTs
		/// </summary>
		public string ModTs {
			get { return modTs;}
		}
		/// <summary>
		/// monPolDn
		/// </summary>
		public string MonPolDn {
			get { return monPolDn;}
		}
		/// <summary>
		/// rType
		/// </summary>
		public string RType {
			get { return rType;}
		}
		/// <summary>
		/// state
		/// </summary>
		public string State {
			get { return state;}
		}
		/// <summary>
		/// stateQual
		/// </summary>
		public string StateQual {
			get { return stateQual;}
		}
		/// <summary>
		/// tCl
		/// </summary>
		public string TCl {
			get { return tCl;}
		}
		/// <summary>
		/// tContextDn
		/// </summary>
		public string TContextDn {
			get { return tContextDn;}
		}
		/// <summary>
		/// tDn
		/// </summary>
		public string TDn {
			get { return tDn;}
		}
		/// <summary>
		/// tRn
		/// </summary>
		public string TRn {
			get { return tRn;}
		}
		/// <summary>
		/// tType
		/// </summary>
		public string TType {
			get { return tType;}
		}
		/// <summary>
		/// tnFvBDName
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\._a-zA-Z0-9]{0,64}$")]
		public string TnFvBDName {
			get { return tnFvBDName;}
			// The pattern is checked before dirtyMask0 and the field change, so a rejected value
			// throws ValidationException with no side effect; "bd_1" passes, while "bd:1" fails
			// because ':' is not in this character class. Null passes RegularExpressionAttribute
			// and marks the name dirty.
			set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "TnFvBDName"});
				dirtyMask0 |= FLD_MASK0_TNFVBDNAME;
				tnFvBDName = value; }
		}
		/// <summary>
		/// uid
		/// </summary>
		public ushort Uid {
			get { return uid;}
		}
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "infraRsInfraBD", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 	{
			// An object with no dirty bits writes no element at all during a Dirty write, so its
			// children are left out too.
			if (option==WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// option == All marks attributes written only in full output; option != Dirty marks
			// those written in every mode, or in Dirty mode only under their bit.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", rType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
				// With rn empty and dn set, the written rn is dn minus its longest prefix ending
				// at a '/' at bracket depth zero, tracked by the balancing group d. "a/b-[c/d]/e"
				// yields "e"; "a/b-[c/d]" yields "b-[c/d]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tContextDn", tContextDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tRn", tRn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", tType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFVBDNAME) != 0) {
				w.WriteAttributeString("tnFvBDName", tnFvBDName);
			}
			// Left out when xtraProperty has a Uid entry from a failed parse, since the
			// extra-attribute loop below writes that same name.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
				foreach (string c in xtraProperty.Keys)	{
					w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
				}
			}
			// Written after all attributes, because XmlWriter rejects attributes once child
			// content has begun.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Must be read while still on the element; after MoveToNextAttribute it would report
			// false.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Document order matters: rn can fall back to a dn value only if dn appeared before
			// it.
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
					case "childAction" :
						childAction = r.Value;
						break;
					case "dn" :
						dn = r.Value;
						break;
					case "forceResolve" :
						forceResolve = r.Value;
						break;
					case "lcOwn" :
						lcOwn = r.Value;
						break;
					case "modTs" :
						modTs = r.Value;
						break;
					case "monPolDn" :
						monPolDn = r.Value;
						break;
					case "rType" :
						rType = r.Value;
						break;
					case "rn" :
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state" :
						state = r.Value;
						break;
					case "stateQual" :
						stateQual = r.Value;
						break;
					case "status" :
						status = r.Value;
						break;
					case "tCl" :
						tCl = r.Value;
						break;
					case "tContextDn" :
						tContextDn = r.Value;
						break;
					case "tDn" :
						tDn = r.Value;
						break;
					case "tRn" :
						tRn = r.Value;
						break;
					case "tType" :
						tType = r.Value;
						break;
					case "tnFvBDName" :
						tnFvBDName = r.Value;
						break;
					case "uid" :
						// An empty string, "-1" or a value above 65535 throws here, so the raw
						// text goes to xtraProperty["Uid"] and uid stays as it was.
						uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					default :
						// Unknown names are stored with their first character passed through
						// Utils.FirstCharUpper; when Add throws, the catch replaces the existing
						// entry.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch{
					// Catches anything thrown above, so a failing attribute is stored as text and
					// loading goes on with the next one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (c) {
				return;
			}
			// Stops at the first end tag and ignores text and other non-element nodes; each
			// element is built from its tag name, added to child, then loads its subtree from the
			// same reader.
			while (r.Read()){
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				AciBase child00 = ClassFactory.CreateObject(r.Name); child.Add(child00);
				child00.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Always yields the literal "None".
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		/// <summary>
		/// The same three privilege names are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
		/// <summary>
		/// Property metadata; StatusMeta and TnFvBDNameMeta are the ReadWrite entries, matching the
		/// attributes a Dirty write can carry besides dn, rn and extras.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvBD", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Same character class as the validation attribute on TnFvBDName, which allows no ':'.
		/// </summary>
		public static readonly AciPropertyMeta TnFvBDNameMeta = new AciPropertyMeta("TnFvBDName", "tnFvBDName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\._a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Its element name equals the one used by the one-argument WriteXml and it gathers every
		/// property meta declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsInfraBD", "infraRsInfraBD", "rsinfraBD", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFvBDNameMeta, UidMeta });
	}
}
