/*
 * Models one SPAN source task record as a managed object whose attributes are filled from XML and
 * can be written back as XML. LoadFromXml copies each attribute into a private field and keeps
 * unknown or unparsable ones in xtraProperty. It then creates nested children through
 * ClassFactory, adds them to the shared child list and loads each one recursively. WriteXml
 * reverses this: it emits the fields as attributes, then calls childWriteXml. The static
 * AciPropertyMeta fields describe each attribute and are gathered into Meta, whose naming pattern
 * matches the relative name MakeRn builds from Id.
 */
using Microsoft.CSharp.RuntimeBinder;

using System;
using System.Linq.Expressions;
using System.Xml;
using System.Text.RegularExpressions;

using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    ///Defines ID and status of SPAN source TCAM computation tasks
    /// </summary>
    public class SpanSrcTask : ManagedObject
    {
        
        /// <summary>
        /// Creates a detached instance with every field at its default. Only LoadFromXml fills the
        /// fields, because the properties expose getters alone.
        /// </summary>
        public SpanSrcTask()
        {}

        /// <summary>
        /// Attaches the new object under pMo. The parent link is recorded first, then the parent
        /// adds this object to its own children, so the link exists in both directions once
        /// construction returns.
        /// </summary>
        public SpanSrcTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Marks the object as changed by storing FLD_MASK0 in dirtyMask0. WriteXml with
        /// WriteXmlOption.Dirty skips the object entirely when IsDirty() reports false, so this
        /// call decides whether the object is written in that mode.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;} 

        /// <summary>
        /// Privilege names for this class. Meta is built with the same single "admin" entry, held
        /// in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        #region Managed Object Properties

        #region ChildAction
        private string childAction;
        /// <summary>
        /// Read and written as the childAction attribute. Unlike the other attributes, it has no
        /// AciPropertyMeta and is not listed in Meta.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction;  }
        }
        #endregion

        #region Data
        private string data;
        public string Data
        {
            get { return data;  }
        }

        /// <summary>
        /// Metadata for Data. LoadFromXml does not check the lengths, lists and range strings
        /// passed here; it copies the raw attribute text into the field.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region Descr
        private string descr;
        public string Descr
        {
            get { return descr;  }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region EndTs
        private string endTs;
        public string EndTs
        {
            get { return endTs;  }
        }

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01-12, day 00-31 and hour
        /// 00-23, each separated as shown. Minutes and seconds run 00-59, followed by an optional
        /// dot with three digits and an optional plus sign with two two-digit groups. ModTs,
        /// StartTs and Ts reuse the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" } , new string[] {"0-4294967295"});
        #endregion

        #region Fail
        private uint fail;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so only 0 to 4294967295 loads. A negative or
        /// non-numeric value lands in xtraProperty instead, and this field keeps its previous
        /// value.
        /// </summary>
        public uint Fail
        {
            get { return fail;  }
        }

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region Id
        private string id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return id;  }
        }

        /// <summary>
        /// Id is the naming property: MakeRn and the "spanSrcTask-{id}" pattern in Meta both build
        /// the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null , new string[] { "ReportSpanSrcDef", "defaultValue", "none" } , new string[] {"0-4294967295"});
        #endregion

        #region InvErrCode
        private string invErrCode;
        public string InvErrCode
        {
            get { return invErrCode;  }
        }

        /// <summary>
        /// The string array holds the error code names for InvErrCode. LoadFromXml stores whatever
        /// text the attribute carries, whether or not it is one of them.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" } , new string[] {"0-4294967295"});
        #endregion

        #region InvErrDescr
        private string invErrDescr;
        public string InvErrDescr
        {
            get { return invErrDescr;  }
        }

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region InvRslt
        private string invRslt;
        public string InvRslt
        {
            get { return invRslt;  }
        }

        /// <summary>
        /// The pattern allows up to 32 result names, each followed by a comma, and then at most one
        /// more name. So "timeout,failure" matches as one comma-terminated name plus a final one.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}" , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region LcOwn
        private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn;  }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" } , new string[] {"0-4294967295"});
        #endregion

        #region ModTs
        private string modTs;
        public string ModTs
        {
            get { return modTs;  }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" } , new string[] {"0-4294967295"});
        #endregion

        #region ODn
        private string oDn;
        public string ODn
        {
            get { return oDn;  }
        }

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region OperSt
        private string operSt;
        public string OperSt
        {
            get { return operSt;  }
        }

        /// <summary>
        /// OperSt holds one of the listed task states as plain text; nothing in this class converts
        /// or checks it.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" } , new string[] {"0-4294967295"});
        #endregion

        #region OriginMinority
        private string originMinority;
        public string OriginMinority
        {
            get { return originMinority;  }
        }

        /// <summary>
        /// Kept as the text read from XML; the listed yes/no and true/false forms are not turned
        /// into a bool here.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] { "defaultValue", "false", "no", "true", "yes" } , new string[] {"0-4294967295"});
        #endregion

        #region Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region RunId
        private uint runId;
        public uint RunId
        {
            get { return runId;  }
        }

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region StartTs
        private string startTs;
        public string StartTs
        {
            get { return startTs;  }
        }

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" } , new string[] {"0-4294967295"});
        #endregion

        #region Status
        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region Try
        private byte @try;
        public byte Try
        {
            get { return @try;  }
        }

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {  } , new string[] {"0-4294967295"});
        #endregion

        #region Ts
        private string ts;
        public string Ts
        {
            get { return ts;  }
        }

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" } , new string[] {"0-4294967295"});
        #endregion

        #endregion
        #region Component Management
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills while reading nested elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

