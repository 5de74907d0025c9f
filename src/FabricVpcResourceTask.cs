/*
 * Holds one managed object's attributes and moves them between XML and memory. LoadFromXml fills
 * the private fields from an element's attributes and puts unknown or unparseable ones in
 * xtraProperty. It then builds a child object for each nested element through ClassFactory and
 * recurses into it. WriteXml writes the same fields back out as attributes and passes children to
 * childWriteXml, so a read and a write round-trip the tree. The properties only have getters, so
 * the fields change only through LoadFromXml, and the static metadata at the end describes each
 * property and the naming pattern that MakeRn follows.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Each field below has a get-only property and is assigned only in LoadFromXml, so a new
    /// instance keeps default values (null strings, zero numbers) until it is loaded from XML.
    /// </summary>
    public class FabricVpcResourceTask : ManagedObject
    {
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
        /// The field is named _try because try is a C# keyword. It is a byte, so LoadFromXml
        /// accepts only 0 to 255 for the try attribute.
        /// </summary>
        private byte _try;
        private string ts;
        /// <summary>
        /// In binary, 15 is 1111, so MarkDirty sets the four lowest bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> nameIndex;
        /// <summary>
        /// Holds a single entry, the same "admin" value that Meta passes as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = {
        "admin" };
        public FabricVpcResourceTask() : base() { }
        /// <summary>
        /// Links both ways: first the parent is recorded on this object, then this object is added
        /// to the parent's children, so the new node is reachable from either end.
        /// </summary>
        public FabricVpcResourceTask(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any other bits previously set in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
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
        public byte Try { get { return _try; } }
        public string Ts { get { return ts; } }
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, and nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the fixed element name fabricVpcResourceTask, which is the name that LoadFromXml
        /// callers and ClassFactory see for this type.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricVpcResourceTask", option);
        }
        /// <summary>
        /// With WriteXmlOption.Dirty the method returns at once unless IsDirty() is true. Even when
        /// it does continue, every attribute below is guarded by option == All, so a Dirty write
        /// emits only the bare element plus whatever childWriteXml writes for the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            // Attributes follow in alphabetical order. They include the inherited dn, rn and
            // status alongside this class's own fields.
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
            // XmlConvert.ToString writes culture-invariant decimal text, matching the
            // XmlConvert.ToUInt32 parse in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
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
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
            // removes the longest leading part that ends in a slash lying outside any square
            // brackets. For example, dn "uni/fabric/fabricVpcResourceTask-ReleaseVIP" becomes
            // "fabricVpcResourceTask-ReleaseVIP". A slash inside brackets, as in "a/b-[x/y]", is
            // skipped, which gives "b-[x/y]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn );
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString((byte)_try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element node. Once
            // MoveToNextAttribute moves it onto an attribute, IsEmptyElement reports false.
            var b = r.IsEmptyElement;
            // The handle is stored before the attributes are read, and the same handle is passed
            // on to every child's LoadFromXml further down.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try covers each attribute on its own, so a bad value affects only that
                // attribute and the loop goes on with the next one.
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
                            // XmlConvert.ToUInt32 throws on text that is not a number or is
                            // outside 0 to 4294967295. The catch below then keeps the raw text,
                            // and fail keeps its previous value.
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
                            // This derivation uses dn as it stands at this moment, so it takes
                            // effect only if the dn attribute came earlier in the element. If rn
                            // comes first, dn may still be null, and rn is set to the empty value
                            // that was read.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                            // XmlConvert.ToByte only accepts 0 to 255. For example, "300" throws
                            // OverflowException, and the text "300" ends up in xtraProperty under
                            // "Try" while _try stays unchanged.
                            this._try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under their name with
                            // the first character upper-cased, so "foo" is stored as "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                }
                catch
                {
                    // Uses the indexer rather than Add, so a key that already exists is
                    // overwritten instead of throwing again from inside the catch block.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to look for, so the method
            // returns straight after the attributes.
            if (b == true)
                return;
            // Each child's LoadFromXml reads up to and including its own end tag. The first
            // EndElement seen at this level is therefore this element's closing tag.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped. Only elements
                // become child objects.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The tag name chooses the concrete class. The child is added to the list before
                // it is loaded, so it stays attached even if its own parsing stops early.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Follows the pattern fabricVpcResourceTask-{id} from Meta. For example, id "ReleaseVIP"
        /// gives "fabricVpcResourceTask-ReleaseVIP". A null id formats as an empty string, giving
        /// "fabricVpcResourceTask-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fabricVpcResourceTask-{0}", id);
        }
        /// <summary>
        /// Returns the literal text "None" in every case; no parent path is computed.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Each property descriptor below pairs a property name with its XML attribute name, its
        /// CLR type and its access type. Some also add a length range, a pattern, or a list of
        /// allowed constant values.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date and time as four-digit year, month, day, 'T', hours, minutes
        /// and seconds. Milliseconds and a +hh:mm offset are optional. The constants "defaultValue"
        /// and "never" are also listed.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only descriptor with AccessType.Naming, which matches id being the value
        /// MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ReleaseVIP", "defaultValue", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists the fixed set of error code strings that this property's metadata allows.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result tokens followed by at most one more,
        /// so a value is a comma-separated list drawn from the listed words.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// rn and dn both carry a length range of 0 to 256 in their descriptors, and the dn-to-rn
        /// regex in this class must produce a value that fits that range.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only ReadWrite descriptor. Its pattern allows up to three comma-separated
        /// values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, XML tag and naming pattern to the list of 20 property descriptors.
        /// Output-only access and the "admin" privilege match the read-only properties above.
        /// childAction is written and read as XML but has no descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricVpcResourceTask", "fabricVpcResourceTask", "fabricVpcResourceTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
            DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
    }
}
