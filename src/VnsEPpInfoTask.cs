/*
 * Models a read-only task record in a managed-object tree: static metadata describes each
 * property, private fields hold the values, and getters expose them with no setters. LoadFromXml
 * is the only code here that fills those fields, reading the element's attributes and then
 * building child objects through ClassFactory. WriteXml turns the same fields back into
 * attributes, then hands the children to childWriteXml. dn, rn and status are base-class fields
 * used by both directions. Under any write option other than All, no attribute is written, so a
 * dirty write emits only the element name and its children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// A class for VnsEPpInfoTask
    /// </summary>
    public class VnsEPpInfoTask : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, null for strings and zero for numbers, with no parent
        /// link.
        /// </summary>
        public VnsEPpInfoTask()
        {
        }
        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo. A
        /// null pMo throws at the AddManagedObject call if not earlier.
        /// </summary>
        public VnsEPpInfoTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same single privilege that the Meta entry below lists.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and value
        /// type. Every one in this class carries the range 0-4294967295, the full uint span.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern, shared by modTs, startTs and ts: a four-digit year, month 01 to 12,
        /// day 00 to 31, hh:mm:ss with hour 00 to 23, then an optional dot with three digits and an
        /// optional +hh:mm offset. never and defaultValue are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only Naming property, and both the {id} placeholder in Meta's naming format
        /// and MakeRn build the rn from it.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"EPpInfo","EpPDUpd","defaultValue","none",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list: up to 32 tokens each followed by a comma, then at most
        /// one more. So both timeout and failure,timeout fit.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Names every state the operSt field is described as taking; LoadFromXml stores whatever
        /// text arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        /// <summary>
        /// status is the only ReadWrite property here. Its pattern accepts up to three of created,
        /// modified and deleted joined by commas, such as created,modified; the value itself is
        /// held in the base class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed as byte, so the try value is limited to 0 to 255 even though the listed range is
        /// wider.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the property metas together with the naming format vnsEPpInfoTask-{id}, OutputOnly
        /// access and the admin privilege. childAction is read and written as XML but has no
        /// property meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsEPpInfoTask", "vnsEPpInfoTask", "vnsEPpInfoTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
        /// <summary>
        /// Backing fields start null or zero and change only in LoadFromXml.
        /// </summary>
        private string childAction = null;
        private string data = null;
        private string descr = null;
        private string endTs = null;
        private uint fail = 0;
        private string id = null;
        private string invErrCode = null;
        private string invErrDescr = null;
        private string invRslt = null;
        private string lcOwn = null;
        private string modTs = null;
        private string oDn = null;
        private string operSt = null;
        private string originMinority = null;
        private uint runId = 0;
        private string startTs = null;
        /// <summary>
        /// Named with an underscore because try is a C# keyword. An XML value outside 0 to 255
        /// fails to parse, and the raw text goes to xtraProperty instead.
        /// </summary>
        private byte _try = 0;
        private string ts = null;
   
        /// <summary>
        /// Bits 0 through 3 are set, so the value is 1+2+4+8 = 15.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
        /// <summary>
        /// Overwrites dirtyMask0 with 15 rather than adding bits to it. No getter or other member
        /// in this class changes the mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only subclasses and the same assembly can read this, yet WriteXml still emits it under
        /// All.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string Data
        {
            get { return data; }
        }
        public string Descr
        {
            get { return descr; }
        }
        public string EndTs
        {
            get { return endTs; }
        }
        /// <summary>
        /// Stays 0 when the fail attribute is absent or cannot be parsed as a uint.
        /// </summary>
        public uint Fail
        {
            get { return fail; }
        }
        public string Id
        {
            get { return id; }
        }
        public string InvErrCode
        {
            get { return invErrCode; }
        }
        public string InvErrDescr
        {
            get { return invErrDescr; }
        }
        public string InvRslt
        {
            get { return invRslt; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string ODn
        {
            get { return oDn; }
        }
        public string OperSt
        {
            get { return operSt; }
        }
        public string OriginMinority
        {
            get { return originMinority; }
        }
        /// <summary>
        /// Stays 0 when runId is absent or cannot be parsed, just like Fail.
        /// </summary>
        public uint RunId
        {
            get { return runId; }
        }
        public string StartTs
        {
            get { return startTs; }
        }
        public byte Try
        {
            get { return _try; }
        }
        public string Ts
        {
            get { return ts; }
        }

        /// <summary>
        /// Casts mo to AciBase and appends it to the same child list that LoadFromXml fills; no
        /// parent link is set on mo here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses vnsEPpInfoTask, the class's XML name, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "vnsEPpInfoTask", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the whole element, children included, when a dirty write finds nothing dirty.
            if(option==WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute sits behind the same All check, so Dirty or any other option
            // produces a start tag with no attributes, followed by the children.
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("data", data);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option==WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture, so a fail of 7 is written as "7".
                w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("invRslt", invRslt);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("oDn", oDn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("originMinority", originMinority);
            }
            if (option==WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
                // square-bracket depth with a balancing group and accepts a slash only at depth
                // zero, so the greedy match removes everything up to the last slash outside
                // brackets. For dn p/q/ep-[x/y] it writes ep-[x/y]; a dn with no such slash is
                // written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", startTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("try", XmlConvert.ToString((byte)_try));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children come after every attribute because XmlWriter cannot add attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is meaningful only
            // while the reader is on the element node.
            var isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively, and each known name replaces the field's
                    // earlier value.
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
                            // A non-numeric or out-of-range value throws here, leaving fail
                            // unchanged and sending the raw text to the catch.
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
                            // Depends on attribute order: an empty rn is derived only from a dn
                            // that was already set, for example by an earlier dn attribute.
                            // Otherwise it stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // A value such as 256 overflows a byte and is kept as text by the
                            // catch.
                            this._try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;

                        default:
                            // Attributes this class does not know are kept in xtraProperty under a
                            // name with its first letter in upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every exception from the switch, including one thrown by Add, so a
                    // bad value never stops the load. The raw text is stored through the indexer
                    // under the same key the default branch uses, so a fail of x becomes the Fail
                    // entry with value x.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children. Returning here leaves the reader on an
            // attribute, and the caller's next Read moves past the element.
            if (isEmpty)
            {
                return;
            }

            // Read from an attribute moves to the first node after the start tag. Each child's
            // LoadFromXml consumes through its own end tag, so the first EndElement seen here
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class, and the new object joins child before its
                // own attributes are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the rn from id: an id of EPpInfo gives vnsEPpInfoTask-EPpInfo, and a null id
        /// yields just the prefix.
        /// </summary>
        public override string MakeRn()
        {
            return "vnsEPpInfoTask-" + id;
        }
        /// <summary>
        /// Returns the literal text None, not a null reference, for every instance.
        /// </summary>
        public string MakePDn()
        {
            return "None";
        }
    }

}
