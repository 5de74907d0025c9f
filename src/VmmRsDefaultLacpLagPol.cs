/*
 * Models one relation object that names its target through tnLacpLagPolName and holds the target's
 * resolution fields, such as tDn, state and stateQual, as getter-only strings. LoadFromXml fills
 * the fields from an element's attributes, keeps unmatched or unparseable attributes in
 * xtraProperty, and loads nested elements as children created by ClassFactory. WriteXml writes one
 * element back, choosing attributes from the option and from dirtyMask0. In this class, bits enter
 * dirtyMask0 only through the TnLacpLagPolName setter and MarkDirty, so a load by itself adds no
 * dirty bits.
 */
namespace Calranex.Aci{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.ComponentModel.DataAnnotations;
	
	public class VmmRsDefaultLacpLagPol : ManagedObject
	{
		/// <summary>
		/// Dirty bit for tnLacpLagPolName. The other bits appear as literals in WriteXml: 1 for dn,
		/// 2 for rn, 4 for status and 8 for all xtraProperty entries together.
		/// </summary>
		private const uint FLD_MASK0_TNLACPLAGPOLNAME = 16u;
		/// <summary>
		/// All five dirty bits combined, 1|2|4|8|16 = 0x1F. MarkDirty assigns it so that every
		/// gated group is emitted under Dirty.
		/// </summary>
		private const uint FLD_MASK0 = 0x1Fu;
		// Property
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Matches year-month-dayThh:mm:ss, optionally followed by a three-digit fraction and by a
		/// +hh:mm offset. "never" is also listed as a named value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Matches up to three comma-separated words from created, modified and deleted, for
		/// example deleted or created,modified. The empty string matches as well.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "lacpLagPol", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Same 0–64 character rule as the RegularExpression attribute on TnLacpLagPolName. That
		/// attribute is the check the setter applies.
		/// </summary>
		public static readonly AciPropertyMeta TnLacpLagPolNameMeta = new AciPropertyMeta("TnLacpLagPolName", "tnLacpLagPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		// Group
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmRsDefaultLacpLagPol", "vmmRsDefaultLacpLagPol", "rsdefaultLacpLagPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLacpLagPolNameMeta, UidMeta });
		public static string[] AccessPrivilege = { "admin", "vmm-policy" };
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		// Property member variables
		private string childAction;
		/// <summary>
		/// Like the other read-only fields that follow, this is assigned only in LoadFromXml and
		/// has no setter, so it holds the unvalidated text from the XML.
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
		private string tnLacpLagPolName;
		/// <summary>
		/// The one numeric field. If parsing fails during load, it keeps its earlier value (0 on a
		/// new object) and the text is kept in xtraProperty.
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
		public string TnLacpLagPolName { get { return this.tnLacpLagPolName;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnLacpLagPolName" });this.tnLacpLagPolName = value; this.dirtyMask0 |= FLD_MASK0_TNLACPLAGPOLNAME; }}
		public ushort Uid { get { return this.uid;}}
		public VmmRsDefaultLacpLagPol() {
		}
		/// <summary>
		/// Sets the parent link first and then registers with the parent. A null pMo throws no
		/// later than the AddManagedObject call.
		/// </summary>
		public VmmRsDefaultLacpLagPol(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites the mask with all five bits set instead of ORing.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = VmmRsDefaultLacpLagPol.FLD_MASK0;
		}
		
		/// <summary>
		/// Adds to the child list only. This method sets no parent link and no dirty bit itself.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Writes under the class's own element name by delegating to the overload that takes a
			// name.
			WriteXml(w, "vmmRsDefaultLacpLagPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object returns before writing anything, so none of its children
			// are written either.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// The attributes gated on All alone appear only in full writes. For any other option,
			// only dn, rn, status, tnLacpLagPolName and the extra attributes can be written, and
			// under Dirty each one also needs its bit.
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
				// With rn empty and dn set, rn is computed from dn. The pattern counts bracket
				// depth through a balancing group and greedily removes the prefix up to the last
				// '/' found at depth zero. Example: dn p/q-[m/n] gives q-[m/n], because the slash
				// inside the brackets does not count. Without a top-level slash, dn is written as
				// is.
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
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TNLACPLAGPOLNAME) != 0) {
				w.WriteAttributeString("tnLacpLagPolName", this.tnLacpLagPolName == null? "": this.tnLacpLagPolName);
			}
			// A uid that failed to parse is stored in xtraProperty as "Uid" and written by the
			// loop below. Skipping it here avoids a duplicate uid attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16) this.uid));
			}
			// One bit, 8, governs every extra attribute, so under Dirty they all appear or none
			// do. FirstCharLower turns each key back toward its XML attribute form.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Nested objects are written with the same option, inside this element and before its
			// end tag.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before moving to attributes, because IsEmptyElement is false on an
			// attribute node, and a self-closing element with attributes would then be read past
			// its end.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Known attributes go straight into their fields, unvalidated and without touching
			// dirtyMask0.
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
							// Same derivation from dn as in WriteXml, but it works only if the dn
							// attribute came first. Otherwise an empty rn stays empty.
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
						case "tnLacpLagPolName":
							this.tnLacpLagPolName = r.Value;
							break;
						case "uid":
							// Non-numeric text raises FormatException and values over 65535 raise
							// OverflowException. Either way, uid keeps its old value and the catch
							// blocks handle the text.
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						// Unrecognised attributes are retained for WriteXml. A key collision makes
						// Add throw, the general catch then overwrites the entry, and the last
						// value wins.
						default:
							xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(FormatException) {
					// Saves the raw text under the attribute name with its first letter raised, so
					// the value is not lost even though its field rejected it.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				catch(Exception)
				{
					// Catches overflow from the uid parse and the duplicate-key failure from Add.
					// Indexer assignment replaces an existing entry without throwing.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag. Returning here keeps the
			// parent's following nodes from being consumed.
			if (isEmpty) {
				return;
			}
			// Loops over child nodes until this element's end tag, ignoring non-element nodes such
			// as text and whitespace.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The type comes from the element name. The loop depends on the child's load
				// stopping at the child's own end tag, as this class's LoadFromXml does, so the
				// next Read moves on to the following sibling.
				AciBase childmo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childmo);
				childmo.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn() { return String.Format("None"); }
	}
}
