/*
 * Holds one fabricRsDecommissionNodeTask object as read from XML and writes it back out in the
 * same attribute form. LoadFromXml fills the private fields from the element's attributes, sends
 * unknown or unparseable attributes to xtraProperty, and then builds a child object through
 * ClassFactory for each nested element. WriteXml emits the same attribute names followed by the
 * children, so loading and writing use one shared naming. The static metadata gives each
 * property's XML name, type, access and allowed values. The class-level Meta ties those properties
 * to the rn pattern that MakeRn fills from id. No property in this class has a setter, so field
 * values come from LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Node in a ManagedObject tree whose attributes map one-to-one onto the private fields below,
    /// with children kept in the inherited child list.
    /// </summary>
    public class FabricRsDecommissionNodeTask : ManagedObject
    {
    
        /// <summary>
        /// Loaded and written like the other attributes, but no AciPropertyMeta entry exists for it
        /// in Meta.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it stays 0 when the attribute is missing or its text
        /// is not a valid unsigned 32-bit number.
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
        /// Parsed like fail; a negative or non-numeric value leaves it at 0 and puts the raw text
        /// in xtraProperty instead.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// Backs Try and the "try" attribute; as a byte it only holds 0 to 255, so a loaded value
        /// such as "300" overflows and is kept as text in xtraProperty.
        /// </summary>
        private byte _try;
        private string ts;
        /// <summary>
        /// Leaves every string field null and every number 0, with no parent set; LoadFromXml is
        /// what fills it.
        /// </summary>
        public FabricRsDecommissionNodeTask()
        {
        }

        /// <summary>
        /// Links both ways: the new object records pMo as its parent and pMo lists it as a child.
        /// pMo must not be null, because calling AddManagedObject on it would throw.
        /// </summary>
        public FabricRsDecommissionNodeTask(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data","data",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a 'T', time to the
        /// second, then an optional three-digit fraction and an optional +hh:mm offset; "never" is
        /// also listed as an allowed value. ModTs, StartTs and Ts use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs","endTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail","fail",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the only property marked Naming, and its value is what MakeRn puts into the
        /// relative name; the listed values are RemoveSwitch, TopoCleanup, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[] {"RemoveSwitch","TopoCleanup","defaultValue","none"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode","invErrCode",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr","invErrDescr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to 32 result names each followed by a comma, then at most one
        /// more name, so "timeout,failure" is valid, and so is an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt","invRslt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn","oDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" });
        /// <summary>
        /// Lists the states the task reports, from scheduled and processing through completed,
        /// failed, cancelled and suspended.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority","originMinority",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId","runId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs","startTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three of created, modified and
        /// deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try","try",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts","ts",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the rn template "fabricRsDecommissionNodeTask-{id}" matches MakeRn, the
        /// class is marked OutputOnly, and the array lists all twenty property metas above, from
        /// DataMeta to TsMeta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsDecommissionNodeTask","fabricRsDecommissionNodeTask","fabricRsDecommissionNodeTask-{id}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {},new string[] {"admin"},new AciPropertyMeta[] {DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});


        /// <summary>
        /// Unlike the other getters this one is protected internal, so code outside the assembly
        /// that is not a subclass cannot read it.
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

        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name; null until
        /// LoadFromXml reads an "id" attribute.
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
        /// Returns 0 when the "try" attribute was missing or did not fit in a byte.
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
        /// Four low bits set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndexes = null;

        /// <summary>
        /// Appends to the child list only; unlike the parent-taking constructor, it does not set
        /// the child's parent or call AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any previous mask
        /// value is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the class's own element name, so output can be read back by LoadFromXml under the
        /// same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsDecommissionNodeTask", option);
        }

        /// <summary>
        /// Writes one element: attributes first, then children, then the end tag. Null string
        /// fields are written as empty attribute values.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, including none of its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is gated on All, so with any other option the element is
            // written with no attributes, though its children are still visited.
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
                // When rn is empty but dn is set, rn is derived by stripping everything up to the
                // last '/' that lies outside square brackets. The balancing group counts '[' and
                // ']' and the conditional rejects a cut inside brackets. For example, "a/b/task-x"
                // gives "task-x", while "a/b/[c/d]" gives "[c/d]", because the final '/' sits
                // inside brackets.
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

            // Called after all attributes and before WriteEndElement, so children nest inside this
            // element and receive the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes from the reader's current element, then loads nested elements as
        /// children until this element's end tag. The handle is stored here and passed on to every
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement reads false, so checking it later would miss a self-closing element.
            var inMo = r.IsEmptyElement;
            this.SetHandle(Acihandle);
          
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading.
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
                            // XmlConvert throws on text that is not a valid unsigned 32-bit
                            // number; the catch below then keeps the raw text.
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
                            // Derives rn from dn only if "dn" was already read, since attributes
                            // arrive in document order. When "rn" precedes "dn" and is empty, rn
                            // stays empty here, and WriteXml derives it later from dn.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // XmlConvert.ToByte throws for anything outside 0 to 255, which leaves
                            // _try unchanged and routes the text to the catch.
                            this._try = XmlConvert.ToByte(r.Value);
                            break;

                        case "ts":
                            this.ts = r.Value;
                            break;

                        default:
                            // Attributes this class does not model are kept as strings in
                            // xtraProperty, keyed with the first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion fails or the Add above throws. Assigning by index
                    // means a repeated or bad attribute replaces the stored text rather than
                    // failing again. For example, fail="abc" leaves fail at 0 and stores "abc"
                    // under "Fail".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (inMo)
            {
                return;
            }

            // Returns at the first EndElement. This is this element's own end only if each child's
            // LoadFromXml reads through its own end tag, as this method does.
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

                // The element name picks the class to create, and the result is cast to AciBase,
                // so an object that is not an AciBase throws an InvalidCastException here.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);

                // The child is added to the list before it loads, so it stays in the list even if
                // its own loading throws.
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Formats id into the template from Meta. An id of "TopoCleanup" gives
        /// "fabricRsDecommissionNodeTask-TopoCleanup", and a null id gives
        /// "fabricRsDecommissionNodeTask-".
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("fabricRsDecommissionNodeTask-{0}",id);
        }

        /// <summary>
        /// Returns the fixed text "None" every time, without looking at dn or the parent object.
        /// </summary>
        public string MakePDn()
        {
            return  string.Format("None");
        }

    }
}
