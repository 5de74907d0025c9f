/*
 * Holds a read-only managed object whose state is loaded from an XML element and can be written
 * back as one. LoadFromXml fills private fields from attributes, then creates each child element
 * through ClassFactory and loads it recursively with the same handle; WriteXml writes attributes
 * only under WriteXmlOption.All and then delegates to childWriteXml. Unlike the string fields,
 * fail, runId and try are parsed and formatted with XmlConvert, so a malformed number is caught
 * and kept as text in xtraProperty. MakeRn names the object from id, and the static metadata lists
 * each property's access type, ranges, patterns and allowed values.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq; 
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class TagAliasDelInstTask : ManagedObject {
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
        /// Written with the verbatim prefix because try is a C# keyword; as a byte it holds only 0
        /// to 255.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// MarkDirty copies this into dirtyMask0, so the low four bits (binary 1111) end up set and
        /// every higher bit cleared.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
 

 
        public TagAliasDelInstTask()  
        {
        } 

        /// <summary>
        /// Sets pMo as the parent and then registers this object in pMo's collection; a null pMo
        /// throws a NullReferenceException at the second call.
        /// </summary>
        public TagAliasDelInstTask(ManagedObject pMo)  
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        } 

        /// <summary>
        /// Overwrites the whole mask instead of OR-ing into it, so earlier bits are lost.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }

        protected internal  string ChildAction
        { 
            get {return this.childAction;} 
        } 

        public string Data 
        { 
            get {return this.data;} 
        }

        public string Descr 
        { 
            get {return this.descr;} 
        }

        public string EndTs 
        { 
            get {return this.endTs;} 
        }

        public uint Fail 
        { 
            get {return this.fail;} 
        }

        public string Id 
        { 
            get {return this.id;} 
        }

        public string InvErrCode 
        { 
            get {return this.invErrCode;} 
        }

        public string InvErrDescr 
        { 
            get {return this.invErrDescr;} 
        }

        public string InvRslt 
        { 
            get {return this.invRslt;} 
        }

        public string LcOwn 
        { 
            get {return this.lcOwn;} 
        }

        public string ModTs 
        { 
            get {return this.modTs;} 
        }

        public string ODn 
        { 
            get {return this.oDn;} 
        }

        public string OperSt 
        { 
            get {return this.operSt;} 
        }

        public string OriginMinority 
        { 
            get {return this.originMinority;} 
        }

        public uint RunId 
        { 
            get {return this.runId;} 
        }

        public string StartTs 
        { 
            get {return this.startTs;} 
        }

        public byte Try 
        { 
            get {return this.@try;} 
        }

        public string Ts 
        { 
            get {return this.ts;} 
        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for any other ManagedObject; the child
        /// gets no parent link here, unlike with the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        { 
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name tagAliasDelInstTask, the same XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
            WriteXml(w, "tagAliasDelInstTask", option);
        } 

        /// <summary>
        /// With Dirty, a clean object is skipped entirely; a dirty one gets an element with no
        /// attributes, because every attribute below is gated on All, while its children are still
        /// passed the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs); 
            // XmlConvert writes numbers as culture-invariant decimal text, so a fail never loaded
            // from XML is written as "0" rather than left out.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(this.fail)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority); 
            // An empty rn is rebuilt from dn by removing everything up to the last '/' that is not
            // inside square brackets: "top/tagAliasDelInstTask-DelAliasDef" yields
            // "tagAliasDelInstTask-DelAliasDef", and a dn with no '/' outside brackets is returned
            // unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status); 
            // A byte is written as its decimal value, "0" to "255".
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(this.@try)); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts); 
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
            // Taken before moving through attributes, since on an attribute node IsEmptyElement
            // stops reporting on the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { 
                // If any assignment below throws, the catch stores the raw text in xtraProperty by
                // indexer under the capitalised attribute name, and the field keeps whatever it
                // held before.
                try { 
                    switch (r.Name) { 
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
                            // Text that is not a number in 0 to 4294967295 makes
                            // XmlConvert.ToUInt32 throw: "-1" raises an OverflowException, so the
                            // catch sets xtraProperty["Fail"] to "-1" and fail keeps its previous
                            // value.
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
                            // dn can only be used if its attribute was read earlier in this loop;
                            // when rn comes first, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;  
                        case "runId":
                            // Parsed like fail, with the same fallback to xtraProperty["RunId"] on
                            // bad text.
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;  
                        case "startTs":
                            this.startTs = r.Value;
                            break;  
                        case "status":
                            this.status = r.Value;
                            break;  
                        case "try":
                            // "300" is out of byte range, so XmlConvert.ToByte throws and the text
                            // goes to xtraProperty["Try"], leaving @try unchanged.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;  
                        case "ts":
                            this.ts = r.Value;
                            break;  
                        // Unrecognised attributes are kept under their name with the first letter
                        // uppercased.
                        default:
                            // If this Add throws, the catch below writes the same key by indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } 
                } catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 

            } 

            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (isEmpty) return;

            // Reads until this element's end tag; text, whitespace and comments are skipped, and
            // each element becomes a child added before it loads, whose own loop leaves the reader
            // at its end so the next read continues with the next sibling.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            } 

        }
        /// <summary>
        /// Matches the "tagAliasDelInstTask-{id}" format in Meta: id "DelAliasDef" gives
        /// "tagAliasDelInstTask-DelAliasDef", and a null id gives "tagAliasDelInstTask-".
        /// </summary>
        public override string MakeRn() {
            return (string.Format("tagAliasDelInstTask-{0}", this.id));
        }
        /// <summary>
        /// Returns the literal "None" regardless of the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// The same single privilege that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"}; 
        /// <summary>
        /// data allows up to 512 characters, twice the 256 used for dn, oDn and rn.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The timestamp pattern is a four-digit year, month and day, a "T", hours 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional "+hh:mm" offset;
        /// "defaultValue" and "never" are listed besides.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// id is the only Naming property and feeds MakeRn; its listed values are DelAliasDef,
        /// defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"DelAliasDef", "defaultValue", "none"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// invErrCode carries no pattern; its values come from the listed error codes, ending with
        /// communication-error and none.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The pattern allows up to 32 listed results each followed by a comma, then one more
        /// optional result, so at most 33 values, such as "timeout,failure" or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// operSt takes one of the nine listed states, from cancelled to suspended.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// originMinority is listed as true, false, yes, no or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// Binds the class to the element name tagAliasDelInstTask and the id-based rn format,
        /// marks it OutputOnly with an empty class-name list, and collects every property meta
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TagAliasDelInstTask", "tagAliasDelInstTask", "tagAliasDelInstTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }); 

    }
}
