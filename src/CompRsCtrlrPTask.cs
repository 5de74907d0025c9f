/*
 * Models a read-only task record whose fields are filled from XML attributes and written back out
 * as a "compRsCtrlrPTask" element, with static metadata describing each attribute. LoadFromXml
 * reads attributes into private fields and keeps unknown or unparseable ones in xtraProperty. It
 * then builds one child object per nested element through ClassFactory and loads each one
 * recursively. WriteXml writes every attribute only for WriteXmlOption.All, then writes the
 * children. MakeRn derives the relative name from id in the same form as the naming template in
 * Meta.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
   public class CompRsCtrlrPTask : ManagedObject {
      /// <summary>
      /// Lists the same single privilege, "admin", that Meta receives as its privilege list.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin",
      };
      /// <summary>
      /// Each property meta passes the same arguments in order: property name, XML attribute name,
      /// CLR type, version, access type, two optional numbers, an optional pattern, the allowed
      /// named values and the range strings. For data the two numbers are 0 and 512, while dn, oDn
      /// and rn use 0 and 256 and most other properties pass null.
      /// </summary>
      public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// The pattern is a timestamp: a four-digit year, month 01-12, day 00-31, hour 00-23, minutes
      /// and seconds 00-59, optional three-digit fractional seconds and an optional offset. The
      /// offset can only start with a plus sign, so a negative offset does not match.
      /// </summary>
      public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// Id is the only property with Naming access, because it is the part that varies in the
      /// relative name "compRsCtrlrPTask-{id}".
      /// </summary>
      public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "EpPDUpd", "defaultValue", "none", }, new string[] { "0-4294967295", });
      /// <summary>
      /// The named values are fixed error codes, with "none" among them; the XML loader stores
      /// whatever string arrives without checking it against this list.
      /// </summary>
      public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none", }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// The pattern accepts up to 32 result names that each end in a comma, then an optional final
      /// name, so "timeout,failure" matches as "timeout," plus "failure". Because both parts are
      /// optional, an empty string also matches.
      /// </summary>
      public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// LcOwn is stored as a plain string, and the named values list the owner kinds it may take.
      /// </summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// OperSt is held as a string, and these named values are the states a task may report.
      /// </summary>
      public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended", }, new string[] { "0-4294967295", });
      /// <summary>
      /// Both "true"/"false" and "yes"/"no" are allowed, and the value stays a string rather than a
      /// bool.
      /// </summary>
      public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// RunId and Fail are unsigned 32-bit values, and LoadFromXml parses them with
      /// XmlConvert.ToUInt32.
      /// </summary>
      public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
      /// <summary>
      /// Status is the only ReadWrite property. Its pattern allows up to three of created, modified
      /// and deleted, separated by commas (for example "created,modified"), and it also accepts an
      /// empty string.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });
      /// <summary>
      /// Try is a byte, so only 0 to 255 can load; a larger value makes XmlConvert.ToByte throw,
      /// and the raw text goes to xtraProperty.
      /// </summary>
      public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
      public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
      /// <summary>
      /// Meta ties together the class name, the XML element name, the naming template that MakeRn
      /// must match, OutputOnly access, the "admin" privilege and all 20 property metas. The
      /// childAction attribute has no meta entry here, although WriteXml writes it.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("CompRsCtrlrPTask", "compRsCtrlrPTask", "compRsCtrlrPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta, });

      /// <summary>
      /// Creates an object with no parent, with every string field null and every number field zero
      /// until LoadFromXml fills them.
      /// </summary>
      public CompRsCtrlrPTask()  {
      }


      /// <summary>
      /// Links the object in both directions: the object records pMo as its parent, and pMo adds
      /// the object to its own children. pMo must not be null, because AddManagedObject is called
      /// on it.
      /// </summary>
      public CompRsCtrlrPTask(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject((ManagedObject)this);
      }


      /// <summary>
      /// Replaces dirtyMask0 with 15 (binary 1111) instead of combining it with the old value, so
      /// any bits above the lowest four are cleared.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }


      /// <summary>
      /// ChildAction is protected internal rather than public, but WriteXml still writes it under
      /// WriteXmlOption.All.
      /// </summary>
      protected internal string ChildAction {
         get {
            return childAction; // uses natural type
         }
      }



      /// <summary>
      /// None of the properties has a setter; in this class their fields change only in
      /// LoadFromXml.
      /// </summary>
      public string Data {
         get {
            return data; // uses natural type
         }
      }



      public string Descr {
         get {
            return descr; // uses natural type
         }
      }



      public string EndTs {
         get {
            return endTs; // uses natural type
         }
      }



      public uint Fail {
         get {
            return fail; // uses natural type
         }
      }



      public string Id {
         get {
            return id; // uses natural type
         }
      }



      public string InvErrCode {
         get {
            return invErrCode; // uses natural type
         }
      }



      public string InvErrDescr {
         get {
            return invErrDescr; // uses natural type
         }
      }



      public string InvRslt {
         get {
            return invRslt; // uses natural type
         }
      }



      public string LcOwn {
         get {
            return lcOwn; // uses natural type
         }
      }



      public string ModTs {
         get {
            return modTs; // uses natural type
         }
      }



      public string ODn {
         get {
            return oDn; // uses natural type
         }
      }



      public string OperSt {
         get {
            return operSt; // uses natural type
         }
      }



      public string OriginMinority {
         get {
            return originMinority; // uses natural type
         }
      }



      public uint RunId {
         get {
            return runId; // uses natural type
         }
      }



      public string StartTs {
         get {
            return startTs; // uses natural type
         }
      }



      /// <summary>
      /// The @ prefix is needed because try is a C# keyword; the XML attribute is still named
      /// "try".
      /// </summary>
      public byte Try {
         get {
            return @try; // uses natural type
         }
      }



      public string Ts {
         get {
            return ts; // uses natural type
         }
      }



      /// <summary>
      /// Unlike the parent constructor, this only adds mo to the child list and does not set this
      /// object as mo's parent.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add(mo);
      }


      /// <summary>
      /// Uses the same element name that Meta declares, so the output can be read back by the
      /// matching name.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "compRsCtrlrPTask", option);
      }


      /// <summary>
      /// With WriteXmlOption.Dirty and a clean object, nothing is written, not even the children.
      /// Each attribute is guarded by WriteXmlOption.All, so any other option writes an empty
      /// element that holds only its children.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         if((option == WriteXmlOption.Dirty && (!IsDirty()))) {
            return;
         }
         w.WriteStartElement(localName);
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("childAction", this.childAction);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("data", this.data);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("descr", this.descr);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("dn", this.dn);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("endTs", this.endTs);
         }
         if((WriteXmlOption.All == option)) {
            // The numbers go through XmlConvert so their text form does not depend on culture and
            // can be parsed back by the XmlConvert calls in LoadFromXml.
            w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("id", this.id);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("invErrCode", this.invErrCode);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("invErrDescr", this.invErrDescr);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("invRslt", this.invRslt);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("modTs", this.modTs);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("oDn", this.oDn);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("operSt", this.operSt);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("originMinority", this.originMinority);
         }
         if((WriteXmlOption.All == option)) {
            // On write, an empty rn is rebuilt from dn by stripping everything up to the last
            // slash, so a record loaded without rn still writes a usable relative name.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("startTs", this.startTs);
         }
         if((WriteXmlOption.All == option)) {
            // Status is written with the other attributes under the same All check, even though it
            // is the only ReadWrite property.
            w.WriteAttributeString("status", this.status);
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
         }
         if((WriteXmlOption.All == option)) {
            w.WriteAttributeString("ts", this.ts);
         }
         // Children are written after all attributes and before the end tag, with the same option
         // passed down to them.
         childWriteXml(w, option);
         w.WriteEndElement();
      }


      /// <summary>
      /// The reader must be positioned on this object's start element when the method is called.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         // This is read before moving to the attributes, because IsEmptyElement is false once the
         // reader sits on an attribute node.
         var empty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while(r.MoveToNextAttribute()) {
            // Any exception thrown inside a case lands in the catch below. For example, try="300"
            // overflows ToByte, so xtraProperty["Try"] becomes "300" and @try keeps its old value.
            try {
               switch(r.Name) {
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
                     // Text that is not an unsigned 32-bit number, such as "-1", throws here and
                     // is kept in xtraProperty as "Fail".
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
                     // The regex counts square brackets with the balancing group d and matches
                     // greedily up to the last slash outside any brackets. For example, dn
                     // "uni/x-[a/b]/compRsCtrlrPTask-7" gives "compRsCtrlrPTask-7", while a dn
                     // with no slash stays unchanged. The rebuild works only if dn came earlier
                     // among the attributes; otherwise this.dn is still unset and rn keeps the
                     // empty value.
                     this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn)))? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : (r.Value);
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
                     // Attribute names not modelled here are kept under a first-letter-uppercased
                     // key.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            } catch {
               // ignore - unsupported values will be passed in xtraProperty
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               continue;
            }
         }
         // An empty element has no child nodes and no end tag, so reading on would move into the
         // nodes that follow it.
         if(empty) {
            return;
         }
         // Text, whitespace and other non-element nodes are skipped. The first end tag seen here
         // must be this element's own, which relies on each child's LoadFromXml consuming its
         // subtree up to and including its own end tag.
         while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if(r.NodeType != XmlNodeType.Element) {
               continue;
            }
            // The child is added to the list before it loads, so it is in the list even if its
            // load later fails.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }


      /// <summary>
      /// An id of "7" gives "compRsCtrlrPTask-7"; a null id formats as empty and gives
      /// "compRsCtrlrPTask-".
      /// </summary>
      public override String MakeRn() {
         return string.Format("compRsCtrlrPTask-{0}", this.id);
      }


      /// <summary>
      /// There are no format arguments, so the result is always the literal text "None".
      /// </summary>
      public String MakePDn() {
         return string.Format("None");
      }


      /// <summary>
      /// childAction has a field and is read and written as XML, but it has no metadata entry in
      /// Meta.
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
      private byte @try;
      private string ts;
      /// <summary>
      /// This value is copied into dirtyMask0 by MarkDirty and sets its lowest four bits.
      /// </summary>
      private const uint FLD_MASK0 = 15;
   }
}
