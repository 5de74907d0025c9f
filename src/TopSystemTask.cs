/*
 * Holds one task record taken from an XML element and can write it back out. LoadFromXml fills the
 * private fields from attributes, keeps unknown or unparseable attributes in xtraProperty, then
 * builds nested child objects through ClassFactory. The read-only properties expose those fields,
 * so parsing is the only way they change after construction. WriteXml emits every field as an
 * attribute when asked for everything; otherwise it writes just the element and its children, and
 * in Dirty mode it writes nothing unless the object is dirty. The static metadata at the end
 * describes each attribute and the naming pattern that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;


#pragma warning disable 1591

namespace Calranex.Aci {
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here but inherited; both
    /// the reading and the writing paths depend on them.
    /// </summary>
    public class TopSystemTask : ManagedObject {
        /// <summary>
        /// Set only from the childAction attribute and exposed only through the protected internal
        /// ChildAction property, unlike the public getters of the other fields.
        /// </summary>
        private string childAction;
        

        private string data;

        private string descr;

        /// <summary>
        /// Timestamps are kept as the raw attribute text; nothing here parses them or checks them
        /// against the pattern in EndTsMeta.
        /// </summary>
        private string endTs;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text such as "-1" or "4294967296" throws; the field
        /// then keeps its earlier value and the raw text goes to xtraProperty instead.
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

        /// <summary>
        /// Parsed like fail, so a negative or overlarge runId leaves this field unchanged and ends
        /// up in xtraProperty.
        /// </summary>
        private uint runId;

        private string startTs;

        /// <summary>
        /// The @ prefix lets the C# keyword try serve as a field name; a value above 255, such as
        /// "300", fails XmlConvert.ToByte and is kept in xtraProperty instead.
        /// </summary>
        private byte @try;

        private string ts;

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 as a whole; it is not combined with any
        /// bits already set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        public TopSystemTask() : base() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's collection, so pMo must not be null.
        /// </summary>
        public TopSystemTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any earlier partial mask is
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every public property is a plain getter with no setter, so outside code can only read
        /// what LoadFromXml stored or the type defaults, such as null strings and 0 numbers.
        /// </summary>
        public string Data {
            get {
                return this.data;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
        }

        public string EndTs {
            get {
                return this.endTs;
            }
        }

        public uint Fail {
            get {
                return this.fail;
            }
        }

        public string Id {
            get {
                return this.id;
            }
        }

        public string InvErrCode {
            get {
                return this.invErrCode;
            }
        }

        public string InvErrDescr {
            get {
                return this.invErrDescr;
            }
        }

        public string InvRslt {
            get {
                return this.invRslt;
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

        public string ODn {
            get {
                return this.oDn;
            }
        }

        public string OperSt {
            get {
                return this.operSt;
            }
        }

        public string OriginMinority {
            get {
                return this.originMinority;
            }
        }

        public uint RunId {
            get {
                return this.runId;
            }
        }

        public string StartTs {
            get {
                return this.startTs;
            }
        }

        public byte Try {
            get {
                return this.@try;
            }
        }

        public string Ts {
            get {
                return this.ts;
            }
        }

		/// <summary>
		/// The cast throws InvalidCastException when mo is a ManagedObject that is not also an
		/// AciBase; nothing is added in that case.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		// Xml Serialization Code Starts
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Supplies the element name topSystemTask and defers all work to the overload below.
			WriteXml(w, "topSystemTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even its children, so dirty
			// children under a clean parent are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
        	// Each attribute is written only for All; any other option, such as a dirty object in
        	// Dirty mode, produces a bare element followed by its children.
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("data", data); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", descr); }
        	// dn and status come from the base class; a null value here is passed straight to
        	// WriteAttributeString.
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("endTs", endTs); }
        	// XmlConvert gives culture-independent digits, matching the XmlConvert.ToUInt32 used
        	// when reading the value back.
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("fail", XmlConvert.ToString(fail)); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("id", id); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("invErrCode", invErrCode); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("invErrDescr", invErrDescr); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("invRslt", invRslt); }

        	if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("oDn", oDn); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("operSt", operSt); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("originMinority", originMinority); }
        	// If rn is empty but dn is set, derive rn from dn. The pattern strips everything up to
        	// the last slash, so "a/b/topSystemTask-x" becomes "topSystemTask-x". If both are
        	// empty, rn is written as it stands.
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn)) ? rn : System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("runId", XmlConvert.ToString(runId)); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("startTs", startTs); }
        	// status is the only attribute here whose metadata marks it ReadWrite; see StatusMeta.
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("try", XmlConvert.ToString(@try)); }
        	if (option == WriteXmlOption.All) { w.WriteAttributeString("ts", ts); }

			// Children are written only after every attribute, because XmlWriter rejects
			// attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node IsEmptyElement reports false and self-closing elements could not be detected.
			bool result = r.IsEmptyElement;
			// The handle is stored before parsing and passed on unchanged to each child's
			// LoadFromXml below.
			this.SetHandle(Acihandle);
		   while(r.MoveToNextAttribute()) {
			 // Any exception from one attribute, whether a failed number conversion or a duplicate
			 // key in xtraProperty, is caught per attribute, so parsing continues with the next
			 // one.
			 try{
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
					// Conversion happens before the assignment, so a failed parse leaves fail as
					// it was and control jumps to the catch block.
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
					// Uses the same dn-based fallback as WriteXml, but only with the dn read so
					// far; if rn comes before dn in the element, dn may still be null and an empty
					// rn stays empty. The pattern cuts at the last slash outside square brackets,
					// so "uni/x-[p/q]" becomes "x-[p/q]".
					rn = (!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value : System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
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
					// XmlConvert.ToByte accepts 0 to 255 only; anything else is caught below.
					@try = XmlConvert.ToByte(r.Value);
					break;


				case "ts":
					ts = r.Value;
					break;

    			// Unknown attribute names are stored under the key returned by
    			// Utils.FirstCharUpper; Add throws if that key already exists, which the catch
    			// below handles.
    			default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
        		}
	      } catch {
			  // The indexer overwrites instead of adding, so a repeated key keeps its last value;
			  // a failed conversion for a known attribute, such as fail="x", also lands here under
			  // its converted name.
			  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		      }
		   }
		
			// A self-closing element has no children and no end tag, so reading further would
			// consume the next sibling's content.
			if (result == true) {
				return;
			}

			// Walks the element's content: the first EndElement seen belongs to this element,
			// because each child's LoadFromXml consumes its own subtree; text and other
			// non-element nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;


			// The element name picks the class to instantiate; the child is added to the
			// collection before it is loaded, so it stays attached even if its loading throws.
			AciBase _ManagedObject = (AciBase)ClassFactory.CreateObject(r.Name);
			child.Add(_ManagedObject);
			_ManagedObject.LoadFromXml(r, Acihandle);
			}
		}
		// Xml Serialization Code Ends

		

		public override string MakeRn() {
			// Follows the topSystemTask-{id} pattern in Meta; with a null id, String.Format
			// inserts an empty string and the result is "topSystemTask-".
			return String.Format("topSystemTask-{0}", this.id);
		}

		public string MakePDn() {
			// Always returns the literal text "None", whatever the object's state.
			return String.Format("None");
		}

        /// <summary>
        /// Holds the same single privilege as the list passed to the AciMoMeta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, its .NET type
        /// and an access kind, followed by optional numeric arguments, an optional pattern, a list
        /// of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only property with Naming access, matching its use in MakeRn and the {id} slot
        /// of the Meta naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "UpdateGipoPool", "controllerChassis", "defaultValue", "none", "sendTopSystem", "sendTopSystemAD", "sendTopSystemPM", "switchChassis", "updateFabricNode", "updateRunningVer", "updateTopSystem" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property here with ReadWrite access; every other meta is ReadOnly
        /// apart from the Naming id.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Lists all twenty property metas in the same order as the attributes written by WriteXml,
        /// with OutputOnly access and the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TopSystemTask", "topSystemTask", @"topSystemTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
#pragma warning restore 1591
