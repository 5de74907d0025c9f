/*
 * Models one task record of a managed-object tree as a read-only object that is filled from XML
 * and written back out as XML. Static property metadata gives each attribute's XML name, value
 * type, access kind and allowed constants or pattern. The class metadata ties this table to the
 * element name and the naming pattern compMgmtNicTask-{id}. LoadFromXml copies known attributes
 * into private fields, keeps unknown or unparsable ones in a side dictionary, then builds child
 * objects by element name through the class factory. WriteXml emits the attributes and then the
 * children, and its Dirty option skips the element entirely when IsDirty reports no change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
	#region Class CompMgmtNicTask
	public class CompMgmtNicTask : ManagedObject 
	{
		/// <summary>
		/// Privilege names needed to access this object; the same single admin entry is repeated in
		/// Meta below.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
		#region MO Metadata
		/// <summary>
		/// Each property metadata entry pairs the C# property name with its XML attribute name, its
		/// value type and its access kind. Data is the only entry passing the pair 0, 512; Dn, ODn
		/// and Rn pass 0, 256, and the rest pass null.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta
			("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta
			("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
			("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{ "0-4294967295" })
		;
		/// <summary>
		/// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31 and a 24-hour time
		/// with seconds, then optional three-digit milliseconds and an optional +HH:MM offset.
		/// ModTs, StartTs and Ts reuse this pattern and the constants defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta
			("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never"  },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta
			("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{ "0-4294967295" })
		;
		/// <summary>
		/// Id is the only Naming property, so its value fills the {id} slot of the naming pattern
		/// in Meta and in MakeRn; GetMgmtNicIp, defaultValue and none are its listed constants.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta
			("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[] { "GetMgmtNicIp", "defaultValue", "none" },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta
			("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta
			("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{ "0-4294967295" })
		;
		/// <summary>
		/// The pattern allows a comma-separated list: up to 32 values each followed by a comma,
		/// then at most one more. So "timeout,failure" matches, and the pattern itself also matches
		/// an empty string.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta
			("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta
			("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
			("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never"  },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta
			("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta
			("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta
			("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] { "defaultValue", "false", "no", "true", "yes" },new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
			("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta
			("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta
			("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never"  },new string[]{ "0-4294967295" })
		;
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern takes up to three of created,
		/// modified and deleted joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
			("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta
			("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{ "0-4294967295" })
		;
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta
			("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never"  },new string[]{ "0-4294967295" })
		;
		/// <summary>
		/// Bit mask that MarkDirty copies into dirtyMask0, setting its low four bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;

		/// <summary>
		/// Class metadata: C# name, XML element name and relative-name pattern, marked OutputOnly
		/// and restricted to admin. The property table is in the same order in which WriteXml
		/// writes the attributes after childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompMgmtNicTask", "compMgmtNicTask", "compMgmtNicTask-{id}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin"},new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
		#endregion

		private static Dictionary<string, int> typeHierarchy;

		/// <summary>
		///Used for the purpose of extending this class, from this class or from inherited class.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Set only from the childAction attribute in LoadFromXml and written back unchanged by
		/// WriteXml; unlike the other attributes it has no metadata entry.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Every public property below is a getter over a private field that only LoadFromXml
		/// assigns. A new instance therefore reports null strings and zero numbers until XML is
		/// loaded.
		/// </summary>
		public string Data { get { return data; } }
		private string data;
		public string Descr { get { return descr; } }
		private string descr;
		public string EndTs { get { return endTs; } }
		private string endTs;
		public uint Fail { get { return fail; } }
		private uint fail;
		public string Id { get { return id; } }
		private string id;
		public string InvErrCode { get { return invErrCode; } }
		private string invErrCode;
		public string InvErrDescr { get { return invErrDescr; } }
		private string invErrDescr;
		public string InvRslt { get { return invRslt; } }
		private string invRslt;
		public string LcOwn { get { return lcOwn; } }
		private string lcOwn;
		public string ModTs { get { return modTs; } }
		private string modTs;
		public string ODn { get { return oDn; } }
		private string oDn;
		public string OperSt { get { return operSt; } }
		private string operSt;
		public string OriginMinority { get { return originMinority; } }
		private string originMinority;
		public uint RunId { get { return runId; } }
		private uint runId;
		public string StartTs { get { return startTs; } }
		private string startTs;
		public byte Try { get { return @try; } }
		private byte @try;
		public string Ts { get { return ts; } }
		private string ts;

		#region Constructors
		/// <summary>
		/// Creates an object with no parent; every field stays unset until LoadFromXml runs.
		/// </summary>
		public CompMgmtNicTask() {
		}

		/// <summary>
		/// Links both ways: this object records pMo as its parent, then pMo records this object as
		/// a child. pMo must not be null, because the second call dereferences it.
		/// </summary>
		public CompMgmtNicTask(ManagedObject pMo) {
			this.SetParentManagedObject (pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		/// @cond Internal  
		public override void MarkDirty() {
			// Assigns the whole mask rather than OR-ing into it, so all four tracked bits end up
			// set whatever they were before.
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Adds to the same child list that LoadFromXml fills and childWriteXml writes. The cast
		/// throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Default behavior of WriteXml is all.
		/// </summary>
		public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the element name that Meta lists for this class.
			WriteXml(w, "compMgmtNicTask", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option an unchanged object writes nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Every attribute is gated on All, so an object written with the Dirty option while
			// dirty produces the element and its children but no attributes.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(DataMeta.XmlAttribute, data);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(DescrMeta.XmlAttribute, descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(DnMeta.XmlAttribute, dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(EndTsMeta.XmlAttribute, endTs);
			// Numeric fields go through XmlConvert, so the text is culture-independent and matches
			// what XmlConvert.ToUInt32 and ToByte parse back in LoadFromXml.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(FailMeta.XmlAttribute, XmlConvert.ToString(fail));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(IdMeta.XmlAttribute, id);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(InvErrCodeMeta.XmlAttribute, invErrCode);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(InvErrDescrMeta.XmlAttribute, invErrDescr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(InvRsltMeta.XmlAttribute, invRslt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(LcOwnMeta.XmlAttribute, lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(ModTsMeta.XmlAttribute, modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(ODnMeta.XmlAttribute, oDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(OperStMeta.XmlAttribute, operSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(OriginMinorityMeta.XmlAttribute, originMinority);
			// When rn is empty but dn is set, rn is derived by deleting everything up to the last
			// slash outside square brackets. The balancing group d counts open brackets, and the
			// conditional rejects a match while any remain open. For example
			// "topology/pod-1/node-101/compMgmtNicTask-GetMgmtNicIp" gives
			// "compMgmtNicTask-GetMgmtNicIp", and "uni/tn-a/x-[1/2]" gives "x-[1/2]". The rn field
			// itself is not changed.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(RnMeta.XmlAttribute, string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(RunIdMeta.XmlAttribute, XmlConvert.ToString(runId));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(StartTsMeta.XmlAttribute, startTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(StatusMeta.XmlAttribute, status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(TryMeta.XmlAttribute, XmlConvert.ToString(@try));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(TsMeta.XmlAttribute, ts);
		    
	
			// Children are written after all attributes because XmlWriter rejects attributes once
			// element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now, while the reader is on the element itself. After
			// MoveToNextAttribute the reader sits on an attribute, where this property is false.
			bool wasEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child loaded below.
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "data":
							data = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "endTs":
							endTs = r.Value;
							break;
						case "fail":
							// A value that is not a valid unsigned 32-bit number throws here. The
							// catch below then stores the raw text under Fail, and this field
							// keeps its old value.
							fail = XmlConvert.ToUInt32(r.Value);
							break;
						case "id":
							id = r.Value;
							break;
						case "invErrCode":
							invErrCode = r.Value;
							break;
						case "invErrDescr":
							invErrDescr = r.Value;
							break;
						case "invRslt":
							invRslt = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "oDn":
							oDn = r.Value;
							break;
						case "operSt":
							operSt = r.Value;
							break;
						case "originMinority":
							originMinority = r.Value;
							break;
						case "rn":
							// rn is derived from dn only if dn was already set when this attribute
							// is reached. If rn comes before dn in the element, an empty rn stays
							// empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "runId":
							runId = XmlConvert.ToUInt32(r.Value);
							break;
						case "startTs":
							startTs = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "try":
							// Values above 255, or negative ones, do not fit a byte and fall to
							// the catch. For example try="300" leaves @try unchanged and stores
							// "300" under Try.
							@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							ts = r.Value;
							break;

						default:
							// Unrecognised attributes are stored with the first letter
							// upper-cased, for example "fooBar" becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}	
				} catch (Exception) { // to copy any Attribute with Attr mismatch
					// The indexer adds or replaces, so this path cannot fail on a duplicate key
					// the way Add does.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further would consume
			// nodes that belong after this element.
			if (wasEmptyElement)
				return;
			
			// Walks the element's content until its own end tag, skipping text, comments and
			// whitespace. Each child element is created by name, added to child, then loaded with
			// the same handle. This relies on each child's LoadFromXml leaving the reader on that
			// child's last node, so the next Read reaches a sibling or this element's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase asciiBase = ClassFactory.CreateObject(r.Name);
				child.Add(asciiBase);
				asciiBase.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() 
		{
			// Builds the relative name from the naming pattern: id "GetMgmtNicIp" gives
			// "compMgmtNicTask-GetMgmtNicIp". A null id yields "compMgmtNicTask-", because
			// string.Format writes null as empty.
			return string.Format("compMgmtNicTask-{0}", id);
		}

		public string MakePDn() {
			// Always returns the literal text None; no field is consulted.
			return string.Format("None");
		}

		/// @endcond
	}	
	#endregion
}
