/*
 * Maps one "mgmtRsOoBCons" XML element onto a managed object and writes it back out. LoadFromXml
 * copies attributes straight into fields and builds child objects through ClassFactory. Only Prio
 * and TnVzOOBBrCPName can be set from code; their setters validate the value and set a bit in
 * dirtyMask0. WriteXml reads those bits, so a Dirty write emits only the flagged attributes. The
 * static metadata at the end describes each property and the rn naming pattern that MakeRn
 * follows.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;





namespace Calranex.Aci{
	public class MgmtRsOoBCons : ManagedObject {
		public MgmtRsOoBCons():base(){
		}

		/// <summary>
		/// Both calls dereference pMo, so it must not be null. The object is given its parent
		/// before pMo.AddManagedObject receives it.
		/// </summary>
		public MgmtRsOoBCons(ManagedObject pMo){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so every tracked bit ends up set: FLD_MASK0 is 63, which is
		/// bits 0 to 5 (dn 1, rn 2, status 4, extra properties 8, prio 16, tnVzOOBBrCPName 32). A
		/// Dirty write afterwards emits all six groups.
		/// </summary>
		public override void MarkDirty(){
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// LoadFromXml fills these fields directly and WriteXml reads them. Only prio and
		/// tnVzOOBBrCPName have setters.
		/// </summary>
		private string childAction;
		private string deplInfo;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string prio;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnVzOOBBrCPName;
		private string triggerSt;
		private ushort uid;
		protected internal string ChildAction { get { return childAction; } }
		public string DeplInfo { get { return deplInfo; } }
		public string ForceResolve { get { return forceResolve; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		/// <summary>
		/// The pattern is checked when the setter calls Validator.ValidateProperty.
		/// RegularExpressionAttribute lets null and empty strings pass.
		/// </summary>
		[RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
		public string Prio {
			set {
				// The call throws ValidationException on a mismatch before the dirty bit or the
				// field is touched, so a rejected value leaves both unchanged.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Prio"});
				dirtyMask0 |= FLD_MASK0_PRIO;
				prio = value;
			}
			get {
				return prio;
			}
		}

		public string RType { get { return rType; } }
		public string State { get { return state; } }
		public string StateQual { get { return stateQual; } }
		public string TCl { get { return tCl; } }
		public string TContextDn { get { return tContextDn; } }
		public string TDn { get { return tDn; } }
		public string TRn { get { return tRn; } }
		public string TType { get { return tType; } }
		/// <summary>
		/// The value must be 1 to 64 characters drawn from letters, digits and "-.:_". MakeRn puts
		/// it into the rn.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string TnVzOOBBrCPName {
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnVzOOBBrCPName"});
				dirtyMask0 |= FLD_MASK0_TNVZOOBBRCPNAME;
				tnVzOOBBrCPName = value;
			}
			get {
				return tnVzOOBBrCPName;
			}
		}

		public string TriggerSt { get { return triggerSt; } }
		public ushort Uid { get { return uid; } }
		/// <summary>
		/// Bits 0 to 3 appear only as literals in WriteXml. These two name the settable fields, and
		/// FLD_MASK0 covers all six.
		/// </summary>
		private const uint FLD_MASK0_PRIO = 1u << 4;
		private const uint FLD_MASK0_TNVZOOBBRCPNAME = 1u << 5;
		private const uint FLD_MASK0 = 63u;

		/// <summary>
		/// Appends to the child list without setting this object as the child's parent, unlike the
		/// pMo constructor.
		/// </summary>
		public void AddChild(ManagedObject mo){
			child.Add(mo);
		}

		/// <summary>
		/// Writes under the element name "mgmtRsOoBCons".
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
			WriteXml(w, "mgmtRsOoBCons", option);
		}

		/// <summary>
		/// An attribute guarded by "== All" appears only in a full write. An attribute guarded by
		/// "!= Dirty" appears in every other mode, and in a Dirty write only when its bit in
		/// dirtyMask0 is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All){
			// A Dirty write of a clean object emits nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return ;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("deplInfo", deplInfo);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
				w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("forceResolve", forceResolve);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0)
				w.WriteAttributeString("prio", prio);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rType", rType);
			// An empty rn is derived from dn. The regex removes everything up to the last '/' that
			// sits outside square brackets, and its balancing group d counts open brackets. For
			// "uni/tn-a/rsooBCons-[x/y]", the '/' inside the brackets is at depth 1 and cannot end
			// the match, so the result is "rsooBCons-[x/y]".
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("state", state);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("stateQual", stateQual);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
				w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tContextDn", tContextDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tDn", tDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tRn", tRn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("tType", tType);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZOOBBRCPNAME) != 0)
				w.WriteAttributeString("tnVzOOBBrCPName", tnVzOOBBrCPName);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("triggerSt", triggerSt);
			// LoadFromXml can leave a uid value under the "Uid" key of xtraProperty. Skipping the
			// field in that case keeps "uid" from being written twice.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// Bit 8 (value 8) controls all the extra attributes kept from loading. Each key is
			// written back with its first character lowered.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
				foreach(string s in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(s),xtraProperty[s]);
			
			// Children are written inside this element, before it closes.
			childWriteXml(w,option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Values loaded here bypass the setters, so they are neither validated nor marked dirty.
		/// </summary>
		public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null){
			// Read before the attribute loop because, once the reader sits on an attribute node,
			// IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute gets its own try. A bad uid is one failure: XmlConvert.ToUInt16
			// throws on "70000" or "abc". A repeated unknown name is another: Dictionary.Add
			// throws. In both cases the catch stores the raw value in xtraProperty through the
			// indexer, which overwrites instead of throwing.
			while (r.MoveToNextAttribute())
				try{
					switch(r.Name){
						case "childAction":
							childAction = r.Value;
							break;
						case "deplInfo":
							deplInfo = r.Value;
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
						case "prio":
							prio = r.Value;
							break;
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// The derivation depends on attribute order. It works only if dn
							// appeared earlier in the element; otherwise rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						case "tnVzOOBBrCPName":
							tnVzOOBBrCPName = r.Value;
							break;
						case "triggerSt":
							triggerSt = r.Value;
							break;
						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}catch{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's content.
			if(isEmpty)
				return ;
			
			// Each child's LoadFromXml consumes its own subtree. The loop then stops at this
			// element's end tag and skips text and whitespace.
			while(r.Read()){
				if(r.NodeType == XmlNodeType.EndElement)
					break;
				if(r.NodeType != XmlNodeType.Element)
					continue ;

				// The local name shadows the field, which is why the list is reached through
				// this.child.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// With tnVzOOBBrCPName "c1" this gives "rsooBCons-c1", matching the rn pattern in Meta. A
		/// null name gives "rsooBCons-", since string.Format prints null as empty.
		/// </summary>
		public override string MakeRn(){
			return string.Format("rsooBCons-{0}", tnVzOOBBrCPName);
		}

		/// <summary>
		/// Returns the fixed string "None" regardless of any field.
		/// </summary>
		public string MakePDn(){
			return "None";
		}

		/// <summary>
		/// Holds the same four privilege names that Meta is built with.
		/// </summary>
		public static string [] AccessPrivilege = {
			"admin",
			"tenant-connectivity-mgmt",
			"tenant-epg",
			"tenant-network-profile",
		};

		public static readonly AciPropertyMeta DeplInfoMeta = new AciPropertyMeta("DeplInfo", "deplInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider),){0,4}(None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider){0,1}",new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null,new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"defaultValue", "false", "no", "true", "yes"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null,new string[]{},new string[]{ "0-4294967295" });
		/// <summary>
		/// PrioMeta and StatusMeta are the only property metas marked ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , null,new string[]{"defaultValue", "level1", "level2", "level3", "unspecified"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"defaultValue", "local", "mo", "service"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null,new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"default-target", "defaultValue", "mismatch-target", "none"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"defaultValue", "unspecified", "vzOOBBrCP"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null,new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null,new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512 , null,new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"all", "defaultValue", "mo", "name"},new string[]{ "0-4294967295" });
		/// <summary>
		/// This is the only property meta marked Naming. Its pattern is the same character class
		/// and length limit as the TnVzOOBBrCPName setter's regex.
		/// </summary>
		public static readonly AciPropertyMeta TnVzOOBBrCPNameMeta = new AciPropertyMeta("TnVzOOBBrCPName", "tnVzOOBBrCPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null , @"[\-\.:_a-zA-Z0-9]{1,64}",new string[]{},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{"defaultValue", "not_triggerable", "triggerable"},new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null,new string[]{},new string[]{ "0-4294967295" });

		/// <summary>
		/// Collects the property metas above with the rn pattern "rsooBCons-{tnVzOOBBrCPName}", the
		/// four privilege names, and a list of class names. ChildAction has no entry in the
		/// property list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsOoBCons", "mgmtRsOoBCons", "rsooBCons-{tnVzOOBBrCPName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,new string[]{"FaultCounts","FaultInst","HealthInst","MgmtCollectionCont"}, new string[]{"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{DeplInfoMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PrioMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVzOOBBrCPNameMeta, TriggerStMeta, UidMeta});
		private static Dictionary<string, int> propertyIndex;
	}
}
