/*
 * Represents a read-only task record of class vzBrCPTask as a managed object that is filled from
 * XML and written back to XML. Static AciPropertyMeta entries describe each attribute, and Meta
 * gathers them with the naming pattern vzBrCPTask-{id}. LoadFromXml copies the element's
 * attributes into private fields and sends unknown or unparsable ones to xtraProperty. It then
 * builds a child object through ClassFactory for each nested element. WriteXml emits the same
 * attributes plus the children, and MakeRn rebuilds the relative name from id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci{
	/// <summary>
	/// Has no setters, and every field below is assigned only by LoadFromXml, so an instance built
	/// with either constructor keeps default values until XML is loaded into it.
	/// </summary>
	public class VzBrCPTask : ManagedObject{

		/// <summary>
		/// Role list for this class. Meta is given its own separate array with the same single
		/// entry, so a change to this array is not seen by Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};

		/// <summary>
		/// Data, Dn, ODn and Rn pass two numbers (0 and 512 here, 0 and 256 for the others) in the
		/// slots where the remaining entries pass null.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 512, null, new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern expects yyyy-MM-ddTHH:mm:ss, then an optional three-digit fraction, then an
		/// optional offset that can only begin with a plus sign. Hours stop at 23. ModTs, StartTs
		/// and Ts reuse the same pattern, and all four list never next to defaultValue.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail",
			 typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Id is the only entry with AccessType.Naming. Its value fills the {id} slot of Meta's
		/// naming pattern and of MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
			 null, null, null, new string[] {"VzForceConfig", "defaultValue", "none"},
			new string[] {"0-4294967295"});
		/// <summary>
		/// The error codes are a fixed list of literals, but LoadFromXml stores whatever text
		/// arrives without checking it against this list.
		/// </summary>
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes a comma-separated list: up to 32 items each followed by a comma, then
		/// at most one more, so at most 33 result names. For example, timeout,task-reset has two.
		/// The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId",
			 typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
		/// and deleted joined by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			 null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Typed byte, so LoadFromXml parses it with XmlConvert.ToByte and any value above 255
		/// fails to parse.
		/// </summary>
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try",
			 typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, null, new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts",
			 typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			 null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},
			new string[] {"0-4294967295"});

		/// <summary>
		/// Gathers the 20 property entries above. childAction has no entry here, even though
		/// WriteXml and LoadFromXml both handle it. The third argument is the naming pattern that
		/// MakeRn fills with id.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzBrCPTask", "vzBrCPTask", "vzBrCPTask-{id}",
		_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
		new string[] { "admin"},
		new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});


		/// <summary>
		/// Backing fields for the getters below. dn, rn and status are not declared in this class
		/// and are inherited through ManagedObject.
		/// </summary>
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
		/// <summary>
		/// The @ prefix escapes the C# keyword try so it can serve as a field name.
		/// </summary>
		private byte @try;
		private string ts;


		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0, which sets the four low bits at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;

		private static Dictionary<string, int> propertyIndex;

		public VzBrCPTask()
		{
		}
		/// <summary>
		/// Links both ways: it first records pMo as the parent, then registers this object among
		/// pMo's children.
		/// </summary>
		public VzBrCPTask(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Readable only within the assembly or from subclasses. It is filled from the childAction
		/// attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string Data
		{
			get
			{
				return data;
			}
		}
		public string Descr
		{
			get
			{
				return descr;
			}
		}
		public string EndTs
		{
			get
			{
				return endTs;
			}
		}
		public uint Fail
		{
			get
			{
				return fail;
			}
		}
		public string Id
		{
			get
			{
				return id;
			}
		}
		public string InvErrCode
		{
			get
			{
				return invErrCode;
			}
		}
		public string InvErrDescr
		{
			get
			{
				return invErrDescr;
			}
		}
		public string InvRslt
		{
			get
			{
				return invRslt;
			}
		}
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string ODn
		{
			get
			{
				return oDn;
			}
		}
		public string OperSt
		{
			get
			{
				return operSt;
			}
		}
		public string OriginMinority
		{
			get
			{
				return originMinority;
			}
		}
		public uint RunId
		{
			get
			{
				return runId;
			}
		}
		public string StartTs
		{
			get
			{
				return startTs;
			}
		}
		public byte Try
		{
			get
			{
				return @try;
			}
		}
		public string Ts
		{
			get
			{
				return ts;
			}
		}

 

        /// <summary>
        /// Appends to the child list only. Unlike the constructor that takes a parent, it does not
        /// call SetParentManagedObject, so mo gets no parent link from here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
			child.Add(mo);
        }

		/// <summary>
		/// Uses the element name vzBrCPTask. The overload below lets a caller choose another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vzBrCPTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object writes nothing at all, children included. A dirty one
			// continues and writes the element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so any other option produces only the
			// start tag, the children and the end tag.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("data", data);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("endTs", endTs);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert gives culture-independent text for the numeric fields, which matches
				// the XmlConvert parsing in LoadFromXml.
				w.WriteAttributeString("fail", XmlConvert.ToString(fail));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("id", id);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("invErrCode", invErrCode);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("invErrDescr", invErrDescr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("invRslt", invRslt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("oDn", oDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", operSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("originMinority", originMinority);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the regex strips everything up to the last slash
				// that lies outside square brackets, tracking [ and ] with the balancing group d.
				// For example, uni/tn-a/vzBrCPTask-7 gives vzBrCPTask-7, and uni/rs-[a/b] gives
				// rs-[a/b] because the bracketed slash is skipped. If dn has no such slash, dn is
				// written unchanged.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) &&  !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("runId", XmlConvert.ToString(runId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("startTs", startTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("try", XmlConvert.ToString(@try));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ts", ts);
			}
			// Children are written after all attributes, because an XmlWriter accepts attributes
			// only before any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute. The saved value decides below whether any child
			// content exists to read.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Walks each attribute of the current element in document order. Field values are
			// taken as raw text unless a case converts them.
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
							// XmlConvert.ToUInt32 throws on text such as -1 or 4294967296. That
							// sends the attribute to the catch below and leaves fail unchanged.
							this.fail = XmlConvert.ToUInt32(r.Value);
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
							// The fallback uses dn as read so far, so it applies only when the dn
							// attribute came before rn. For example, with dn uni/tn-a/vzBrCPTask-7
							// and an empty rn, rn becomes vzBrCPTask-7.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						   break;
						case "runId":
							this.runId = XmlConvert.ToUInt32(r.Value);
							break;
						case "startTs":
							this.startTs = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "try":
							this.@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							this.ts = r.Value;
							break;

						default:
							// Attributes with no matching field are kept in xtraProperty, keyed by
							// the name passed through Utils.FirstCharUpper.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any exception from the switch ends up here. For example, try=300 overflows
					// ToByte, so xtraProperty gets Try set to 300 by indexer assignment while the
					// @try field keeps its prior value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so reading on would run past it into sibling or
			// parent nodes.
			if (isEmptyElement)
			{
				return;
			}
			// Read leaves the attributes and walks the element's content. The EndElement that
			// stops the loop must be this element's own end tag, which requires each child's
			// LoadFromXml to consume its whole subtree.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The element name selects the class to create. The child is added to the list
				// before it loads, and the same handle is passed down to it.
				AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

        public override string MakeRn()
        {
            // An id of 42 yields vzBrCPTask-42. A null or empty id yields vzBrCPTask- with nothing
            // after the dash.
            return string.Format("vzBrCPTask-{0}", id);
        }

        public string MakePDn()
        {
            // Returns the literal text None every time, whatever the object's state.
            return string.Format("{0}", "None");
        }

    }
}
