/*
 * Holds one read-only task record as a managed object in a tree: the private fields hold attribute
 * values that LoadFromXml fills from an XML element and that WriteXml writes back out. The static
 * property descriptors give each attribute's type, access kind, bounds, pattern and allowed
 * values, and Meta gathers them with the class name, relative name and naming rule. LoadFromXml
 * reads the attributes first, sends unknown or unparseable ones to xtraProperty, then builds child
 * objects through ClassFactory until the element closes. MakeRn builds the relative name from id,
 * which is the only naming property.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class VzCtrctEPgContTask : ManagedObject
    {
		/// <summary>
		/// Holds the same single privilege, "admin", that Meta lists as this class's access
		/// privilege.
		/// </summary>
		public static String[] AccessPrivilege            = new String[] {"admin"};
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
		private byte @try;
		private string ts;
		/// <summary>
		/// Leaves every field at its default value (null strings, zero numbers) until LoadFromXml
		/// fills it.
		/// </summary>
		public VzCtrctEPgContTask()
		{
		}

		/// <summary>
		/// Links the new object both ways: it records pMo as its parent and then registers itself
		/// in pMo's children.
		/// </summary>
		public VzCtrctEPgContTask(
			Calranex.Aci.ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// The two numeric arguments, 0 and 512, sit where most string properties here pass null.
		/// DnMeta, ODnMeta and RnMeta pass 0 and 256 in the same places.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
			"Data",
			"data",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			512,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr",
			"descr",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		/// <summary>
		/// The pattern takes year-month-day, a literal T, hours 00 to 23, minutes and seconds,
		/// optional three-digit fractional seconds and an optional +HH:MM offset. The
		/// allowed-values list adds the word never for a task that has not ended.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
			"EndTs",
			"endTs",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new String[] { "defaultValue", @"never"}
,
			new String[] { "0-4294967295"});

		/// <summary>
		/// Declared as UInt32 to match the uint field, which LoadFromXml parses with
		/// XmlConvert.ToUInt32.
		/// </summary>
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
			"Fail",
			"fail",
			typeof(System.UInt32),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		/// <summary>
		/// This is the only descriptor with Naming access. Its value fills the {id} slot of the
		/// naming rule in Meta and the format used by MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
			"Id",
			"id",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			null,
			new String[] { @"CtrctToEpPUpd", @"UpdateCtxDefWithAnyREpPCtrct", @"defaultValue", @"none"}
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
			"InvErrCode",
			"invErrCode",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] { @"ERR-FILTER-illegal-format", @"ERR-FSM-no-such-state", @"ERR-HTTP-set-error", @"ERR-HTTPS-set-error", @"ERR-MO-CONFIG-child-object-cant-be-configured", @"ERR-MO-META-no-such-object-class", @"ERR-MO-PROPERTY-no-such-property", @"ERR-MO-PROPERTY-value-out-of-range", @"ERR-MO-access-denied", @"ERR-MO-deletion-rule-violation", @"ERR-MO-duplicate-object", @"ERR-MO-illegal-containment", @"ERR-MO-illegal-creation", @"ERR-MO-illegal-iterator-state", @"ERR-MO-illegal-object-lifecycle-transition", @"ERR-MO-naming-rule-violation", @"ERR-MO-object-not-found", @"ERR-MO-resource-allocation", @"ERR-aaa-config-modify-error", @"ERR-acct-realm-set-error", @"ERR-add-ctrlr", @"ERR-admin-passwd-set", @"ERR-api", @"ERR-auth-issue", @"ERR-auth-realm-set-error", @"ERR-authentication", @"ERR-authorization-required", @"ERR-connect", @"ERR-create-domain", @"ERR-create-keyring", @"ERR-create-role", @"ERR-create-user", @"ERR-delete-domain", @"ERR-delete-role", @"ERR-delete-user", @"ERR-domain-set-error", @"ERR-http-initializing", @"ERR-incompat-ctrlr-version", @"ERR-internal-error", @"ERR-invalid-args", @"ERR-ldap-delete-error", @"ERR-ldap-get-error", @"ERR-ldap-group-modify-error", @"ERR-ldap-group-set-error", @"ERR-ldap-set-error", @"ERR-missing-method", @"ERR-modify-ctrlr-access", @"ERR-modify-ctrlr-dvs-version", @"ERR-modify-ctrlr-rootcont", @"ERR-modify-ctrlr-scope", @"ERR-modify-ctrlr-trig-inventory", @"ERR-modify-domain", @"ERR-modify-domain-enfpref", @"ERR-modify-role", @"ERR-modify-user", @"ERR-modify-user-domain", @"ERR-modify-user-role", @"ERR-no-buf", @"ERR-passwd-set-failure", @"ERR-provider-group-modify-error", @"ERR-provider-group-set-error", @"ERR-radius-global-set-error", @"ERR-radius-group-set-error", @"ERR-radius-set-error", @"ERR-request-timeout", @"ERR-role-set-error", @"ERR-secondary-node", @"ERR-service-not-ready", @"ERR-set-password-strength-check", @"ERR-store-pre-login-banner-msg", @"ERR-tacacs-enable-error", @"ERR-tacacs-global-set-error", @"ERR-tacacs-group-set-error", @"ERR-tacacs-set-error", @"ERR-user-account-expired", @"ERR-user-set-error", @"ERR-xml-parse-error", @"communication-error", @"none"}
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
			"InvErrDescr",
			"invErrDescr",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		/// <summary>
		/// The pattern allows up to 32 comma-terminated result tokens followed by at most one more,
		/// so "timeout,failure" matches as one repeated "timeout," then a final "failure". The
		/// empty string also matches, because both parts may occur zero times.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
			"InvRslt",
			"invRslt",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new String[] { "defaultValue", @"never"}
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
			"ODn",
			"oDn",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
			"OperSt",
			"operSt",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] { @"cancelled", @"completed", @"crashsuspect", @"defaultValue", @"failed", @"indeterminate", @"processing", @"scheduled", @"suspended"}
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
			"OriginMinority",
			"originMinority",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] { @"defaultValue", @"false", @"no", @"true", @"yes"}
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
			"RunId",
			"runId",
			typeof(System.UInt32),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
			"StartTs",
			"startTs",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new String[] { "defaultValue", @"never"}
,
			new String[] { "0-4294967295"});

		/// <summary>
		/// Status is the only property here with ReadWrite access. Its pattern allows up to three
		/// of created, modified and deleted joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
			"Try",
			"try",
			typeof(System.Byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new String[] {  }
,
			new String[] { "0-4294967295"});

		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
			"Ts",
			"ts",
			typeof(System.String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new String[] { "defaultValue", @"never"}
,
			new String[] { "0-4294967295"});

		/// <summary>
		/// Lists 20 property descriptors in alphabetical order. The contains list is empty, so the
		/// meta names no child classes, and the relative name is built from the naming rule with
		/// the id value.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"VzCtrctEPgContTask",  // Mo Name
			"vzCtrctEPgContTask",  // Rn
			"vzCtrctEPgContTask-{id}",  // Naming rule
			_VersionMeta.Version102j,  // Version
			AciMoMeta.AccessType.OutputOnly,  // Access type
			new String[] {  }
, // Contains list
			new String[] { "admin", }, 
			new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }
			 // Property
		);
		/// <summary>
		/// Replaces the whole mask with a fixed value rather than OR-ing in bits, so any earlier
		/// mask value is overwritten.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = 15;
		}
		/// <summary>
		/// Exposes childAction only to derived types and the same assembly. LoadFromXml sets it
		/// from the childAction attribute, and WriteXml writes it back under the All option.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		///<summary>
		/// Error message in the case of a failure
		/// </summary>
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

		///<summary>
		/// The time when the task ended execution. 'never' indicates that the task hasn't completed execution yet
		/// </summary>
		public string EndTs
		{
			get
			{
				return endTs;
			}
		}

		///<summary>
		/// Flag indicating failure. This is set to 1 if there was a failure.
		/// </summary>
		public uint Fail
		{
			// Returns the last value read from the fail attribute, or 0 if none was read or
			// parsing failed.
			get
			{
				return fail;
			}
		}


		///<summary>
		/// Object identifier of the task
		///Constraints:
		/// CtrctToEpPUpd|UpdateCtxDefWithAnyREpPCtrct|defaultValue|none
		/// </summary>
		public string Id
		{
			get
			{
				return id;
			}
		}

		///<summary>
		/// Text string that contains the error code and the error message in case of last set failure. Format is "ERR&lt;&lt;ERROR_CODE&gt;&gt; - &lt;&lt;ERROR_MESSAGE&gt;&gt;" 
		/// </summary>
		public string InvErrCode
		{
			get
			{
				return invErrCode;
			}
		}

		///<summary>
		/// Text string that contains the actual error message in case of last set failure
		/// </summary>
		public string InvErrDescr
		{
			get
			{
				return invErrDescr;
			}
		}

		///<summary>
		/// Result of the request set with the last request. This is defined to same set of failure results defined in SaveResult
		/// </summary>
		public string InvRslt
		{
			get
			{
				return invRslt;
			}
		}

		///<summary>
		/// State indicating whether this object is monitored by the policy or is a local object. 'implicit' - Monitored by a modeled policy, created by the system automatically. 'local' - A local managed object. In a policy model, this means not monitored by a policy. The default value. 'policy' - Monitored by policy distribution mechanisms.  'replica' - Used internally on the managed object replicas. 'resolveOnBehalf' - Created by the object resolver for another operational manager.
		/// </summary>
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		///<summary>
		/// The time when the object was last modified
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		///<summary>
		/// The DN of the object under which the user request incurred
		/// </summary>
		public string ODn
		{
			get
			{
				return oDn;
			}
		}

		///<summary>
		/// The state of the task. Indicates if the task is in scheduled, in progress or non-operational state. If failed, it includes the reason of failure.
		/// </summary>
		public string OperSt
		{
			get
			{
				return operSt;
			}
		}

		///<summary>
		/// Flag indicating if this object was received on a minority link
		/// </summary>
		public string OriginMinority
		{
			get
			{
				return originMinority;
			}
		}

		///<summary>
		/// Incremented for every run of the Task
		/// </summary>
		public uint RunId
		{
			get
			{
				return runId;
			}
		}

		///<summary>
		/// The time when the task started execution. 'never' indicates that the task hasn't started execution yet
		/// </summary>
		public string StartTs
		{
			get
			{
				return startTs;
			}
		}


		///<summary>
		/// The internal try number of the last attempt to execute the task
		/// </summary>
		public byte Try
		{
			// Returns the byte parsed from the try attribute. A value outside 0 to 255 never
			// reaches this field and is kept in xtraProperty instead.
			get
			{
				return @try;
			}
		}


		///<summary>
		/// Scheduled time of execution of the task
		/// </summary>
		public string Ts
		{
			get
			{
				return ts;
			}
		}


		/// <summary>
		/// Appends to the child list without calling SetParentManagedObject, unlike the
		/// parent-taking constructor, so the added object's parent link is left as it was.
		/// </summary>
		public void AddChild(Calranex.Aci.ManagedObject mo)
		{
					child.Add( mo );
		}

		public override void WriteXml( System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option=Calranex.Aci.WriteXmlOption.All )
		{
				   // Writes the element under the class's own XML name; the second overload lets a
				   // caller give a different element name.
				   WriteXml( w, "vzCtrctEPgContTask", option );
		}

		public override void WriteXml(System.Xml.XmlWriter w, String localName, Calranex.Aci.WriteXmlOption option=Calranex.Aci.WriteXmlOption.All)
		{
			// With the Dirty option on an object that is not dirty, nothing is written, not even
			// its children.
			if( ( option == WriteXmlOption.Dirty ) && !IsDirty() )
				return;

			w.WriteStartElement(localName);
			// Every attribute below is written only when option is All. With Dirty on a dirty
			// object, the element is written with no attributes, but childWriteXml still runs with
			// the same option.
			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("childAction", this.childAction);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("data", this.data);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("descr", this.descr);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("dn", this.dn);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("endTs", this.endTs);
		}

			if(WriteXmlOption.All==option)
		{
			// XmlConvert gives culture-independent digits, which is the form XmlConvert.ToUInt32
			// reads back in LoadFromXml.
			w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("id", this.id);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("invErrCode", this.invErrCode);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("invErrDescr", this.invErrDescr);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("invRslt", this.invRslt);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("modTs", this.modTs);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("oDn", this.oDn);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("operSt", this.operSt);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("originMinority", this.originMinority);
		}

			if(WriteXmlOption.All==option)
		{
			// When rn is empty but dn is set, rn is derived from dn. The regex removes the longest
			// prefix ending in a slash that lies outside square brackets: "[" pushes group d and
			// "]" pops it, and (?(d)(?!)) fails while a bracket is still open. For example,
			// "a/b/c-[d/e]" gives "c-[d/e]". The derived value is written but not stored in rn.
			w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn)&&!String.IsNullOrEmpty(dn))
				? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
				: this.rn);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("startTs", this.startTs);
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("status", this.status);
		}

			if(WriteXmlOption.All==option)
		{
			// The byte is written as decimal text, 0 to 255, which XmlConvert.ToByte reads back.
			w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.@try));
		}

			if(WriteXmlOption.All==option)
		{
			w.WriteAttributeString("ts", this.ts);
		}


			// Children are written before the end tag so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read here, before MoveToNextAttribute moves the reader onto
			// an attribute node. On an attribute node the property is always false, so a later
			// check would miss self-closing elements.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			/* Reading attributes */
			while (r.MoveToNextAttribute())
			{
				// Wrapping each attribute means one bad value stops only that attribute, and the
				// loop goes on with the next.
				try
				{
					// Names are matched exactly and case-sensitively, so "Fail" falls to the
					// default branch rather than setting fail.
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
							// XmlConvert.ToUInt32 throws on text such as "-1", "abc" or a value
							// above 4294967295. The catch then keeps the raw text and fail keeps
							// its earlier value.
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
							// The derivation from dn works only if the dn attribute came earlier
							// in the element. If rn comes first, dn may still be empty and an
							// empty rn is stored unchanged.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
								? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
								: r.Value;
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
							// ToByte throws for "256" or "-1", so such values go to xtraProperty
							// as "Try" instead.
							this.@try = System.Xml.XmlConvert.ToByte(r.Value);
							break;

						case "ts":
							this.ts = r.Value;
							break;

						default:
							// Unknown attributes are kept with the first character upper-cased, so
							// "foo" is stored under "Foo". If Add throws, the catch below stores
							// the same value by indexer assignment.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception )
				{
					// Indexer assignment either adds the key or overwrites it, so a failed parse
					// leaves the raw text here under the upper-cased name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to consume, so reading stops
			// after the attributes.
			if (empty)
				return;
			/* Reading into Child Managed Object; if any */
			while (r.Read())
			{
				/* done with current Mo; coming back to parent Mo */
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// The first end element met at this level is taken as this element's own
					// closing tag.
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					// Text, whitespace, comments and other non-element nodes between children are
					// skipped.
					continue;
				}
				// Each child element is created by its element name, added to the list before it
				// is loaded, and then loaded with the same handle, so the tree is built
				// depth-first.
				AciBase child = ClassFactory.CreateObject( r.Name );
				this.child.Add(child);


				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, an id of "none" gives "vzCtrctEPgContTask-none". A null id gives
			// "vzCtrctEPgContTask-" because string.Format renders null as empty.
			return string.Format("vzCtrctEPgContTask-{0}", this.id);
		}

		public string MakePDn()
		{
			// Returns the same literal text on every call, whatever the object's state.
			return string.Format("None"
				);
		}

		private static Dictionary< string , int > propertyIndex=null;
    }
}
