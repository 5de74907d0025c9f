/*
 * Holds a read-only task record whose metadata describes twenty properties: one naming property
 * (id) and a single read-write one (status), with admin listed as the object's privilege. An
 * object is built either empty or attached to a parent, filled from an XML element by LoadFromXml,
 * and written back by WriteXml, which emits the stored attributes and then the children. Both
 * directions share the inherited dn, rn, status, child and xtraProperty state. Both also derive a
 * missing rn from dn using the same bracket-aware pattern. MakeRn builds the relative name from
 * id, so id must be loaded before it gives a useful result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class TestinfralabFreebiesTask : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// them.
        /// </summary>
        public TestinfralabFreebiesTask()
        
        {
        }

        /// <summary>
        /// Links the new object both ways: the parent reference is set first, then the parent
        /// registers this object among its children. pMo must not be null, since its
        /// AddManagedObject is called directly and a null parent throws NullReferenceException.
        /// </summary>
        public TestinfralabFreebiesTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Shared, mutable static array; it matches the admin entry passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, the value
        /// type, an access type, optional mask and length, an optional pattern, a list of named
        /// constants and a range. Data allows up to 512 characters by its length argument. Every
        /// meta here gives the range 0-4294967295, the full unsigned 32-bit span.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*mask*/, 512 /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*mask*/, 256 /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, a day, 'T', hour 00-23, minutes and
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset. For example
        /// 2014-07-03T09:15:42.123+02:00 fits, and the constants defaultValue and never are also
        /// listed. ModTs, StartTs and Ts use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Id is the only Naming property; its value fills the {id} slot of the rn format in Meta
        /// and in MakeRn. ReportFreebies is among its listed constants.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{"ReportFreebies","defaultValue","none"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// InvErrCode lists its allowed codes as named constants rather than as a pattern.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Comma-separated list shape: up to 32 items each followed by a comma, then an optional
        /// last item without one. For example 'timeout,sw-defect' is two items, the first taken by
        /// the repeated group and the second by the trailing one.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*mask*/, 256 /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// OperSt takes one of the listed states, such as scheduled, processing, completed or
        /// failed.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*mask*/, 256 /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas, such as 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /*mask*/, null /*length*/, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Try is held as a byte, so a value loaded from XML must lie in 0-255 to be stored in the
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, null/*regex pattern*/, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*mask*/, null /*length*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Object-level meta: the class and XML element names, the rn format
        /// testinfralabFreebiesTask-{id}, OutputOnly access, an empty list, the admin privilege and
        /// all twenty property metas above. childAction has no entry in it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TestinfralabFreebiesTask", "testinfralabFreebiesTask", "testinfralabFreebiesTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        /// <summary>
        /// Overwrites dirtyMask0 with every bit of FLD_MASK0 at once, rather than setting one
        /// field's bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only the low four bits are set; MarkDirty is the only method shown that uses this
        /// constant.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// childAction has a getter and is read from and written to XML, but it has no property
        /// meta.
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
        /// Every property is get-only, and no constructor assigns these fields, so values come only
        /// from LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return  this.childAction; } }
        public string Data { get { return  this.data; } }
        public string Descr { get { return  this.descr; } }
        public string EndTs { get { return  this.endTs; } }
        public uint Fail { get { return  this.fail; } }
        public string Id { get { return  this.id; } }
        public string InvErrCode { get { return  this.invErrCode; } }
        public string InvErrDescr { get { return  this.invErrDescr; } }
        public string InvRslt { get { return  this.invRslt; } }
        public string LcOwn { get { return  this.lcOwn; } }
        public string ModTs { get { return  this.modTs; } }
        public string ODn { get { return  this.oDn; } }
        public string OperSt { get { return  this.operSt; } }
        public string OriginMinority { get { return  this.originMinority; } }
        public uint RunId { get { return  this.runId; } }
        public string StartTs { get { return  this.startTs; } }
        public byte Try { get { return  this.@try; } }
        public string Ts { get { return  this.ts; } }

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Appends to the inherited child collection without setting the child's parent, unlike the
        /// parent-taking constructor. Adding the same object twice is not checked here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses testinfralabFreebiesTask as the element name, the same string Meta gives as the XML
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "testinfralabFreebiesTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an unchanged object writes nothing at all, children included. A dirty
            // object still writes no attributes here, because every attribute below is guarded by
            // All; only the bare element and its children are written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // XmlWriter writes a null value as an empty attribute, so fields that were never
                // loaded come out as empty strings.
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
                // Numeric fields go through XmlConvert, which writes invariant-culture digits such
                // as 42. This matches the XmlConvert parsing in LoadFromXml.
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
                // When rn is empty but dn is set, rn is derived by removing everything up to and
                // including the last slash outside square brackets. The balancing groups count [
                // and ], so a slash inside brackets is passed over. For example dn 'a/b-[x/y]'
                // gives 'b-[x/y]', and 'uni/tn-a/testinfralabFreebiesTask-ReportFreebies' gives
                // 'testinfralabFreebiesTask-ReportFreebies'. A dn with no slash outside brackets
                // is written unchanged. The derived value is only written; this.rn itself is not
                // changed.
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
                // status is inherited and not declared in this class.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children are written after all attributes and before the end element, so they nest
            // inside this element; the same option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto attribute nodes
            // it no longer reports the element's emptiness. When true, the element is self-closing
            // and the method returns right after the attributes.
            bool bNeedToDescend = r.IsEmptyElement;
            // The handle is stored first, and the same handle is passed to every child loaded
            // below.
            SetHandle(Acihandle);
            // MoveToNextAttribute walks the attributes in document order and leaves the reader on
            // the last one.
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

                        // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                        // number; the catch below stores the raw text instead.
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

                        // The fallback uses whatever dn holds at this point, so it only derives a
                        // value when the dn attribute comes before rn in the element. Otherwise dn
                        // is still null or left over from earlier, and an empty rn is kept or the
                        // old dn is used.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        // Unknown attributes are kept in xtraProperty under their name passed
                        // through Utils.FirstCharUpper, so the loop drops no attribute it reads.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any value that fails to convert (for example "fail" that is not an unsigned
                    // 32-bit number, or "try" above 255) is kept as a raw string in xtraProperty
                    // instead of aborting the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and calling Read here would move past it into
            // the parent's remaining nodes.
            if (bNeedToDescend)
            {
                return;
            }
            // Reads this element's content. Non-element nodes such as whitespace or text are
            // skipped, and the first EndElement reached at this level ends the loop. Each child's
            // LoadFromXml therefore has to consume its own subtree through its end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen from the element name. The child is added to child
                // before its own attributes and children are loaded.
                AciBase aciBaseAny = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBaseAny);
                aciBaseAny.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For id 'ReportFreebies' this gives 'testinfralabFreebiesTask-ReportFreebies'. A null id
        /// gives 'testinfralabFreebiesTask-', because string.Format writes null arguments as empty
        /// text.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("testinfralabFreebiesTask-{0}", this.id);
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; string.Format with no arguments
        /// returns the format string itself.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
