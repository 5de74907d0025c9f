/*
 * Models one read-only task record that arrives as an XML element. LoadFromXml copies each known
 * attribute into a private field and converts the three numeric ones. It keeps unknown or
 * unconvertible attributes in xtraProperty, then creates and loads nested child elements
 * recursively. WriteXml turns the same fields back into attributes in a fixed order and then hands
 * the children to childWriteXml. The static AciPropertyMeta entries, gathered into Meta, describe
 * each attribute's type, access, bounds, value pattern and allowed constants. MakeRn rebuilds the
 * relative name from the id, while loading and writing derive rn from dn when rn is empty.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class IdentElementTask : ManagedObject
	{
		/// <summary>
		/// childAction is loaded and written like the other attributes but has no AciPropertyMeta
		/// entry, so it is absent from Meta's property list.
		/// </summary>
		private string childAction;
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// fail and runId are unsigned 32-bit values; non-numeric or out-of-range text fails
		/// XmlConvert during loading, and the field keeps whatever it held before.
		/// </summary>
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
		/// _try is a byte, so loading try="300" overflows in XmlConvert.ToByte; the field stays
		/// unchanged and the raw text ends up in xtraProperty instead.
		/// </summary>
		private byte _try;
		private string ts;
		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// The two nullable uint arguments carry the bounds 0 and 512 here, versus 0 and 256 for
		/// dn, oDn and rn; properties without bounds pass null.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)512u, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// The timestamp pattern takes a four-digit year, two-digit month 01 to 12, two-digit day
		/// up to 31, hour 00 to 23, minutes and seconds 00 to 59. It also allows an optional
		/// three-digit fraction and an optional offset written with a plus sign; "never" is listed
		/// among the constants beside defaultValue.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// Id is the only property with AccessType.Naming; it fills the {id} slot of Meta's
		/// "identElementTask-{id}" naming pattern, which MakeRn reproduces.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"Unregister", "defaultValue", "none"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
		/// <summary>
		/// Up to 32 "token," groups followed by at most one more token are allowed, so a list of up
		/// to 33 result names such as "timeout,failure" matches; an empty string also matches
		/// because every part is optional.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property here; its pattern allows up to three of created,
		/// modified and deleted separated by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Meta ties together the XML name, the naming pattern, OutputOnly access, the admin
		/// privilege and the 20 property metas. Neither LoadFromXml nor WriteXml in this class
		/// reads Meta, so editing a pattern or constant list here changes no parsing or output.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentElementTask", "identElementTask", "identElementTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
		public IdentElementTask()
		{
		}
		/// <summary>
		/// Links both ways, the back-reference first and then registration in the parent's
		/// collection; the parameterless constructor leaves the object detached.
		/// </summary>
		public IdentElementTask(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns 15 (binary 1111) to dirtyMask0 rather than OR-ing it in, so any bits above the
		/// low four that were set earlier are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Unlike the other getters this is protected internal, so only derived types and this
		/// assembly can read it.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		public string Data
		{
			get
			{
				return this.data;
			}
		}
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}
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
		public string Id
		{
			get
			{
				return this.id;
			}
		}
		public string InvErrCode
		{
			get
			{
				return this.invErrCode;
			}
		}
		public string InvErrDescr
		{
			get
			{
				return this.invErrDescr;
			}
		}
		public string InvRslt
		{
			get
			{
				return this.invRslt;
			}
		}
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		public string ODn
		{
			get
			{
				return this.oDn;
			}
		}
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
		public string StartTs
		{
			get
			{
				return this.startTs;
			}
		}
		/// <summary>
		/// Reads 0 when no valid try attribute was loaded, since byte fields default to zero.
		/// </summary>
		public byte Try
		{
			get
			{
				return this._try;
			}
		}
		public string Ts
		{
			get
			{
				return this.ts;
			}
		}
		/// <summary>
		/// The cast means a ManagedObject that is not an AciBase throws InvalidCastException;
		/// unlike the parent-taking constructor, nothing here sets a parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// Uses "identElementTask", the same XML name Meta declares.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "identElementTask", option);
		}
		/// <summary>
		/// With Dirty on a clean object nothing is written at all. Otherwise the element is opened,
		/// and every attribute is guarded by option == All. For Dirty or any other option, the
		/// element therefore carries no attributes, and only the children are written, through
		/// childWriteXml with the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("data", this.data);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("endTs", this.endTs);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats numbers culture-invariantly, so fail, runId and try read back
				// correctly with the XmlConvert parsers in LoadFromXml.
				w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("id", this.id);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("invErrCode", this.invErrCode);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("invErrDescr", this.invErrDescr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("invRslt", this.invRslt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("oDn", this.oDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("originMinority", this.originMinority);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the regex removes everything through the last
				// '/' that is outside square brackets. The group d pushes on '[' and pops on ']',
				// and (?(d)(?!)) rejects a '/' while a bracket is open. Greedy matching picks the
				// last valid slash, so dn "a/b/c-[x/y]" yields "c-[x/y]"; a dn with no such slash
				// is returned whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("startTs", this.startTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("try", XmlConvert.ToString(this._try));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ts", this.ts);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute this property no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Attributes are handled in document order; the numeric cases can throw
			// FormatException or OverflowException, which the catch below absorbs.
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
						// The dn fallback only works if the dn attribute came earlier in the
						// element; if rn precedes dn, an empty rn stays empty. WriteXml emits dn
						// before rn, so its own output satisfies this.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
						this._try = XmlConvert.ToByte(r.Value);
						break;
					case "ts":
						this.ts = r.Value;
						break;
					default:
						// Unrecognised attributes are stored under the name as returned by
						// Utils.FirstCharUpper, so they survive loading even though no field holds
						// them.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Attributes that fail to convert are also kept as raw text.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's following nodes.
			if (isEmptyElement)
			{
				return;
			}
			// The first Read leaves the attribute position. This method returns while positioned
			// on its own closing tag, so after a child of this kind the next Read moves past that
			// child. The first EndElement met here is thus this element's closing tag, and text,
			// whitespace and comments are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The factory result must be an AciBase or the cast throws. The child is added
				// before it is loaded, so if its loading throws, the partly filled object remains
				// in child.
				AciBase childObject = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// For example, id "3" gives "identElementTask-3"; a null id formats as empty, giving
		/// "identElementTask-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("identElementTask-{0}", this.id);
		}
		/// <summary>
		/// The format string has no placeholders, so the result is the literal "None" whatever the
		/// object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None", new object[0]);
		}
	}
}
