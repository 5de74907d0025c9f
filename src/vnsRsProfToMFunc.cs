/*
 * Holds one vnsRsProfToMFunc managed object, filling its string and ushort fields from XML
 * attributes and writing them back out as XML. LoadFromXml maps known attributes to fields, puts
 * unknown or unparsable ones into xtraProperty, then builds nested elements through ClassFactory
 * and loads each one recursively. WriteXml either emits every attribute or, in Dirty mode, only
 * the fields whose bits are set in dirtyMask0. MarkDirty and the TDn setter set those bits. The
 * static Meta fields describe each property's access mode, allowed values and patterns.
 */
namespace Calranex.Aci{
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using System.Xml;

	///<summary>
	///Profile to Management Function
	///Virtual Network Service Profile to Management Function Association...
	///A Concrete Class
	///</summary>
	public class VnsRsProfToMFunc : ManagedObject{
		/// <summary>
		/// Creates a detached object with no parent; fields stay null and uid stays zero until
		/// LoadFromXml or the TDn setter fills them.
		/// </summary>
		public VnsRsProfToMFunc(): base(){}
		
		/// <summary>
		/// Links both ways: the parent reference is set first, then pMo lists this object, so pMo
		/// must not be null.
		/// </summary>
		public VnsRsProfToMFunc (ManagedObject pMo): base(){		
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty() {
			// Sets all five tracked bits (1|2|4|8|16 = 31), so the next Dirty write emits dn, rn,
			// status, tDn and the extra properties; it replaces the mask rather than OR-ing into
			// it.
			dirtyMask0 = FLD_MASK0;
		}
		
		#region Method
		
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException if mo is not an AciBase.
			child.Add((AciBase)mo);
		}
		
		#endregion
		
		#region Write
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Uses the class's own element name; the overload below lets a caller choose another
			// name.
			WriteXml(w, "vnsRsProfToMFunc", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes no element at all, so its children are not
			// written either.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			
			w.WriteStartElement(localName);
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("childAction", childAction);
			}
			// Bit 1 gates dn in Dirty mode; with any other option dn is always written.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u) w.WriteAttributeString("dn", dn);
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("modTs", modTs);
			}
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("rType", rType);
			}
			// When rn is empty but dn is set, rn is derived by stripping everything up to the last
			// '/' outside square brackets; the balancing group counts '[' and ']' so a slash
			// inside brackets is kept. Example: dn "uni/tn-a/rsX-[uni/tn-b]" gives
			// "rsX-[uni/tn-b]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("state", state);
			}
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("stateQual", stateQual);
			}
			// Bit 4 gates status in Dirty mode.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u) w.WriteAttributeString("status", status);
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("tCl", tCl);
			}
			// Bit 16 is set by the TDn setter, so a changed target is sent in a Dirty write.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0u) w.WriteAttributeString("tDn", tDn);
			if(option != WriteXmlOption.Dirty) {
				w.WriteAttributeString("tType", tType);
			}
			// Skipped when xtraProperty already holds "Uid", which is where the catch in
			// LoadFromXml keeps a uid it could not parse; writing both would emit the uid
			// attribute twice.
			if(option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// Bit 8 covers all extra attributes as one group; their keys are written through
			// Utils.FirstCharLower, paired with the FirstCharUpper used on load.
			if(option != WriteXmlOption.Dirty ||(dirtyMask0 & 8) != 0u) {
				foreach(string p in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
				}
			}
			// Children are written inside this element, before it closes, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		
		#region Read
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element; the saved value decides whether
			// content follows.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored on this object and passed unchanged to each child below.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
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
							// Same bracket-aware derivation as in WriteXml, but it works only if
							// dn came earlier in the attribute order; otherwise the empty value is
							// kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
						case "tDn":
							tDn = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						case "uid":
							// A value that is not a number, or that exceeds 65535, throws here;
							// the catch then keeps the raw text as an extra property instead of
							// failing the load.
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						// Keys are stored through FirstCharUpper so WriteXml can lower them again;
						// if Add throws, for example on a repeated name, the catch assigns the
						// value instead.
						default:
							// Capture unknown attributes
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					
					}
				}
				catch {
					// Any failure inside the switch ends here, so a bad attribute never stops the
					// load; the indexer overwrites rather than adds, so the last value for a name
					// wins.
					xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading on would consume
			// the parent's nodes.
			if(isEmpty) {
				return;
			}
			
			// Walks the element's content until its end tag, skipping text, whitespace and
			// comments; each nested element becomes a child.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				if(r.NodeType != XmlNodeType.Element) {
					continue;
				}
	
				// The element name picks the concrete class; the child is attached before loading
				// and gets the reader positioned on its own start tag.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region Obtain DN
		public string MakePDn() {
				// Returns the fixed string "None" whatever dn or the parent holds.
				return String.Format("None");
		}
		#endregion

		#region Property
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string ForceResolve {
			get {
				return forceResolve;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string MonPolDn {
			get {
				return monPolDn;
			}
		}

		public string RType {
			get {
				return rType;
			}
		}

		public string State {
			get {
				return state;
			}
		}

		public string StateQual {
			get {
				return stateQual;
			}
		}

		public string TCl {
			get {
				return tCl;
			}
		}

		public string TDn {
			get {
				return tDn;
			}
			// This is the only property setter; it ORs in bit 16 so the new tDn appears in the
			// next Dirty write.
			set {
				dirtyMask0 |= 16u;
				this.tDn = value;
			}
		}

		public string TType {
			get {
				return tType;
			}
		}

		public ushort Uid {
			get {
				return uid;
			}
		}

		#endregion
	
		#region Meta
		/// <summary>
		/// Of these descriptors, only StatusMeta and TDnMeta are marked ReadWrite; all the others
		/// are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern accepts yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
		/// optional +hh:mm offset, for example "2000-01-31T23:59:59.123+05:30"; "never" is listed
		/// among the values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three comma-separated entries of created, modified or deleted,
		/// for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vnsMFunc"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Bundles all fourteen property descriptors with the element and relative names; its
		/// privilege list matches AccessPrivilege below.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsProfToMFunc", "vnsRsProfToMFunc", "rsProfToMFunc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "nw-svc-policy"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
		#endregion
		
#region Access Control

		#region AAA
		/// <summary>
		/// The field is not readonly, so a caller can replace the array and make it differ from the
		/// privileges held in Meta.
		/// </summary>
		public static string [] AccessPrivilege = new string[]{"admin", "nw-svc-policy"};
		#endregion
		#endregion
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		private ushort uid;
		/// <summary>
		/// Bit 4 (value 16), the same bit the TDn setter sets with the literal 16u.
		/// </summary>
		private const uint FLD_MASK0_TDN = (uint)1 << 4;
		/// <summary>
		/// Bits 0 through 4, value 31: dn 1, rn 2, status 4, extra properties 8, tDn 16.
		/// </summary>
		private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | (uint)1 << 4;
		private static Dictionary<string, int> propertyIndex;
	}
}
