using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	public class FvEpTaskAggrTask : ManagedObject
	{
		public static string[] AccessPrivilege = new string[] { "admin" };
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Timestamps must match this pattern, for example "2015-03-01T12:00:00.000+05:30", or be
		/// one of the named values "never" or "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "EndPointAggrUpd", "UpdateEpAggr", "defaultValue", "none" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// A comma-separated list of up to 33 result names, for example "timeout,task-reset". An
		/// empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Up to three of created, modified or deleted, comma separated, for example
		/// "created,modified". This is the only property of the class marked ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>
		/// OutputOnly: the object is read from the controller and its Rn follows the naming pattern
		/// built from Id.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvEpTaskAggrTask", "fvEpTaskAggrTask", "fvEpTaskAggrTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });


		private string childAction;

		private string data;

		private string descr;

		private string endTs;

		private uint fail;

		private string id;

		private string invErrCode;

		private string invErrDescr;

		private string invRslt;

		private string lcOwn;

		private string modTs;

		private string oDn;

		private string operSt;

		private string originMinority;

		private uint runId;

		private string startTs;

		private byte _try;

		private string ts;

		private const uint FLD_MASK0 = 15;

		private static Dictionary<string, int> propertyIndexMap;

		/// <summary>
		/// Constructor
		/// </summary>
		public FvEpTaskAggrTask()
		{
		}

		/// <summary>
		/// Constructor with parent objcet.
		/// </summary>
		/// <param name="pMo">Parent ManagedObject</param>
		public FvEpTaskAggrTask(ManagedObject pMo)
		{
			// Links both ways: this object records its parent, and the parent lists this object as
			// a child. A null parent throws on the second call.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Mark the properties in this managed object as dirty.
		/// </summary>
		public override void MarkDirty()
		{
			// Sets the low four dirty bits at once, so IsDirty holds until the mask is cleared
			// elsewhere.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Data. It help to keep track of data that the task is managing in aggregate.
		/// </summary>
		public string Data
		{
			get
			{
				return this.data;
			}
		}

		/// <summary>
		/// Human readable description. It may include metadata, or any resolved human readable data
		/// that is useful for correlation.
		/// </summary>
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}

		/// <summary>
		/// Completion Time.
		/// Time when the task is completed.
		/// </summary>
		public string EndTs
		{
			get
			{
				return this.endTs;
			}
		}

		public uint Fail
		{
			get
			{
				return this.fail;
			}
		}

		/// <summary>
		/// Name of the object.
		/// </summary>
		public string Id
		{
			get
			{
				return this.id;
			}
		}

		/// <summary>
		/// Error code that explains evaluation result.
		/// </summary>
		public string InvErrCode
		{
			get
			{
				return this.invErrCode;
			}
		}

		/// <summary>
		/// Evaluation error description.
		/// </summary>
		public string InvErrDescr
		{
			get
			{
				return this.invErrDescr;
			}
		}

		/// <summary>
		/// Evaluation result for the task.
		/// </summary>
		public string InvRslt
		{
			get
			{
				return this.invRslt;
			}
		}

		/// <summary>
		/// Indicates where this configuration was seen (|local|, implicit, policy, replica, resolveOnBehalf).
		/// You may check the documentation to interpret this property. In short, what you
		/// need to know is that any configuration that is done locally at the node via the
		/// CLI will be labeled as |local|.
		/// A value of policy or replica indicates a configuration received via
		/// replication from the controller. A value of implicit indicates that this object
		/// was automatically created without a user explicitly configuring it; certain
		/// objects such as default routes, interfaces, VLAN 1, etc. may be automatically
		/// created by the system. resolveOnBehalf indicates that the configuration was pushed
		/// from an external source, normally the VMM manager, in order to resolve a named reference.
		/// </summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		/// <summary>
		/// Last Mod Time.
		/// Time when properties of this MO were last modified.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// If this Task managed object is associated with a MO, then that managed
		/// mo distinguish name is placed here.
		/// </summary>
		public string ODn
		{
			get
			{
				return this.oDn;
			}
		}

		/// <summary>
		/// OperState.
		/// <p>Possible values:
		///   <tt>cancelled</tt>,
		///   <tt>completed</tt>,
		///   <tt>crashsuspect</tt>,
		///   <tt>defaultValue</tt>,
		///   <tt>failed</tt>,
		///   <tt>indeterminate</tt>,
		///   <tt>processing</tt>,
		///   <tt>scheduled</tt>,
		///   <tt>suspended</tt>
		/// </summary>
		public string OperSt
		{
			get
			{
				return this.operSt;
			}
		}

		public string OriginMinority
		{
			get
			{
				return this.originMinority;
			}
		}

		public uint RunId
		{
			get
			{
				return this.runId;
			}
		}

		/// <summary>
		/// Start Time.
		/// Time when the execution of work associated with the task is initiated.
		/// </summary>
		public string StartTs
		{
			get
			{
				return this.startTs;
			}
		}

		public byte Try
		{
			get
			{
				return this._try;
			}
		}

		/// <summary>
		/// Creation Time.
		/// Time when the task is created.
		/// </summary>
		public string Ts
		{
			get
			{
				return this.ts;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Information for this managed object.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvEpTaskAggrTask", option);
		}

		/// <summary>
		/// Information for this managed object with custom Xml tag name.
		/// </summary>
		/// <param name="localName">Custom Xml tag name.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option an unchanged object writes nothing, not even its children. A
			// dirty one writes only its element name and children, because every attribute below
			// is gated on All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Fields that were never loaded are null and are written as empty attributes.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
			// XmlConvert gives invariant-culture digits, so the value reads back through ToUInt32
			// in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
			if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
			if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
			// Same fallback as on load: an empty rn is derived from the text after the last '/' in
			// dn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
			if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			// The try counter is a byte, so its range is 0 to 255 both ways.
			if (option == WriteXmlOption.All) w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this._try));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Load this managed object from Xml.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop because once the reader sits on an attribute,
			// IsEmptyElement reports false. An empty element has no children and no end tag, so
			// reading on would consume the parent's nodes.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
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
							this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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

						case "rn":
							// When rn is empty it is taken from the last segment of dn:
							// "uni/tn-a/fvEpTaskAggrTask-x" gives "fvEpTaskAggrTask-x". This only
							// works if the dn attribute came earlier in the attribute order;
							// otherwise dn is still unset here and the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "runId":
							this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "startTs":
							this.startTs = r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "try":
							this._try = System.Xml.XmlConvert.ToByte(r.Value);
							break;

						case "ts":
							this.ts = r.Value;
							break;

						default:
							// Attributes without a field are kept under their name with the first
							// letter upper-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}//end of try
				catch (Exception e)
				{
					// A value that fails to convert lands here with its raw text, and the typed
					// field keeps its previous value. Examples are "try" above 255, a negative
					// "fail", or non-numeric text.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}//end of catch
			}
			if (c)
				return;
			// Each child's LoadFromXml consumes its own subtree through its end tag, so the first
			// EndElement seen here closes this element. Text, comments and whitespace are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the concrete type by element name, and the child then reads
				// its own attributes and subtree.
				AciBase t = ClassFactory.CreateObject(r.Name);
				child.Add(t);
				t.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Must agree with the "fvEpTaskAggrTask-{id}" pattern in Meta. For example, id
		/// "UpdateEpAggr" gives "fvEpTaskAggrTask-UpdateEpAggr", and a null id gives
		/// "fvEpTaskAggrTask-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("fvEpTaskAggrTask-{0}", id);
		}

		/// <summary>
		/// Always the fixed text "None"; it does not depend on any field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}

