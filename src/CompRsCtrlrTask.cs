/*
 * Holds one task record's attributes as private fields, writes them out as a "compRsCtrlrTask" XML
 * element and reads them back from an XmlReader, building nested child objects through
 * ClassFactory along the way. LoadFromXml fills the fields from attributes and parks unknown or
 * unparsable ones in xtraProperty. WriteXml emits the same attributes and then passes control to
 * childWriteXml for the children. MarkDirty and the inherited IsDirty decide whether a Dirty-only
 * write produces anything at all. Static AciPropertyMeta and AciMoMeta fields describe each
 * property's type, access and allowed values, and the relative name is built from id.
 */
using System.Xml;
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
	/// <summary>
	/// Only getters are exposed. The private fields here are assigned only in LoadFromXml, while
	/// dn, rn and status are inherited members that this class also reads and writes.
	/// </summary>
	public class CompRsCtrlrTask : ManagedObject
	{
		public CompRsCtrlrTask () {}
		// constructor
		public CompRsCtrlrTask (ManagedObject pMo)
		{
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}

		/// <summary>
		/// Lists the privilege this object requires, the same single "admin" entry that Meta
		/// carries.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin",
		};
		/// <summary>
		/// Assigns rather than ORs, so dirtyMask0 ends up holding exactly FLD_MASK0 and any other
		/// bits are cleared. A later Dirty-only WriteXml is skipped whenever IsDirty returns false.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Unlike the public getters below, this one is protected internal, yet the value is still
		/// written out and read back as the "childAction" attribute.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		public string Data { get { return data; } }
		public string Descr { get { return descr; } }
		public string EndTs { get { return endTs; } }
		public uint Fail { get { return fail; } }
		public string Id { get { return id; } }
		public string InvErrCode { get { return invErrCode; } }
		public string InvErrDescr { get { return invErrDescr; } }
		public string InvRslt { get { return invRslt; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string ODn { get { return oDn; } }
		public string OperSt { get { return operSt; } }
		public string OriginMinority { get { return originMinority; } }
		public uint RunId { get { return runId; } }
		public string StartTs { get { return startTs; } }
		public byte Try { get { return @try; } }
		public string Ts { get { return ts; } }
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, so nothing is added to
		/// child in that case.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add ((AciBase)mo);
		}
	
		/// <summary>
		/// Uses the same element name as the rn prefix in MakeRn and the XML name in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "compRsCtrlrTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing, not even an empty element, so its
			// children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is guarded by the same All test. Any other option that reaches this
			// point, such as Dirty on a dirty object, therefore writes the element with no
			// attributes and only its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("data", data);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("endTs", endTs);
			} 
			if (option == WriteXmlOption.All) {
				// XmlConvert produces culture-independent digits, the same form
				// XmlConvert.ToUInt32 parses in LoadFromXml; runId and try below follow the same
				// pattern.
				w.WriteAttributeString("fail", XmlConvert.ToString(fail)); 
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("id", id);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("invErrCode", invErrCode);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("invErrDescr", invErrDescr);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("invRslt", invRslt);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("oDn", oDn);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operSt", operSt);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("originMinority", originMinority);
			} 
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the regex removes the longest leading run that
				// ends in a slash with balanced square brackets before it, so slashes inside
				// brackets are not split points. For example, dn "a/b-[x/y]/compRsCtrlrTask-7"
				// yields "compRsCtrlrTask-7". A dn with no such slash is written unchanged.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runId", XmlConvert.ToString(runId)); 
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("startTs", startTs);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("try", XmlConvert.ToString(@try)); 
			} 
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ts", ts);
			} 
			// Runs for All and for a dirty Dirty write alike, and only after every attribute,
			// because XmlWriter cannot add attributes once child content has begun.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects r on this object's start element. On return the reader is on this element's end
		/// tag, or, for an empty element, still on its last attribute (or the element itself if it
		/// has none).
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because once the reader moves onto an attribute
			// IsEmptyElement no longer describes the element.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are applied in document order, so the rn case can derive from dn only if
			// dn came earlier in the element or was already set.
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
							// XmlConvert.ToUInt32 throws on text such as "abc" or "-1"; the catch
							// below handles that case.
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
							// Applies the same dn-derived fallback as WriteXml, but only when the
							// rn attribute is present and empty.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							// try is a byte, so a value such as "300" overflows and, like any
							// failed conversion, ends up in xtraProperty instead, leaving the
							// field at its earlier value.
							@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							ts = r.Value;
							break;
						default:
							// Unknown attribute names are kept with their first character
							// upper-cased, so "fooBar" is stored under "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Any exception from a case, including a failed conversion, stores the raw
					// text under the upper-cased name through the indexer. For example, fail="abc"
					// leaves fail unchanged and sets xtraProperty["Fail"] to "abc".
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so reading further would consume the
			// parent's next node.
			if (empty)
				return;
			// Each child element is created from its tag name, added to child before it loads, and
			// given the same handle. Text, whitespace and other non-element nodes are skipped.
			while (r.Read()) {
				// Treated as this element's own end tag. That holds as long as each child's
				// LoadFromXml leaves the reader on that child's end tag or, for an empty child, on
				// the child itself.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add (obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Sets the four lowest bits; MarkDirty copies it wholesale into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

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

		private static Dictionary<string, int> propertyIndex = null;

		/// <summary>
		/// Each entry gives the C# and XML names, the type, version and access, and, where present,
		/// two numeric bounds, a pattern and a list of named values. Data has bounds 0 and 512,
		/// while Dn, ODn and Rn have 0 and 256.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		/// <summary>
		/// EndTs, ModTs, StartTs and Ts share one pattern: a four-digit year, month and day, "T",
		/// then hours, minutes and seconds, an optional three-digit fraction and an optional
		/// "+hh:mm" offset. Each also lists "never" as a named value.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		/// <summary>
		/// Id is the only Naming property and supplies the {id} part of the rn format in Meta and
		/// MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"GetAssocCtrlrInfo","defaultValue","none",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		/// <summary>
		/// The pattern admits up to 32 values each followed by a comma, then at most one more, so
		/// it accepts a comma-separated list of up to 33 outcome names.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] { "0-4294967295"  });
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] { "0-4294967295"  });

		/// <summary>
		/// Declares the class output-only with the rn template "compRsCtrlrTask-{id}" and the
		/// "admin" privilege, and lists its 20 property metas in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRsCtrlrTask", "compRsCtrlrTask", "compRsCtrlrTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0] { }, new string[] { "admin"}, new AciPropertyMeta[20] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
		
		/// <summary>
		/// Builds rn from id alone. The id "GetAssocCtrlrInfo", a named value in IdMeta, gives
		/// "compRsCtrlrTask-GetAssocCtrlrInfo", and a null id gives just "compRsCtrlrTask-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("compRsCtrlrTask-{0}",id);
		}

		/// <summary>
		/// string.Format with no arguments returns its format text, so this always returns the
		/// literal "None", whatever the object's dn.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

	}
}
