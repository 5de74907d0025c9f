/*
 * Models one inband management policy as an in-memory object that round-trips through XML
 * attributes and child elements. Writable properties check input against their DataAnnotations
 * attributes and then set a bit in the inherited dirtyMask0. WriteXml reads those bits, so a Dirty
 * write emits only the attributes that changed. LoadFromXml fills the fields straight from
 * attributes, keeps unknown or unparsable ones in xtraProperty, and builds nested children through
 * ClassFactory. MakeRn derives the relative name from ctxDn, and the static meta objects describe
 * each property and the class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// Management policy to specify APIC inband connection parameters.
	/// </summary>
	public class VnsCtrlrMgmtPol : ManagedObject {
		/// <summary>
		/// Read-only attributes such as childAction, configIssues, lcOwn and modTs are only filled
		/// by LoadFromXml, and they are only written back when all attributes are requested.
		/// </summary>
		private string childAction;
		private string configIssues;
		private string configured;
		private string ctxDn;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;
		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 are used in WriteXml for dn, rn, status and the extra
		/// properties, so this class's own fields start at bit 4.
		/// </summary>
		private const uint FLD_MASK0_CTXDN = 1u << 4;
		private const uint FLD_MASK0_DESCR = 1u << 5;
		private const uint FLD_MASK0_NAME = 1u << 6;
		/// <summary>
		/// 0x7F covers bits 0 through 6, the same value MarkDirty stores.
		/// </summary>
		private new const uint FLD_MASK0 = (uint)0x7F;

		/// <summary>
		/// Access Privilege
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "nw-svc-device" 
		};

		/// <summary>
		/// This is an internal meta data for internal use only.  
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-ctx|missing-ctx|arp-flood-enabled),){0,4}(defaultValue|ok|invalid-ctx|missing-ctx|arp-flood-enabled){0,1}", new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Fr - (core.Fr; ) , RtR - (core.RtR; ) , DnPart - (core.DnPart; ) , Bit - (core.Bit; ) , Opt - (core.Opt; ) 
		/// </summary>
		public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured", "configured", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Self - (DnSelf_T; ) 
		/// </summary>
		public static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: DescrAT - (core.DescrAT; )
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return descr;
			}
			set {
				// Validation runs before the mask and the field change, so a value that fails the
				// pattern throws and leaves both untouched; a null value passes the regular
				// expression check.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
				dirtyMask0 |= (uint)1 << 5;
				descr = value;
			}
		}
		/// <summary>
		/// The pattern is the same as the one in the attribute on Descr, without the anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Dn - (core.Dn; )
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Owner - (core.Api; ) 
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Modify - (core.Ts; ) 
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: TDn - (core.TDn; ) 
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: NameAAt - (core.NameAAt; )
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return name;
			}
			set {
				// Same order as in Descr: a name that fails the check throws before bit 6 is set,
				// so a rejected name is never marked for writing.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
				dirtyMask0 |= (uint)1 << 6;
				name = value;
			}
		}
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Name - (core.Name; )
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Mod - (core.Ev; ) , SupportsMarking - (core.SupportsMarking; ) 
		/// access: read-write ; category: user ; persisted: true; create only: false ; modify only: false
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Id - (core.Id; )
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;

		public VnsCtrlrMgmtPol() {
		}

		/// <summary>
		/// The parent link is set, and this object is registered as the parent's child, before
		/// anything else happens.
		/// </summary>
		public VnsCtrlrMgmtPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public VnsCtrlrMgmtPol(ManagedObject pMo, string ctxDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// The value goes to the field rather than through CtxDn, so this naming value leaves
			// dirtyMask0 clear until MarkDirty or a setter runs.
			this.ctxDn = ctxDn;
		}

		public override void MarkDirty() {
			// Sets bits 0 to 6 at once, so a following Dirty write emits every attribute this
			// class tracks, including dn, rn, status and the extra properties.
			dirtyMask0 = (uint)0x7F;
		}

		/// <summary>
		/// Called from managed object.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public string ConfigIssues {
			get {
				return this.configIssues;
			}
		}

		public string Configured {
			get {
				return this.configured;
			}
		}

		public string CtxDn {
			get {
				return this.ctxDn;
			}

			// Unlike Descr and Name, this setter runs no validation, so the length limit in
			// CtxDnMeta is not checked here.
			set {
				dirtyMask0 |= (uint)1 << 4;
				this.ctxDn = value;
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

		public ushort Uid {
			get {
				return this.uid;
			}
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the class's own element name; the overload below lets a caller supply another.
			WriteXml(w, "vnsCtrlrMgmtPol", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When only changes are requested and IsDirty reports none, nothing is written at all,
			// not even the start element or the children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Read-only attributes go out only for All; any option other than Dirty still writes
			// the naming and writable ones below.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("configIssues", this.configIssues);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("configured", this.configured);
			}
			// In a Dirty write each attribute appears only if its bit is set. For example, after
			// only Descr is set, bit 5 is the only field bit on, so descr is the only field
			// attribute written.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CTXDN) != 0) {
				w.WriteAttributeString("ctxDn", this.ctxDn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
				// With no stored rn, the regex removes everything up to the last slash outside
				// square brackets, using a balancing group to track bracket depth; dn
				// "uni/tn-a/mgmtPolicy-[uni/tn-a/ctx-x]" gives "mgmtPolicy-[uni/tn-a/ctx-x]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) &&  !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			// Skipped when xtraProperty has a "Uid" entry, which the catch in LoadFromXml creates
			// when uid cannot be parsed; the raw text then goes out through the loop below, so uid
			// is never written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
                foreach(string k in xtraProperty.Keys){
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
			// Children are written after all attributes, so they nest inside this element before
			// it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception from a case falls to the catch, which stores the raw value through
				// the indexer; this covers a uid that is not a number or is above 65535, and a
				// repeated unknown attribute that makes Add throw.
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;

						case "configIssues":
							this.configIssues = r.Value;
							break;

						case "configured":
							this.configured = r.Value;
							break;

						case "ctxDn":
							this.ctxDn = r.Value;
							break;

						case "descr":
							this.descr = r.Value;
							break;

						case "dn":
							this.dn = r.Value;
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

						case "name":
							this.name = r.Value;
							break;

						case "rn":
							// Same bracket-aware stripping as in WriteXml, used when the incoming
							// rn is empty and dn has already been read; if the dn attribute comes
							// later in the element, rn is kept as the empty value.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are stored under a key built with
							// Utils.FirstCharUpper; WriteXml passes the key through
							// Utils.FirstCharLower when it writes the attribute back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception){
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (wasEmpty) {
				return;
			}

			while (r.Read()) {
				// Each child's LoadFromXml reads up to its own end tag, so the first end element
				// seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its loading throws partway.
                this.child.Add((AciBase)child);
                child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// ctxDn is placed inside square brackets: "uni/tn-a/ctx-x" gives
			// "mgmtPolicy-[uni/tn-a/ctx-x]", and a null ctxDn gives "mgmtPolicy-[]".
			return string.Format("mgmtPolicy-[{0}]", this.ctxDn);
		}

		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Lists the child class names, the access privileges and every property meta declared
		/// above, with an rn pattern built from CtxDn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsCtrlrMgmtPol", "vnsCtrlrMgmtPol", "mgmtPolicy-{[CtxDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", "VnsRsMgmtAddr" }, new string[] {"admin", "nw-svc-device" }, new AciPropertyMeta[] {ConfigIssuesMeta, ConfiguredMeta, CtxDnMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta }) ;
    }
}
