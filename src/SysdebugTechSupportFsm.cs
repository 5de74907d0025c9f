/*
 * Holds a read-only snapshot of a tech-support state-machine task that is filled from XML and can
 * be written back as XML. LoadFromXml copies each attribute into a field, keeps unknown or
 * unparsable attributes in xtraProperty, and builds child objects through ClassFactory until it
 * reaches the element's end tag. WriteXml writes every field as an attribute only under
 * WriteXmlOption.All. Under Dirty it writes nothing unless IsDirty, and under any other option it
 * writes just the element and its children. Static AciPropertyMeta fields describe each property,
 * and Meta gathers them with the naming pattern that MakeRn fills from id.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml;

	/// <summary>
	/// Every public property is get-only, so values reach an instance only through LoadFromXml.
	/// </summary>
	public class SysdebugTechSupportFsm : ManagedObject
	{
		/// <summary>
		/// Backing fields, assigned only in LoadFromXml; until then strings are null and numbers
		/// are 0.
		/// </summary>
		private string childAction;
		private string currStage;
		private string data;
		private string descr;
		private string endTs;
		private uint fail;
		private string flags;
		private string id;
		private string invErrCode;
		private string invErrDescr;
		private string invRslt;
		private string lcOwn;
		private string modTs;
		private string oDn;
		private string operSt;
		private string originMinority;
		private string prevStage;
		private string progr;
		private uint runId;
		private uint seqId;
		private string stageDescr;
		private string startTs;
		/// <summary>
		/// Declared as byte, so XmlConvert.ToByte rejects any value above 255 or below 0, and that
		/// attribute lands in xtraProperty instead.
		/// </summary>
		private byte @try;
		private string ts;
		/// <summary>
		/// MarkDirty copies this value into the inherited dirtyMask0, which sets its four low bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		private static Dictionary<string, int> propertyIndex;
		#region Constructors
		public SysdebugTechSupportFsm()
		{
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is added to the
		/// parent's collection, so pMo must not be null.
		/// </summary>
		public SysdebugTechSupportFsm(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		/// <summary>
		/// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Has no AciPropertyMeta entry in Meta, yet it is still read and written as the
		/// childAction attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// current State in FSM
		/// </summary>
		public string CurrStage
		{
			get
			{
				return this.currStage;
			}
		}

		/// <summary>
		/// NIC error string
		/// </summary>
		public string Data
		{
			get
			{
				return this.data;
			}
		}

		/// <summary>
		/// Description of FSM Stage
		/// </summary>
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}

		/// <summary>
		/// time of completion for overall FSM task
		/// </summary>
		public string EndTs
		{
			get
			{
				return this.endTs;
			}
		}

		/// <summary>
		/// number of retires
		/// </summary>
		public uint Fail
		{
			get
			{
				return this.fail;
			}
		}

		/// <summary>
		/// FSM flags for CLI
		/// </summary>
		public string Flags
		{
			get
			{
				return this.flags;
			}
		}

		/// <summary>
		/// FSM sequence number
		/// </summary>
		public string Id
		{
			get
			{
				return this.id;
			}
		}

		/// <summary>
		/// FSM Terminal Error Code
		/// </summary>
		public string InvErrCode
		{
			get
			{
				return this.invErrCode;
			}
		}

		/// <summary>
		/// FSM Terminal Error Description
		/// </summary>
		public string InvErrDescr
		{
			get
			{
				return this.invErrDescr;
			}
		}

		/// <summary>
		/// Terminal Error Code
		/// </summary>
		public string InvRslt
		{
			get
			{
				return this.invRslt;
			}
		}

		/// <summary>
		/// Determines how state is stored
		/// </summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		/// <summary>
		/// The timestamp of when the object was created or last updated.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// Original DN before upgrade/downgrade
		/// </summary>
		public string ODn
		{
			get
			{
				return this.oDn;
			}
		}

		/// <summary>
		/// terminal current state in FSM
		/// </summary>
		public string OperSt
		{
			get
			{
				return this.operSt;
			}
		}

		/// <summary>
		/// Indicates if object has been affected by the upgrade\downgrade process
		/// </summary>
		public string OriginMinority
		{
			get
			{
				return this.originMinority;
			}
		}

		/// <summary>
		/// previous graceful \ lossless State in FSM
		/// </summary>
		public string PrevStage
		{
			get
			{
				return this.prevStage;
			}
		}

		/// <summary>
		/// progress
		/// </summary>
		public string Progr
		{
			get
			{
				return this.progr;
			}
		}

		/// <summary>
		/// the Run ID processed by this state machine instance. Device internal only
		/// </summary>
		public uint RunId
		{
			get
			{
				return this.runId;
			}
		}

		/// <summary>
		/// the sequence id processed by this state machine instance
		/// </summary>
		public uint SeqId
		{
			get
			{
				return this.seqId;
			}
		}

		/// <summary>
		/// stage description of FSM.
		/// </summary>
		public string StageDescr
		{
			get
			{
				return this.stageDescr;
			}
		}

		/// <summary>
		/// timestamp of when this task was started
		/// </summary>
		public string StartTs
		{
			get
			{
				return this.startTs;
			}
		}

		/// <summary>
		/// number of tries
		/// </summary>
		public byte Try
		{
			get
			{
				return this.@try;
			}
		}

		/// <summary>
		/// The timestamp of the event.
		/// </summary>
		public string Ts
		{
			get
			{
				return this.ts;
			}
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike the
		/// parent constructor, this does not set mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the class's own element name, the same name as in Meta, so output read back through
		/// ClassFactory maps to this type.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "sysdebugTechSupportFsm", option);
		}

		/// <summary>
		/// With Dirty on a clean object nothing at all is written, not even an empty element. With
		/// Dirty on a dirty object, every attribute line is skipped because each one tests for All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("currStage", this.currStage);
			if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
			// Numbers go through XmlConvert so they are written culture-invariant, matching the
			// XmlConvert parsing in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
			if (option == WriteXmlOption.All) w.WriteAttributeString("flags", this.flags);
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
			if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
			if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
			if (option == WriteXmlOption.All) w.WriteAttributeString("prevStage", this.prevStage);
			if (option == WriteXmlOption.All) w.WriteAttributeString("progr", this.progr);
			// When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
			// greedily removes everything up to the last '/' that lies outside square brackets.
			// For example, "uni/x-[a/b]" gives "x-[a/b]", because the slash inside the brackets
			// has a nonzero depth and cannot end the match.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
			if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
			if (option == WriteXmlOption.All) w.WriteAttributeString("stageDescr", this.stageDescr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.@try));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
			// Children are written after all attributes, because XmlWriter cannot add attributes
			// once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It returns
		/// positioned on the matching end element, or on an attribute when the element is empty.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because once the reader sits on an attribute node,
			// IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before the children are loaded, and the same handle is passed to
			// each of them.
			this.SetHandle(Acihandle);
			// Each attribute gets its own try, so one bad value does not stop the rest. A failed
			// conversion such as fail="abc", or a repeated unknown name that makes Add throw, ends
			// in the catch. The catch stores the raw string through the indexer, so it overwrites
			// instead of throwing.
			while (r.MoveToNextAttribute())
				try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "currStage":
					this.currStage = r.Value;
					break;
				case "data":
					this.data = r.Value;
					break;
				case "descr":
					this.descr = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "endTs":
					this.endTs = r.Value;
					break;
				case "fail":
					// On a conversion failure the field keeps its earlier value, and the text goes
					// to xtraProperty.
					this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "flags":
					this.flags = r.Value;
					break;
				case "id":
					this.id = r.Value;
					break;
				case "invErrCode":
					this.invErrCode = r.Value;
					break;
				case "invErrDescr":
					this.invErrDescr = r.Value;
					break;
				case "invRslt":
					this.invRslt = r.Value;
					break;
				case "lcOwn":
					this.lcOwn = r.Value;
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "oDn":
					this.oDn = r.Value;
					break;
				case "operSt":
					this.operSt = r.Value;
					break;
				case "originMinority":
					this.originMinority = r.Value;
					break;
				case "prevStage":
					this.prevStage = r.Value;
					break;
				case "progr":
					this.progr = r.Value;
					break;
				case "rn":
					// Derivation from dn only works if the dn attribute came before rn in the
					// element. Otherwise an empty rn stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "runId":
					this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "seqId":
					this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "stageDescr":
					this.stageDescr = r.Value;
					break;
				case "startTs":
					this.startTs = r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "try":
					this.@try = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "ts":
					this.ts = r.Value;
					break;
				// Unknown attributes are kept under the key that Utils.FirstCharUpper makes from
				// the attribute name, so they are not dropped.
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			// An empty element has no children and no end tag, so reading further would consume
			// the following sibling nodes.
			if (isEmpty) return;

			// Skips text, whitespace and comments. It returns on the first end element, which
			// works only if each child's LoadFromXml leaves the reader on that child's own end
			// element, as this method does.
			while(r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The child is created from its element name and added before it loads, so it
				// stays in child even if its loading throws.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				this.child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Fills the {id} slot of Meta's naming pattern; an id of "Download" gives
		/// "sysdebugTechSupportFsm-Download". A null id formats as empty, giving
		/// "sysdebugTechSupportFsm-".
		/// </summary>
		public override string MakeRn()
		{

			return string.Format("sysdebugTechSupportFsm-{0}", id);
		}


		/// <summary>
		/// Returns the literal "None" regardless of the object's state.
		/// </summary>
		public string MakePDn()
		{

			return string.Format("None");
		}


		/// <summary>
		/// Holds the same single privilege that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = {
											"admin"
										 };

		/// <summary>
		/// Each descriptor pairs the property name with its XML attribute name, CLR type, version
		/// constant and access kind. Then come, in order, two numbers (0 and 256 or 512 on string
		/// fields such as Dn and Data), a regex, a list of named values and a range string.
		/// CurrStage and PrevStage share the same list of stage names.
		/// </summary>
		public static readonly AciPropertyMeta CurrStageMeta = new AciPropertyMeta("CurrStage", "currStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"DeleteTechSupFileBegin", "DeleteTechSupFileFail", "DeleteTechSupFileLocal", "DeleteTechSupFilePeer", "DeleteTechSupFileSuccess", "DownloadBegin", "DownloadCopyPrimary", "DownloadCopySub", "DownloadDeletePrimary", "DownloadDeleteSub", "DownloadFail", "DownloadSuccess", "InitiateBegin", "InitiateFail", "InitiateLocal", "InitiateSuccess", "defaultValue", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern: four-digit year, month 01–12, day 00–31, 'T', hour 00–23, minutes and
		/// seconds. An optional three-digit fraction and an optional '+hh:mm' offset may follow.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only descriptor with AccessType.Naming. Its named values are the ids that MakeRn can
		/// place into the rn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"DeleteTechSupFile", "Download", "Initiate", "defaultValue", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern has up to 32 comma-terminated result names followed by at most one more, so
		/// a value lists up to 33 names.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PrevStageMeta = new AciPropertyMeta("PrevStage", "prevStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"DeleteTechSupFileBegin", "DeleteTechSupFileFail", "DeleteTechSupFileLocal", "DeleteTechSupFilePeer", "DeleteTechSupFileSuccess", "DownloadBegin", "DownloadCopyPrimary", "DownloadCopySub", "DownloadDeletePrimary", "DownloadDeleteSub", "DownloadFail", "DownloadSuccess", "InitiateBegin", "InitiateFail", "InitiateLocal", "InitiateSuccess", "defaultValue", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only descriptor whose range string is "0-100" rather than "0-4294967295".
		/// </summary>
		public static readonly AciPropertyMeta ProgrMeta = new AciPropertyMeta("Progr", "progr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-100"});
		/// <summary>
		/// Rn, Dn and Status describe inherited fields that this class reads and writes but does
		/// not declare.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SeqIdMeta = new AciPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StageDescrMeta = new AciPropertyMeta("StageDescr", "stageDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite descriptor. Its pattern allows up to three of created, modified and
		/// deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 26 property descriptors, which match the WriteXml attributes except childAction.
		/// The third argument is the rn template that MakeRn reproduces, and OutputOnly marks the
		/// class as access type OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugTechSupportFsm", "sysdebugTechSupportFsm", "sysdebugTechSupportFsm-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CurrStageMeta, DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, FlagsMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, PrevStageMeta, ProgrMeta, RnMeta, RunIdMeta, SeqIdMeta, StageDescrMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

	}

}