namespace Calranex.Aci
{
	public class FvExtLocale : ManagedObject
	{
		public static string[] AccessPrivilege = new string[] { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Id is the naming property and is limited to 1-16000.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciMoMeta Meta = new AciMoMeta("FvExtLocale", "fvExtLocale", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });


		private string childAction;

		private string id;

		private string lcOwn;

		private string modTs;

		private const uint FLD_MASK0 = 15;

		private static Dictionary<string, int> propertyIndexMap;

		/// <summary>
		/// Constructor
		/// </summary>
		public FvExtLocale()
		{
		}

		/// <summary>
		/// Constructor with parent objcet.
		/// </summary>
		/// <param name="pMo">Parent ManagedObject</param>
		public FvExtLocale(ManagedObject pMo)
		{
			// Registers this object with its parent both ways; a null parent throws on
			// AddManagedObject.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Mark the properties in this managed object as dirty.
		/// </summary>
		public override void MarkDirty()
		{
			// Sets the low four dirty bits together.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Name of the object.
		/// </summary>
		public string Id
		{
			get
			{
				return this.id;
			}
		}

		/// <summary>
		/// Indicates where this configuration was seen (local, |implicit|, policy, replica, resolveOnBehalf).
		/// You may check the documentation to interpret this property. In short, what you
		/// need to know is that any configuration that is done locally at the node via the
		/// CLI will be labeled as local.
		/// A value of policy or replica indicates a configuration received via
		/// replication from the controller. A value of |implicit| indicates that this object
		/// was automatically created without a user explicitly configuring it; certain
		/// objects such as default routes, interfaces, VLAN 1, etc. may be automatically
		/// created by the system. resolveOnBehalf indicates that the configuration was pushed
		/// from an external source, normally the VMM manager, in order to resolve a named reference.
		/// </summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		/// <summary>
		/// The timestamp of when the last modification occurred.
		/// <p>Possible values:
		///   <tt>never</tt>,
		///   <tt>defaultValue</tt> The default value for
		/// this property.</p>
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Information for this managed object.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvExtLocale", option);
		}

		/// <summary>
		/// Information for this managed object with custom Xml tag name.
		/// </summary>
		/// <param name="localName">Custom Xml tag name.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object is skipped entirely, and a dirty one writes no
			// attributes, only its element and children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			// An empty rn falls back to the last dn segment: "topology/extlcont/node-5" gives
			// "node-5".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Load this managed object from Xml.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to attributes; on an attribute node IsEmptyElement is
			// false.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "id":
							this.id = r.Value;
							break;

						case "lcOwn":
							this.lcOwn = r.Value;
							break;

						case "modTs":
							this.modTs = r.Value;
							break;

						case "rn":
							// When rn is empty it comes from the text after the last '/' in dn,
							// which needs dn to appear earlier among the attributes.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}//end of try
				catch (Exception e)
				{
					// A failed assignment keeps the raw attribute text under its upper-cased name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}//end of catch
			}
			if (c)
				return;
			// The first EndElement reached is this element's own, since each child reads through
			// its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase t = ClassFactory.CreateObject(r.Name);
				child.Add(t);
				t.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Must match the "node-{id}" pattern in Meta; id "5" gives "node-5".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("node-{0}", id);
		}

		/// <summary>
		/// Always the fixed text "extlcont".
		/// </summary>
		public string MakePDn()
		{
			return string.Format("extlcont");
		}
	}
}
