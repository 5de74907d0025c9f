/*
 * Models one relation object that names its target through tnL2InstPolName and holds the target's
 * resolution fields, such as tDn, state and stateQual, as getter-only strings. LoadFromXml copies
 * each known attribute into its field, keeps unknown or unparseable ones in xtraProperty, and then
 * builds child objects through ClassFactory. WriteXml turns the object back into one element and
 * picks which attributes to write from the option and from dirtyMask0. In this class, only the
 * TnL2InstPolName setter and MarkDirty set bits in dirtyMask0, so a load by itself adds no dirty
 * bits.
 */
namespace Calranex.Aci{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.ComponentModel.DataAnnotations;
	
	public class VmmRsDefaultL2InstPol : ManagedObject
	{
		/// <summary>
		/// Dirty bit for tnL2InstPolName. WriteXml tests the other bits by literal value: 1 for dn,
		/// 2 for rn, 4 for status and 8 for the whole xtraProperty group.
		/// </summary>
		private const uint FLD_MASK0_TNL2INSTPOLNAME = 16u;
		/// <summary>
		/// Union of all five dirty bits, 1|2|4|8|16 = 0x1F. MarkDirty assigns it so that a Dirty
		/// write emits every gated group.
		/// </summary>
		private const uint FLD_MASK0 = 0x1Fu;
		// Property
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts year-month-dayThh:mm:ss with an optional three-digit fraction and an
		/// optional +hh:mm offset. The named values also list "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to three comma-joined words from created, modified and deleted, such as
		/// created,modified. Because every part is optional, the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2InstPol", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Same character set and 0–64 length as the RegularExpression attribute on the
		/// TnL2InstPolName property. The property's setter is what enforces it at run time.
		/// </summary>
		public static readonly AciPropertyMeta TnL2InstPolNameMeta = new AciPropertyMeta("TnL2InstPolName", "tnL2InstPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		// Group
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmRsDefaultL2InstPol", "vmmRsDefaultL2InstPol", "rsdefaultL2InstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnL2InstPolNameMeta, UidMeta });
		public static string[] AccessPrivilege = { "admin", "vmm-policy" };
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		// Property member variables
		private string childAction;
		/// <summary>
		/// This field and the other read-only fields below are set only by LoadFromXml and exposed
		/// through getters without setters. They therefore hold whatever text the XML carried, with
		/// no pattern check.
		/// </summary>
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
		private string tnL2InstPolName;
		/// <summary>
		/// uid is the only non-string field. If its attribute fails to parse, it keeps its previous
		/// value (0 on a new object) and the raw text goes to xtraProperty instead.
		/// </summary>
		private ushort uid;

		// Property accessors
		protected internal string ChildAction { get { return this.childAction;}}
		public string ForceResolve { get { return this.forceResolve;}}
		public string LcOwn { get { return this.lcOwn;}}
		public string ModTs { get { return this.modTs;}}
		public string MonPolDn { get { return this.monPolDn;}}
		public string RType { get { return this.rType;}}
		public string State { get { return this.state;}}
		public string StateQual { get { return this.stateQual;}}
		public string TCl { get { return this.tCl;}}
		public string TContextDn { get { return this.tContextDn;}}
		public string TDn { get { return this.tDn;}}
		public string TRn { get { return this.tRn;}}
		public string TType { get { return this.tType;}}
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnL2InstPolName { get { return this.tnL2InstPolName;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnL2InstPolName" });this.tnL2InstPolName = value; this.dirtyMask0 |= FLD_MASK0_TNL2INSTPOLNAME; }}
		public ushort Uid { get { return this.uid;}}
		public VmmRsDefaultL2InstPol() {
		}
		/// <summary>
		/// The child records its parent first, then the parent adds the child. A null pMo throws no
		/// later than the AddManagedObject call.
		/// </summary>
		public VmmRsDefaultL2InstPol(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns the mask instead of ORing into it, so all five bits end up set whatever the
		/// previous state was.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = VmmRsDefaultL2InstPol.FLD_MASK0;
		}
		
		/// <summary>
		/// This method itself sets no parent link and no dirty bit, unlike the constructor that
		/// takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Uses the class's own element name. The overload below writes the same content under
			// a caller-chosen name.
			WriteXml(w, "vmmRsDefaultL2InstPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, an object that IsDirty reports as clean writes nothing at all, not even
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Attributes gated on All alone appear only in full writes. Under Dirty or any other
			// option, only dn, rn, status, tnL2InstPolName and the extra attributes can appear,
			// and under Dirty each one also needs its mask bit.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction == null? "": this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
				w.WriteAttributeString("dn", this.dn == null? "": this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn == null? "": this.monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", this.rType);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
				// When rn is empty and dn is set, rn is derived from dn. The pattern tracks '['
				// and ']' depth with a balancing group and, being greedy, strips everything up to
				// and including the last '/' at depth zero. Example: dn uni/a/b-[x/y] yields
				// b-[x/y], because the slash inside the brackets is passed over. A dn with no
				// top-level slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn == null? "": this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
				w.WriteAttributeString("status", this.status == null? "": this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tContextDn", this.tContextDn == null? "": this.tContextDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", this.tDn == null? "": this.tDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tRn", this.tRn == null? "": this.tRn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", this.tType);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TNL2INSTPOLNAME) != 0) {
				w.WriteAttributeString("tnL2InstPolName", this.tnL2InstPolName == null? "": this.tnL2InstPolName);
			}
			// If uid failed to parse on load, its text sits in xtraProperty under "Uid" and the
			// loop below writes it. This check keeps the uid attribute from appearing twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16) this.uid));
			}
			// All extra attributes share bit 8, so under Dirty they are written all together or
			// not at all. FirstCharLower turns each stored key back toward its XML attribute form.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, with the same option, before the end tag
			// closes it.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute walk, because IsEmptyElement reports false once the
			// reader sits on an attribute. Without this, a self-closing element with attributes
			// would be treated as having content.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Recognised attributes are copied into their fields with no pattern check and without
			// touching dirtyMask0.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// Derives rn from dn the same way WriteXml does, but only if dn has
							// already been read. If rn comes before dn in the element, an empty rn
							// stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tContextDn":
							this.tContextDn = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						case "tRn":
							this.tRn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						case "tnL2InstPolName":
							this.tnL2InstPolName = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws FormatException for non-numeric text and
							// OverflowException for values above 65535. Both land in the catch
							// blocks, which leave uid unchanged.
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						// Unknown attributes are kept so that WriteXml can write them back out. If
						// a second name maps to the same key, Add throws ArgumentException, which
						// the general catch turns into an overwrite, so the last value wins.
						default:
							// Inside the catch blocks below, that throw would propagate out of
							// LoadFromXml.
							xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(FormatException) {
					// Keeps the raw text under the attribute name with its first letter raised, so
					// the value survives a round trip even though the typed field could not take
					// it.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				catch(Exception)
				{
					// Overflow from the uid parse and a duplicate-key Add arrive here. The indexer
					// replaces any existing entry instead of throwing.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the nodes that follow it in the parent.
			if (isEmpty) {
				return;
			}
			// Reads until this element's end tag and skips text, comments and whitespace.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory chooses the type from the element name. The loop relies on the
				// child's LoadFromXml leaving the reader on the child's own end tag, as this
				// class's version does, so the next Read reaches the following sibling.
				AciBase childmo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childmo);
				childmo.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn() { return String.Format("None"); }
	}
}
