/*
 * Maps one vnsCDev XML element onto a ManagedObject and back. LoadFromXml copies each attribute
 * into a field and keeps unknown or unparsable ones in xtraProperty. It then builds an object for
 * each nested element through ClassFactory and loads it recursively. Validating setters on the
 * four writable attributes each set a bit in dirtyMask0, so a Dirty write sends only changed
 * attributes while an All write sends all of them. The static meta fields describe each attribute,
 * and Meta ties the class to the cDev-{name} pattern that MakeRn follows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.CSharp.RuntimeBinder;

using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class VnsCDev : ManagedObject {
		private string childAction;
		private string configInfo;
		private string configIssues;
		private string configSt;
		private string devCtxLbl;
		private uint faultCode;
		private string faultMessage;
		private string faultSeverity;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;
		private string vcenterName;
		private string vmName;
		/// <summary>
		/// Each writable attribute owns one bit of dirtyMask0. WriteXml tests bits 0x1 to 0x8
		/// directly for dn, rn, status and the extra properties, so these constants start at 0x10.
		/// </summary>
		private const uint FLD_MASK0_DEVCTXLBL = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_VCENTERNAME = 0x40;
		private const uint FLD_MASK0_VMNAME = 0x80;
		/// <summary>
		/// Union of all eight bits, 0x01 through 0x80. After MarkDirty stores it, a Dirty write
		/// emits dn, rn, status, every extra property and all four writable fields.
		/// </summary>
		private const uint FLD_MASK0 = 0xff;
		public VnsCDev() {}
		/// <summary>
		/// Links both ways: records pMo as the parent, then registers this object with pMo. A null
		/// pMo throws NullReferenceException no later than the AddManagedObject call.
		/// </summary>
		public VnsCDev(ManagedObject pMo) {

			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so every tracked bit is set no matter which setters ran before.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }

		public string ConfigInfo { get { return configInfo; } }

		public string ConfigIssues { get { return configIssues; } }

		public string ConfigSt { get { return configSt; } }

		/// <summary>
		/// Validates before touching state. A value over 512 characters makes
		/// Validator.ValidateProperty throw ValidationException, so bit 0x10 stays clear and the
		/// field keeps its old value. VcenterName and VmName follow the same order with bits 0x40
		/// and 0x80.
		/// </summary>
		[StringLength(512, MinimumLength = 0)]
		public string DevCtxLbl { get { return devCtxLbl; } set { { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DevCtxLbl" }); dirtyMask0 |= FLD_MASK0_DEVCTXLBL; } devCtxLbl = value; } }

		public uint FaultCode { get { return faultCode; } }

		public string FaultMessage { get { return faultMessage; } }

		public string FaultSeverity { get { return faultSeverity; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string MonPolDn { get { return monPolDn; } }

		/// <summary>
		/// Same validate, mark, store order, using a pattern. "fw-1:a" passes and sets bit 0x20.
		/// "fw 1" fails on the space, and 65 characters fail the 64 limit; both throw before name
		/// changes.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name { get { return name; } set { { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; } name = value; } }

		public ushort Uid { get { return uid; } }

		[StringLength(512, MinimumLength = 0)]
		public string VcenterName { get { return vcenterName; } set { { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "VcenterName" }); dirtyMask0 |= FLD_MASK0_VCENTERNAME; } vcenterName = value; } }

		[StringLength(512, MinimumLength = 0)]
		public string VmName { get { return vmName; } set { { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "VmName" }); dirtyMask0 |= FLD_MASK0_VMNAME; } vmName = value; } }

		public void AddChild(ManagedObject mo) { child.Add(mo); }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsCDev", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, an object that IsDirty reports as unchanged writes nothing, not even an
			// empty element, so its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);

			// All is the full write. Read-only attributes such as this one appear only
			// there and are never sent in a Dirty write.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configInfo", configInfo);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
			// Any option other than Dirty writes the attribute; Dirty writes it only when its bit
			// is set. With dirtyMask0 = 0x30, a Dirty write sends devCtxLbl and name but not
			// vcenterName or vmName.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEVCTXLBL) != 0) w.WriteAttributeString("devCtxLbl", devCtxLbl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
			// Skipped when LoadFromXml could not parse faultCode and stored the raw text under
			// FaultCode in xtraProperty. The closing loop writes that text instead, so the
			// attribute appears once. For example, faultCode="abc" throws FormatException on load
			// and is written back as "abc".
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode")) w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
			if (option == WriteXmlOption.All) w.WriteAttributeString("faultMessage", faultMessage);
			if (option == WriteXmlOption.All) w.WriteAttributeString("faultSeverity", faultSeverity);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			// An empty rn is derived from dn. The pattern counts square brackets in balancing
			// group d and may end only on a slash outside brackets. Because it is greedy,
			// everything up to the last such slash is removed. "uni/tn-a/cDev-fw1" gives
			// "cDev-fw1", and "uni/x/cDev-[a/b]" gives "cDev-[a/b]". A dn with no such slash is
			// left whole.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
			// Same rule as faultCode. A uid that did not fit a ushort, such as "70000", is kept in
			// xtraProperty and written from there.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VCENTERNAME) != 0) w.WriteAttributeString("vcenterName", vcenterName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VMNAME) != 0) w.WriteAttributeString("vmName", vmName);
			// Bit 0x8 covers the extra properties as a group, so a Dirty write sends all of them
			// or none. Keys stored through Utils.FirstCharUpper on load pass through
			// Utils.FirstCharLower here to form the attribute names.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
				foreach (var key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children come after every attribute because XmlWriter accepts attributes only before
			// element content. The same option is passed down.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving onto attributes, since IsEmptyElement is false on an
			// attribute node. Without it, a self-closing element would enter the child loop and
			// read past its own end.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "configInfo":
							configInfo = r.Value;
							break;
						case "configIssues":
							configIssues = r.Value;
							break;
						case "configSt":
							configSt = r.Value;
							break;
						case "devCtxLbl":
							devCtxLbl = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "faultCode":
							// Non-numeric, negative or out-of-range text throws here. The catch
							// then keeps the raw value in xtraProperty, and faultCode keeps its
							// previous value.
							faultCode = XmlConvert.ToUInt32(r.Value);
							break;
						case "faultMessage":
							faultMessage = r.Value;
							break;
						case "faultSeverity":
							faultSeverity = r.Value;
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
						case "name":
							name = r.Value;
							break;
						case "rn":
							// Uses the same bracket-aware derivation as WriteXml, which depends on
							// attribute order. If rn comes before dn, dn is still null and the
							// empty value is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						case "vcenterName":
							vcenterName = r.Value;
							break;
						case "vmName":
							vmName = r.Value;
							break;
						default:
							// Unknown attributes are kept so they can be written back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, and calling Read would move into the parent's
			// remaining nodes.
			if (isEmptyElement) return;
			// A child loaded the way this method loads stops on its own end tag. The first
			// EndElement seen at this level therefore closes this element. Text, whitespace and
			// comments are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the class from the element name. The child is added before
				// loading, so it stays attached even if its load throws.
				AciBase a = ClassFactory.CreateObject(r.Name);
				child.Add(a);
				a.LoadFromXml(r, Acihandle);

			}
		}

		/// <summary>
		/// name "fw1" gives "cDev-fw1", matching Meta's cDev-{name}. A null name gives just
		/// "cDev-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("cDev-{0}", name);
		}

		public string MakePDn() {
			return string.Format("None");
		}

        public static string[] AccessPrivilege = {"admin", "nw-svc-device"};

		public static readonly AciPropertyMeta ConfigInfoMeta = new AciPropertyMeta("ConfigInfo", "configInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Up to 65 tokens, each followed by a comma, then one optional final token, so the list
		/// holds at most 66 entries. An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none", }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DevCtxLblMeta = new AciPropertyMeta("DevCtxLbl", "devCtxLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning", }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta VcenterNameMeta = new AciPropertyMeta("VcenterName", "vcenterName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta VmNameMeta = new AciPropertyMeta("VmName", "vmName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

            /// <summary>
            /// Binds element vnsCDev and pattern cDev-{name} to a list of 15 class names, the two
            /// privileges and all 17 property metas.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("VnsCDev", "vnsCDev", "cDev-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "HealthNodeInst", "VnsCCred", "VnsCCredSecret", "VnsCIf", "VnsCMgmt", "VnsDevFolder", "VnsDevIssues", "VnsDevParam", "VnsRtCDevAtt", "VnsRtCDevOperInfoToCDev", "VnsRtDevPingToCDev"}, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] {ConfigInfoMeta, ConfigIssuesMeta, ConfigStMeta, DevCtxLblMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VcenterNameMeta, VmNameMeta});
	}
}
