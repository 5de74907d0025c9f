/*
 * Models one compCtrlrTask object as a set of read-only string and numeric attributes plus a list
 * of child objects, all moved to and from XML. LoadFromXml copies each known attribute into a
 * private field, parsing the numeric ones with XmlConvert, and keeps unknown or unparsable
 * attributes in xtraProperty. It then builds each nested element through ClassFactory and loads it
 * recursively from the same reader. WriteXml sends the same attributes back out and then writes
 * the children through childWriteXml. The static metadata describes every property and names each
 * object "compCtrlrTask-{id}", which is the same form MakeRn produces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Its attribute fields are assigned only in LoadFromXml, and every public property is
	/// get-only, so this object's values can change only by reloading from XML.
	/// </summary>
	public class CompCtrlrTask : ManagedObject
	{
		/// <summary>
		/// Leaves every field at its default, with strings null and numbers zero, until LoadFromXml
		/// fills them.
		/// </summary>
		public CompCtrlrTask()
		{
		}

		/// <summary>
		/// The parent link is set before the object registers itself with the parent. A null pMo
		/// throws NullReferenceException at the AddManagedObject call.
		/// </summary>
		public CompCtrlrTask(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with the full mask rather than OR-ing bits into it, so any earlier
		/// partial mask is replaced. WriteXml with the Dirty option only skips objects for which
		/// IsDirty reports false.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike every other attribute, childAction has no AciPropertyMeta entry in Meta, yet
		/// WriteXml and LoadFromXml still carry it.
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
		
		/// <summary>
		/// Stays 0 when the attribute is missing or cannot be parsed as a uint. In that case the
		/// raw text goes to xtraProperty instead.
		/// </summary>
		public uint Fail
		{
			get
			{
				return this.fail;
			}
		}
		
		/// <summary>
		/// The naming property: MakeRn builds the relative name from it, and IdMeta is the only
		/// metadata entry marked AccessType.Naming.
		/// </summary>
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
		/// The backing field is called try1 because try is a C# keyword. As a byte it accepts 0 to
		/// 255, so "300" fails to parse and ends up in xtraProperty.
		/// </summary>
		public byte Try
		{
			get
			{
				return this.try1;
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
		/// The explicit cast throws InvalidCastException if mo is not an AciBase. The child list
		/// holds AciBase items, the same list LoadFromXml appends to.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the element name "compCtrlrTask", which matches the XML name given to Meta and the
		/// prefix returned by MakeRn.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "compCtrlrTask", option);
		}

		/// <summary>
		/// With the Dirty option, a clean object writes nothing at all, not even its children. A
		/// dirty one writes an element with no attributes, because every attribute is guarded by
		/// option == All. Children then get the same option through childWriteXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Under the All option, 21 attributes are written in fixed alphabetical order:
			// childAction plus the 20 properties listed in Meta.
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
				// Uses the same dn fallback as the rn case in LoadFromXml. Slashes inside square
				// brackets do not count, so dn "uni/x-[a/b]" gives "x-[a/b]". A dn with no slash
				// outside brackets does not match at all and is written unchanged.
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
				w.WriteAttributeString("try", XmlConvert.ToString(this.try1));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ts", this.ts);
			}
			// Children are written inside this element, after all of its attributes and before
			// WriteEndElement closes it.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be positioned on this object's start element. On return it rests
		/// on this element's end tag, or still on its attributes if the element is empty. Fields
		/// missing from the XML keep whatever value they already had.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node, IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is passed down to every child loaded below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// When a numeric conversion throws, for example fail="-1" or try="300", the catch
				// stores the raw text in xtraProperty under the converted name, overwriting any
				// entry already there. The field keeps its previous value.
				try
				{
				switch (r.Name) {
					case "childAction":
						this.childAction = (r.Value);
						break;
					case "data":
						this.data = (r.Value);
						break;
					case "descr":
						this.descr = (r.Value);
						break;
					case "dn":
						this.dn = (r.Value);
						break;
					case "endTs":
						this.endTs = (r.Value);
						break;
					case "fail":
						// XmlConvert.ToUInt32 rejects negative, fractional and non-numeric text,
						// which sends it to the catch.
						this.fail = XmlConvert.ToUInt32(r.Value);
						break;
					case "id":
						this.id = (r.Value);
						break;
					case "invErrCode":
						this.invErrCode = (r.Value);
						break;
					case "invErrDescr":
						this.invErrDescr = (r.Value);
						break;
					case "invRslt":
						this.invRslt = (r.Value);
						break;
					case "lcOwn":
						this.lcOwn = (r.Value);
						break;
					case "modTs":
						this.modTs = (r.Value);
						break;
					case "oDn":
						this.oDn = (r.Value);
						break;
					case "operSt":
						this.operSt = (r.Value);
						break;
					case "originMinority":
						this.originMinority = (r.Value);
						break;
					case "rn":
						// An empty rn falls back to the last segment of dn. The pattern strips
						// everything up to the final slash, so dn "a/b/compCtrlrTask-7" gives
						// "compCtrlrTask-7". This only works if dn came earlier among the
						// attributes. If dn has not been read yet, rn stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "runId":
						this.runId = XmlConvert.ToUInt32(r.Value);
						break;
					case "startTs":
						this.startTs = (r.Value);
						break;
					case "status":
						this.status = (r.Value);
						break;
					case "try":
						this.try1 = XmlConvert.ToByte(r.Value);
						break;
					case "ts":
						this.ts = (r.Value);
						break;
					default:
						// Attributes with no matching case are kept rather than dropped, keyed by
						// the name after Utils.FirstCharUpper.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}

			// A self-closing element has no child nodes to read, and calling Read here would move
			// past this element into its siblings.
			if (isEmptyElement)
				return;
			// Whitespace, text and comment nodes are skipped. The loop stops at the first end
			// element it meets at this level, which is this object's closing tag, because each
			// child's LoadFromXml consumes up to and including its own end tag.
			while (r.Read() && !(r.NodeType == XmlNodeType.EndElement)) {
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name alone decides which class is created. The child is added to the
				// list before it loads, so it stays in the list even if its loading throws
				// partway.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				this.child.Add(childObject);
				// Called while the reader is still on the child's start element, so the child can
				// read its own attributes first.
				childObject.LoadFromXml((XmlReader)r, Acihandle);
			}
		}
		
		/// <summary>
		/// String.Format turns a null id into an empty string, so an unloaded object yields
		/// "compCtrlrTask-". Id "5" gives "compCtrlrTask-5", matching the "compCtrlrTask-{id}"
		/// pattern in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("compCtrlrTask-{0}", id);
		}

		/// <summary>
		/// Always returns the literal text "None" and never looks at dn or the parent.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same single privilege, "admin", that Meta is given. The array is public and
		/// not readonly, so callers can replace or change it.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin"};

		/// <summary>
		/// The second argument of each property meta is the XML attribute name, and it must match
		/// the strings used in WriteXml and LoadFromXml. Several entries are built with a range
		/// string "0-4294967295", which is the full uint span.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern describes a four-digit year, two-digit month and day, "T", 24-hour time with
		/// seconds, optional three-digit milliseconds, and an optional "+hh:mm" offset. "never" is
		/// listed as an allowed value alongside it. The same pattern and values recur for modTs,
		/// startTs and ts.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Among the property metas, only this one uses AccessType.Naming, consistent with id being
		/// the sole variable part of the relative name.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "FindCluster", "HandleObjUpd", "PrepareLNode", "defaultValue", "none" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Allows a comma-separated list: up to 32 comma-terminated tokens followed by an optional
		/// last token, so "timeout,failure" fits.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 20 property metas in the same alphabetical order WriteXml uses, with childAction
		/// omitted. It names "CompCtrlrContext" and gives the rn pattern that MakeRn follows.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompCtrlrTask", "compCtrlrTask", "compCtrlrTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"CompCtrlrContext"}, new string[]{"admin"}, new AciPropertyMeta[]{ CompCtrlrTask.DataMeta, CompCtrlrTask.DescrMeta, CompCtrlrTask.DnMeta, CompCtrlrTask.EndTsMeta, CompCtrlrTask.FailMeta, CompCtrlrTask.IdMeta, CompCtrlrTask.InvErrCodeMeta, CompCtrlrTask.InvErrDescrMeta, CompCtrlrTask.InvRsltMeta, CompCtrlrTask.LcOwnMeta, CompCtrlrTask.ModTsMeta, CompCtrlrTask.ODnMeta, CompCtrlrTask.OperStMeta, CompCtrlrTask.OriginMinorityMeta, CompCtrlrTask.RnMeta, CompCtrlrTask.RunIdMeta, CompCtrlrTask.StartTsMeta, CompCtrlrTask.StatusMeta, CompCtrlrTask.TryMeta, CompCtrlrTask.TsMeta });

		/// <summary>
		/// MarkDirty copies this whole mask into dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 15U;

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
		/// Receives the "try" attribute under a different name, since try cannot be used as a bare
		/// identifier.
		/// </summary>
		private byte try1;
		
		private string ts;

		private static Dictionary<string, int> propertyIndex = null;
	}
}
