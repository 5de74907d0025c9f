/*
 * Models one relation object that LoadFromXml fills from a single XML element and WriteXml writes
 * back, with the target policy name as its only caller-settable field. Loading copies known
 * attributes into fields, puts unknown or unparsable ones into xtraProperty, and builds child
 * objects through ClassFactory; those children are written after the attributes through
 * childWriteXml. dirtyMask0 decides what a Dirty write carries: 0x1 dn, 0x2 rn, 0x4 status, 0x8
 * the extra attributes and 0x10 the name. In this class only the name setter and MarkDirty change
 * that mask.
 */
namespace Calranex.Aci {
	public class InfraRsHIfPol : ManagedObject {
		/// <summary>
		/// Backing fields set by LoadFromXml; tnFabricHIfPolName alone also has a public setter, so
		/// the rest hold what was last read.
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
		private string tnFabricHIfPolName;
		private ushort uid;
		/// <summary>
		/// The name setter ORs this bit into dirtyMask0; it lies inside FLD_MASK0, so MarkDirty
		/// sets it too.
		/// </summary>
		private const uint FLD_MASK0_TNFABRICHIFPOLNAME = 0x10;
		private const uint FLD_MASK0 = 0x1f;
		
		public InfraRsHIfPol() {}
		/// <summary>
		/// Links both ways: the parent reference on this object first, then this object in pMo's
		/// collection.
		/// </summary>
		public InfraRsHIfPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns instead of ORing, so the next Dirty write emits dn, rn, status, the extra
		/// attributes and the name even if none changed.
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
		/// tnFabricHIfPolName
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnFabricHIfPolName {
			get { return tnFabricHIfPolName;}
			// Validation runs before the mask and the field change, so a value failing the pattern
			// throws ValidationException and leaves both untouched; "pol:1" passes, while a
			// 65-character name fails the {0,64} bound. A null value passes
			// RegularExpressionAttribute and still marks the name dirty.
			set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "TnFabricHIfPolName"});
				dirtyMask0 |= FLD_MASK0_TNFABRICHIFPOLNAME;
				tnFabricHIfPolName = value; }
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
			WriteXml(w, "infraRsHIfPol", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 	{
			// In Dirty mode an unchanged object writes nothing, not even an empty element or its
			// children.
			if (option==WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Attributes under option == All appear only in full output; those under option !=
			// Dirty appear in every other mode, and in Dirty mode only when their dirtyMask0 bit
			// is set.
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
				// An empty rn is replaced by the last segment of dn: the balancing group counts [
				// and ], and the match strips the longest prefix ending in a '/' outside brackets.
				// "uni/p-[x/y]/q" gives "q"; "uni/p-[x/y]" gives "p-[x/y]", because the slash
				// inside brackets is skipped.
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFABRICHIFPOLNAME) != 0) {
				w.WriteAttributeString("tnFabricHIfPolName", tnFabricHIfPolName);
			}
			// Skipped when LoadFromXml stored an unparsable uid under the Uid key; that text is
			// then written by the loop below, so uid never appears twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
				foreach (string c in xtraProperty.Keys)	{
					w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
				}
			}
			// Children come after every attribute, since XmlWriter accepts no attributes once
			// element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Saved before moving onto the attributes, because IsEmptyElement reports false on an
			// attribute node; it decides whether child elements follow.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes arrive in document order, so the rn case can derive its value only from a
			// dn read earlier in this element.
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
					case "tnFabricHIfPolName" :
						tnFabricHIfPolName = r.Value;
						break;
					case "uid" :
						// Text that is not a number or lies outside 0..65535, such as "70000",
						// throws; the catch keeps it as xtraProperty["Uid"] and uid keeps its
						// previous value.
						uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					default :
						// The key is the name passed through Utils.FirstCharUpper, paired with
						// FirstCharLower when writing; if Add throws, the catch overwrites the
						// entry instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch{
					// Any exception from the switch ends here, so one bad attribute never stops
					// the load, and the last value for a name wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (c) {
				return;
			}
			// Runs until the first end tag, skipping text and other non-element nodes; each child
			// element becomes an object chosen by its tag name, is added before loading, then
			// reads its own subtree from the shared reader.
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
		/// Returns the fixed text "None", whatever dn or the parent holds.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
		/// <summary>
		/// Per-attribute metadata; only StatusMeta and TnFabricHIfPolNameMeta are ReadWrite, the
		/// two changeable attributes that a Dirty write carries besides dn, rn and the extras.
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
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricHIfPol", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TnFabricHIfPolNameMeta = new AciPropertyMeta("TnFabricHIfPolName", "tnFabricHIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Its element name matches the one used by the one-argument WriteXml, and it gathers every
		/// property meta declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsHIfPol", "infraRsHIfPol", "rshIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFabricHIfPolNameMeta, UidMeta });
	}
}
