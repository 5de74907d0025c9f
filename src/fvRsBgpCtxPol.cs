/*
 * Turns an fvRsBgpCtxPol XML element into an object and back. LoadFromXml fills the private fields
 * from attributes, keeps unknown or unparsable ones in xtraProperty, and builds child objects
 * through ClassFactory. WriteXml emits these values again. dirtyMask0 links the two: the
 * TnBgpCtxPolName setter and MarkDirty set bits, and a WriteXmlOption.Dirty write emits only the
 * attributes whose bits are set. Static AciPropertyMeta fields describe each attribute, and Meta
 * gathers them with the element name, the rn "rsbgpCtxPol" and the privilege list.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Text.RegularExpressions;
using System.Xml;

	public class FvRsBgpCtxPol : ManagedObject {
		public FvRsBgpCtxPol() {
		}
		/// <summary>
		/// Links the two objects both ways: it records pMo as the parent and registers this object
		/// with pMo, so pMo must not be null.
		/// </summary>
		public FvRsBgpCtxPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// This method marks the mo as dirty. Should be provided for MO classes (that track modification of attributes) if it supports dirty
		/// </summary>
		public override void MarkDirty() {
			// Assigns rather than ORs, so all five tracked bits become set (dn 0x1, rn 0x2, status
			// 0x4, extra properties 0x8, tnBgpCtxPolName 0x10). A later Dirty write then emits
			// every one of those attributes.
			dirtyMask0 = FLD_MASK0;
			}
		
		
		/// <summary>
		/// Only LoadFromXml assigns these fields, except tnBgpCtxPolName, which also has a
		/// validating setter. A field whose attribute is absent from the XML stays null.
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
		private string tnBgpCtxPolName;
		/// <summary>
		/// Filled by XmlConvert.ToUInt16, so it holds 0 to 65535; text outside that range, or text
		/// that is not a number, never reaches this field and it keeps its current value.
		/// </summary>
		private ushort uid;
		
		protected internal string ChildAction { 
			get {return childAction; }
		}
		
		public string ForceResolve { 
			get { return forceResolve; }
		}
		
		public string LcOwn { 
			get { return lcOwn; }
		}
		
		public string ModTs { 
			get { return modTs; }
		}
		
		public string MonPolDn { 
			get { return monPolDn; }
		}
		
		public string RType { 
			get { return rType; }
		}
		
		public string State { 
			get { return state; }
		}
		
		public string StateQual { 
			get { return stateQual; }
		}
		
		public string TCl { 
			get { return tCl; }
		}
		
		public string TContextDn { 
			get { return tContextDn; }
		}
		
		public string TDn { 
			get { return tDn; }
		}
		
		public string TRn { 
			get { return tRn; }
		}
		
		public string TType { 
			get { return tType; }
		}
		
		/// <summary>
		/// The same pattern, without anchors, appears in TnBgpCtxPolNameMeta, so change both
		/// together. For example, "bgp-pol_1" passes, while a name containing a space or longer
		/// than 64 characters fails.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnBgpCtxPolName { 
			get { return tnBgpCtxPolName; } 
			set { 
				// Throws ValidationException before any state changes, so a rejected value leaves
				// both the field and dirtyMask0 untouched. Null and empty strings pass, because
				// RegularExpressionAttribute accepts them.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty((object)value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "TnBgpCtxPolName"});
				// 0x10 equals FLD_MASK0_TNBGPCTXPOLNAME, so a Dirty write includes this attribute
				// after any assignment, even one that repeats the current value.
				dirtyMask0 |= (uint)0x10; tnBgpCtxPolName = value; 
			}
		}
		
		public ushort Uid { 
			get { return uid; }
		}
		
		/// <summary>
		/// WriteXml tests this bit for tnBgpCtxPolName, and it must equal the literal the setter
		/// ORs in.
		/// </summary>
		private const uint FLD_MASK0_TNBGPCTXPOLNAME = (uint)0x10;
		
		/// <summary>
		/// The union of the five bits WriteXml tests (0x1 through 0x10); a newly tracked attribute
		/// needs its bit added here so that MarkDirty covers it.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x1f;
		
		
		/// <summary>
		/// Only appends to the child list; unlike the parent-taking constructor, it neither records
		/// a parent for mo nor calls AddManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			 WriteXml(w, "fvRsBgpCtxPol", option);
			}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			
			// When IsDirty() is false, a Dirty write produces nothing, not even an empty element,
			// and the children are not visited.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
				}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
				}
			// Attributes gated on option != Dirty are written for every other option, and in Dirty
			// mode only when their bit is set. Attributes gated on option == All appear only in a
			// full write.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1) != 0) {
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x2) != 0) {
				// An empty rn with a known dn writes the last dn segment at bracket depth zero.
				// The greedy, bracket-balancing pattern strips everything up to the final '/' that
				// lies outside brackets, so "uni/a/b/rsbgpCtxPol" gives "rsbgpCtxPol".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", state);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", stateQual);
				}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x4) != 0) {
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNBGPCTXPOLNAME) != 0) {
				w.WriteAttributeString("tnBgpCtxPolName", tnBgpCtxPolName);
				}
			// Skipped when xtraProperty already holds a "Uid" entry, so uid is not emitted both
			// from the field and from the loop below.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
				}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x8) != 0) {
				// Writes every extra property, lowering the first letter of each key as the
				// counterpart of the FirstCharUpper call in LoadFromXml. One bit, 0x8, gates all
				// of them together in Dirty mode.
				foreach(var ent in xtraProperty) {
					w.WriteAttributeString(Utils.FirstCharLower(ent.Key), ent.Value);
				}
			}
			
			// Children come after every attribute and before the end tag, because XmlWriter
			// rejects attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
			// IsEmptyElement no longer describes the element. For a self-closing element the
			// method returns right after the attributes.
			var inElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// Any exception from a case stores the raw value in xtraProperty under the
				// capitalized name instead, for example when XmlConvert.ToUInt16 rejects a uid of
				// "70000" or "abc". One bad attribute therefore does not stop the load.
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "forceResolve":
						forceResolve = r.Value;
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
					case "rType":
						rType = r.Value;
						break;
					case "rn":
						// Depends on attribute order: dn feeds this fallback only if its attribute
						// was read earlier, so an empty rn that comes before dn stays empty.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state":
						state = r.Value;
						break;
					case "stateQual":
						stateQual = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "tCl":
						tCl = r.Value;
						break;
					case "tContextDn":
						tContextDn = r.Value;
						break;
					case "tDn":
						tDn = r.Value;
						break;
					case "tRn":
						tRn = r.Value;
						break;
					case "tType":
						tType = r.Value;
						break;
					case "tnBgpCtxPolName":
						tnBgpCtxPolName = r.Value;
						break;
					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if (inElement) {
				return;
			}
			// Stops at the first EndElement, which is this element's close only if each child's
			// LoadFromXml read through its own end tag. Text, whitespace and comment nodes are
			// skipped.
			while(r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The element name selects the class. The child is added to the list before it
				// loads, and it receives the same handle as this object.
				AciBase aciChild = ClassFactory.CreateObject(r.Name);
				child.Add(aciChild);
				aciChild.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn() {
			// Always returns the literal "None"; string.Format with no arguments just returns its
			// format string.
			return string.Format("None");
		}
		
		/// <summary>
		/// Must stay equal to the privilege array passed to Meta, which repeats the same two names.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","tenant-connectivity-l3",};
		/// <summary>
		/// Only StatusMeta and TnBgpCtxPolNameMeta are marked ReadWrite; the other descriptors are
		/// ReadOnly, in line with the getter-only properties.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
					, new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"bgpCtxPol","defaultValue","unspecified"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TnBgpCtxPolNameMeta = new AciPropertyMeta("TnBgpCtxPolName", "tnBgpCtxPolName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}"
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		/// <summary>
		/// Lists all seventeen descriptors in the order WriteXml emits their attributes. A new
		/// attribute needs a descriptor here as well as cases in LoadFromXml and WriteXml.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBgpCtxPol", "fvRsBgpCtxPol", "rsbgpCtxPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{"admin","tenant-connectivity-l3",}, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnBgpCtxPolNameMeta, UidMeta,  });

	}

}
#pragma warning restore 1591
