/*
 * Holds one task record as read-only fields that are filled only from XML, written back out as
 * XML, and described by static property metadata. LoadFromXml copies each attribute into its
 * field, keeps unknown or unparsable attributes in xtraProperty, and then builds a child object
 * for every nested element through ClassFactory, loading each one recursively. WriteXml does the
 * reverse: it emits the attributes, then hands the children to childWriteXml. MarkDirty sets
 * dirtyMask0, which the Dirty write option checks through IsDirty. The rn value is derived from dn
 * when it is missing, on both the read and the write path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// The getters have no matching setters, so outside code can only change these values by
    /// loading XML into the object.
    /// </summary>
    public class CompEpPDTask : ManagedObject
    {
        /// <summary>
        /// String fields stay null until their attribute is read. The numeric fields start at zero.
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
        /// <summary>
        /// The leading underscore is needed because try is a C# keyword. It is parsed with
        /// XmlConvert.ToByte, so only values from 0 to 255 can be stored here.
        /// </summary>
        private byte _try;
        private string ts;

        /// <summary>
        /// This is the whole mask that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// These are the same privilege names that are passed to the Meta object at the end of the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        public CompEpPDTask()
        {
        }

        /// <summary>
        /// The link is made in both directions: the parent is set on this object and this object is
        /// registered in the parent's children. A null pMo throws NullReferenceException at the
        /// AddManagedObject call.
        /// </summary>
        public CompEpPDTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // The mask is assigned rather than OR-ed, so any bits already in dirtyMask0 are
            // replaced.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal, unlike the other getters, so it is not visible to
        /// outside assemblies.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string Data { get { return this.data; } }
        public string Descr { get { return this.descr; } }
        public string EndTs { get { return this.endTs; } }
        public uint Fail { get { return this.fail; } }
        public string Id { get { return this.id; } }
        public string InvErrCode { get { return this.invErrCode; } }
        public string InvErrDescr { get { return this.invErrDescr; } }
        public string InvRslt { get { return this.invRslt; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string ODn { get { return this.oDn; } }
        public string OperSt { get { return this.operSt; } }
        public string OriginMinority { get { return this.originMinority; } }
        public uint RunId { get { return this.runId; } }
        public string StartTs { get { return this.startTs; } }
        public byte Try { get { return this._try; } }
        public string Ts { get { return this.ts; } }

        // Add a child ManagedObject to this ManagedObject.
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo does not derive from AciBase.
            this.child.Add((AciBase)mo);
        }

        // Write the contents of this ManagedObject as attributes and child elements using given XmlWriter.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is fixed here, so callers that need a different name use the
            // overload that takes localName.
            WriteXml(w, "compEpPDTask", option);
        }

        // Write the contents of this ManagedObject as attributes and child elements using given XmlWriter.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all: no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Attributes are written only under All. Any other option produces an element without
            // attributes, but its children are still visited.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", this.endTs);
            // Numeric fields go through XmlConvert so the text does not depend on the current
            // culture.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", this.originMinority);
            // If rn is empty but dn is set, the regex strips the longest prefix that ends in a
            // slash lying outside square brackets. The bracket depth is counted with a balancing
            // group d, and the conditional rejects a slash while d is non-empty. For example,
            // "uni/comp/compEpPDTask-[a/b]" becomes "compEpPDTask-[a/b]". A dn with no such slash
            // is returned unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", this.startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString(this._try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", this.ts);
            // Children go last because XmlWriter does not accept attributes once element content
            // has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Load the contents of this ManagedObject from the XmlReader 'r'.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before moving to the attributes, because on an
            // attribute node it reports false.
            bool del = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception while handling one attribute sends its raw value into xtraProperty
                // through the indexer, so one bad value does not stop the load. A numeric field
                // whose parse failed keeps its previous value.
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
                    // The rn case reads this.dn, so a derived rn works only when dn appears before
                    // rn in attribute order. Otherwise dn is still null or holds an older value.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "endTs":
                        this.endTs = r.Value;
                        break;
                    case "fail":
                        // XmlConvert.ToUInt32 throws on a negative, non-numeric or
                        // larger-than-4294967295 value, which sends the value to the catch block.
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
                        // Same derivation as in WriteXml: an empty rn attribute with a known dn
                        // "uni/x/compEpPDTask-7" yields "compEpPDTask-7". Any non-empty rn is
                        // taken as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // A value such as "300" overflows a byte, so it ends up in xtraProperty
                        // instead.
                        this._try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under Utils.FirstCharUpper of their name, so
                        // they are not lost when the object is read.
                        xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading on would consume the
            // nodes that follow it.
            if (del)
                return;

            // This loop ends at the first EndElement it meets, which is this element's own closing
            // tag as long as each child's LoadFromXml, like this one, consumes its own subtree.
            // Text, whitespace and other non-element nodes are skipped. The end of input simply
            // ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the class to create, and the result must derive from
                // AciBase or the cast throws.
                AciBase ad = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws partway.
                this.child.Add(ad);
                ad.LoadFromXml(r, Acihandle);
            }
        }

        // Return RN for ManagedObject.
        public override string MakeRn()
        {
            // The id is inserted into the fixed prefix, so an id of "AddorDelExtPol" gives
            // "compEpPDTask-AddorDelExtPol". A null id is formatted as empty text, giving
            // "compEpPDTask-".
            return string.Format("compEpPDTask-{0}", this.id);
        }

    /// <summary>
    /// string.Format with no arguments returns its format text, so this always yields "None"
    /// regardless of state.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

        // Meta.
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so these entries are built before Meta, which
        /// is declared last. Moving Meta above them would put nulls into its property array.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern has these parts: a four-digit year, month 01 to 12, day 00 to 31,
        /// hour 00 to 23, minutes and seconds, then an optional three-digit fraction and an
        /// optional '+' offset. The listed values "defaultValue" and "never" are given alongside
        /// the pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the only property here marked Naming, and it is the value MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"AddorDelExtPol", "defaultValue", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The codes listed here are stored as plain strings in invErrCode. LoadFromXml does not
        /// check values against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more.
        /// For example, "timeout,failure" matches as "timeout," plus "failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// These state names are metadata only; operSt is set from whatever text the XML supplies.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property here marked ReadWrite. Its pattern allows up to three of
        /// created, modified or deleted joined by commas, such as "created,modified". The field is
        /// inherited and is read and written along with the others.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The type is byte, matching the _try field, so only 0 to 255 can actually be held.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        // Object metadata.
        public static readonly AciMoMeta Meta = new AciMoMeta("CompEpPDTask", "compEpPDTask", "compEpPDTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CompEpPDTask.DataMeta, CompEpPDTask.DescrMeta, CompEpPDTask.DnMeta, CompEpPDTask.EndTsMeta, CompEpPDTask.FailMeta, CompEpPDTask.IdMeta, CompEpPDTask.InvErrCodeMeta, CompEpPDTask.InvErrDescrMeta, CompEpPDTask.InvRsltMeta, CompEpPDTask.LcOwnMeta, CompEpPDTask.ModTsMeta, CompEpPDTask.ODnMeta, CompEpPDTask.OperStMeta, CompEpPDTask.OriginMinorityMeta, CompEpPDTask.RnMeta, CompEpPDTask.RunIdMeta, CompEpPDTask.StartTsMeta, CompEpPDTask.StatusMeta, CompEpPDTask.TryMeta, CompEpPDTask.TsMeta});
    }
}