#region Non Property Methods

#region Static fields
/// <summary>
/// The value that MarkDirty stores in dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 15;
#endregion

        /// <summary>
        /// Writes the object under its own element name, spanSrcTask, by delegating to the overload
        /// that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "spanSrcTask", option);
        }
        /// <summary>
        /// Writes one element named localName: the fields as attributes, then the children, then
        /// the closing tag. Callers can pass another localName to write the object under a
        /// different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no output at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Every attribute below is guarded by WriteXmlOption.All. So in Dirty mode a changed
            // object is written as a bare element that holds only what childWriteXml emits.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", endTs);
            // Numeric fields go through XmlConvert, so they are written in the culture-independent
            // XML form that LoadFromXml parses back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", invErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", invErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", invRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty but dn is set, the rn attribute is derived from dn. The pattern
            // counts square brackets with a balancing group and, being greedy, removes everything
            // through the last slash outside brackets. For "topology/pod-1/spanSrcTask-[a/b]" the
            // slash inside the brackets is at depth one, so the result is "spanSrcTask-[a/b]". A
            // dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);
            // Children are written inside this element after all attributes, because an XmlWriter
            // cannot add attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. The flag decides whether the child loop below runs.
            bool isEmpty = r.IsEmptyElement;
            // The handle goes to SetHandle here and is also passed to each child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            // Walks the attributes of the current element, so the reader must be positioned on the
            // element when this method is called.
            while(r.MoveToNextAttribute())
            {
            try 
            {
                switch(r.Name)
                {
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
                        // fail="abc" throws a FormatException here; the catch below then records
                        // the raw text.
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
                        // Same derivation as in WriteXml: an empty rn is replaced by the last
                        // bracket-balanced segment of dn. It uses dn as read so far, so the
                        // fallback applies only when the dn attribute comes before rn in the
                        // element. Otherwise the empty value is kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // XmlConvert.ToByte accepts 0 to 255, so try="256" throws an
                        // OverflowException and is handled by the catch.
                        @try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        ts = r.Value;
                        break;

                    // An attribute with no matching field is kept under its name, after passing
                    // the name through Utils.FirstCharUpper.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception e) 
            {
                 // Any exception from the switch, such as a failed number conversion, stores the
                 // raw text under the same key through the indexer. The field keeps the value it
                 // had before.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
                
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Walks this element's content. Each child's LoadFromXml must consume that child
            // through its end tag, so the first EndElement met here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class to create. The child is added to the list
                // before it loads, so it is already in place if its load throws partway.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from Id: id "3" gives "spanSrcTask-3", and a null id gives
        /// "spanSrcTask-" because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format(("spanSrcTask-{0}"), id);
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state, since the format string has
        /// no placeholders.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None");
        }

        /// <summary>
        /// Class metadata: OutputOnly access, the "admin" privilege and the naming pattern that
        /// MakeRn follows. It also lists the 20 property metas in alphabetical order; ChildAction
        /// has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcTask", "spanSrcTask", "spanSrcTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
#endregion

    }
}
