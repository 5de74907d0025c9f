/*
 * Holds one read-only fabricNodeInfoTask record as a ManagedObject. LoadFromXml fills its fields
 * from the attributes of the element the reader is on, then builds and loads any child elements
 * through ClassFactory. WriteXml writes the same attribute names back out, either all of them or
 * none when the Dirty option is used, and then writes the children. When rn is empty, both
 * directions take it from the last top-level segment of dn. The static AciPropertyMeta and
 * AciMoMeta fields describe each attribute's type, access, bounds, pattern and allowed names for
 * code that reads class metadata.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Class has static information about the Calranex Acidoc class 'fabricNodeInfoTask'.
    /// </summary>
    public class FabricNodeInfoTask : ManagedObject
    {
        /// <summary>
        /// Mask stored into dirtyMask0 by MarkDirty. It replaces any bits already set there rather
        /// than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every string field null and every numeric field 0 until LoadFromXml runs, because
        /// no setters exist.
        /// </summary>
        public FabricNodeInfoTask()
        {}

        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object in pMo's
        /// collection. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public FabricNodeInfoTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the dirty mask to FLD_MASK0, overwriting its previous value.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, unlike the other getters, so only derived classes and this assembly
        /// can read the value that LoadFromXml stored.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string Data { get { return data; } }

        public string Descr { get { return descr; } }

        public string EndTs { get { return endTs; } }

        /// <summary>
        /// Filled by XmlConvert.ToUInt32. A value that does not parse leaves this at its previous
        /// value, and the raw text goes to xtraProperty instead.
        /// </summary>
        public uint Fail { get { return fail; } }

        /// <summary>
        /// The naming value that MakeRn puts into the rn "fabricNodeInfoTask-{id}".
        /// </summary>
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

        /// <summary>
        /// Byte-typed, so loaded values must lie in 0–255. For example, "256" overflows in
        /// XmlConvert.ToByte and ends up in xtraProperty.
        /// </summary>
        public byte Try { get { return try_; } }

        public string Ts { get { return ts; } }


        /// <summary>
        /// Each field below is assigned only in LoadFromXml and is read by its getter and by
        /// WriteXml. dn, rn and status are used the same way but are inherited members, not
        /// declared here.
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
        /// The trailing underscore is needed because try is a C# keyword; the XML attribute name
        /// stays "try".
        /// </summary>
        private byte try_;
        private string ts;

        /// <summary>
        /// Appends mo to the child list that WriteXml serializes. The explicit cast throws
        /// InvalidCastException if mo is not an AciBase, and unlike the constructor it sets no
        /// parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses the element name "fabricNodeInfoTask", which is the C-string name in Meta, so
        /// output can be read back by the matching LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            WriteXml(w, "fabricNodeInfoTask", option);

        }

        /// <summary>
        /// localName lets a caller write this object under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) { return; }

            // Every attribute below is gated on WriteXmlOption.All. With Dirty, or any other
            // option, the element is written with no attributes and only its children.
            w.WriteStartElement(localName);
            if (
                (option == WriteXmlOption.All)
                        )
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("data", data);
            }

            if (
                (option == WriteXmlOption.All)
                        )
            {
                w.WriteAttributeString("descr", descr);
            }

            if (
                (option == WriteXmlOption.All)
                        )
            {
                // dn is written as stored. It is also the source from which rn is derived further
                // down.
                w.WriteAttributeString("dn", dn);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("endTs", endTs);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                // XmlConvert writes the number in invariant form, so LoadFromXml's ToUInt32 can
                // read it back.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("id", id);
            }

            if (
                (option == WriteXmlOption.All)
                        )
            {
                w.WriteAttributeString("invErrCode", invErrCode);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }

            if (
                (option == WriteXmlOption.All)
                        )
            {
                w.WriteAttributeString("invRslt", invRslt);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("oDn", oDn);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("operSt", operSt);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("originMinority", originMinority);
            }

            if (
                (option == WriteXmlOption.All)
                        )
            {
                // If rn is empty and dn is set, rn is derived from dn. The balancing-group pattern
                // counts '[' and ']' in group d and consumes greedily up to the last '/' reached
                // at depth zero, and the replace drops that prefix. For example,
                // "topology/pod-1/fabricNodeInfoTask-[a/b]" yields "fabricNodeInfoTask-[a/b]",
                // because the slash inside the brackets has d open. Otherwise the stored rn is
                // written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("startTs", startTs);
            }

            if (
                (option == WriteXmlOption.All)
                        )
            {
                w.WriteAttributeString("status", status);
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                // Writes the byte in the same invariant form that XmlConvert.ToByte reads back.
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(try_));
            }

            if (
                (option == WriteXmlOption.All)
                    )
            {
                w.WriteAttributeString("ts", ts);
            }

            // Children are written after all attributes, because XmlWriter does not accept
            // attributes once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }




        /// <summary>
        /// Expects the reader on this object's start element. It returns either right after the
        /// attributes, for an empty element, or when the reader reaches an end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving over attributes, because IsEmptyElement is false whenever the
            // reader is on an attribute node.
            bool b = r.IsEmptyElement;

            // Stored first so the same handle can be passed to every child loaded below.
            SetHandle(Acihandle);

            //Reading Attributes
            while (r.MoveToNextAttribute())
            {
                // Any exception from the switch is caught per attribute, so one bad value never
                // stops loading the rest.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": { childAction = r.Value; break; }
                        case "data": { data = r.Value; break; }
                        case "descr": { descr = r.Value; break; }
                        // dn must come before rn in the attribute order for an empty rn to be
                        // derived from it at the "rn" case.
                        case "dn": { dn = r.Value; break; }
                        case "endTs": { endTs = r.Value; break; }
                        // A non-numeric or out-of-range value throws here. The catch then keeps
                        // the raw text under "Fail" and leaves the field as it was.
                        case "fail": { fail = System.Xml.XmlConvert.ToUInt32(r.Value); break; }
                        case "id": { id = r.Value; break; }
                        case "invErrCode": { invErrCode = r.Value; break; }
                        case "invErrDescr": { invErrDescr = r.Value; break; }
                        case "invRslt": { invRslt = r.Value; break; }
                        case "lcOwn": { lcOwn = r.Value; break; }
                        case "modTs": { modTs = r.Value; break; }
                        case "oDn": { oDn = r.Value; break; }
                        case "operSt": { operSt = r.Value; break; }
                        case "originMinority": { originMinority = r.Value; break; }
                        // Same derivation as WriteXml: an empty rn becomes the last top-level
                        // segment of dn. If dn has not been read yet, the empty value is kept.
                        case "rn": { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; }
                        case "runId": { runId = System.Xml.XmlConvert.ToUInt32(r.Value); break; }
                        case "startTs": { startTs = r.Value; break; }
                        case "status": { status = r.Value; break; }
                        // "255" loads, while "256" or "-1" throws and lands in xtraProperty under
                        // "Try".
                        case "try": { try_ = System.Xml.XmlConvert.ToByte(r.Value); break; }
                        case "ts": { ts = r.Value; break; }
                        // Unknown attributes are kept under their name with its first letter
                        // capitalized, for example "foo" becomes "Foo".
                        default: { xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
                    }
                }
                catch
                {
                    // Indexer assignment stores the raw value even when Add already failed, for
                    // example because the key was present, or when a numeric conversion threw. A
                    // later duplicate overwrites an earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }//End of while loop for attribute Reading
            // An empty element has no children or end tag, so reading further would run into the
            // parent's content.
            if (b == true)
                return;

            while (r.Read())
            {
                // Reached at this element's own end tag. Each child's LoadFromXml stops at its own
                // end tag first, so nested end tags do not end this loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the concrete type from the element name. The child is added
                // before it loads, so it stays in the list even if its own loading throws.
                AciBase tempChild = ClassFactory.CreateObject(r.Name);
                child.Add(tempChild);
                // Recursion moves the reader through the child's whole subtree before this loop
                // continues.
                tempChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from the Meta format "fabricNodeInfoTask-{id}". Id "5" gives
        /// "fabricNodeInfoTask-5", and a null id gives "fabricNodeInfoTask-", because string.Format
        /// writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fabricNodeInfoTask-{0}", id);
        }

        
        /// <summary>
        /// String.Format with no placeholders returns the literal, so the result is always "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None"
            );
        }

        //--------------[Class Meta Data]-------------------
        public static String[] AccessPrivilege = { "admin" };
        #region Property MetaData



        /// <summary>
        /// Every meta below passes the full uint range "0-4294967295" as its numeric range, even
        /// for string properties. Here Min is 0 and Max is 512.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         0,
        /*Max*/         512,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Null Min and Max give this property no bounds in its metadata.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Bounds 0 and 256, as for ODn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         0,
        /*Max*/         256,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// The pattern accepts year-month-day T hour:minute:second, with optional three-digit
        /// fraction and optional +hh:mm offset. The named items "defaultValue" and "never" are
        /// listed alongside it. The same pattern is used for ModTs, StartTs and Ts.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        /*Named Items */new string[] { "defaultValue", "never" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Typed uint to match the fail field and its XmlConvert.ToUInt32 conversion.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail",
        /*ClassType*/   typeof(uint),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// The only meta with Naming access, matching id's role as the single placeholder in the rn
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.Naming,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { "defaultValue", "none", "send" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// The named items list the error codes this property may hold, with "none" and
        /// "communication-error" at the end.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more,
        /// so up to 33 values. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        /*Named Items */new string[] { "defaultValue", "never" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         0,
        /*Max*/         256,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Allowed operSt names. The stored string is not checked against them when loading.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { "defaultValue", "false", "no", "true", "yes" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Metadata for the rn that LoadFromXml and WriteXml may derive from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         0,
        /*Max*/         256,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// uint-typed like fail. A value that does not parse is kept in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId",
        /*ClassType*/   typeof(uint),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        /*Named Items */new string[] { "defaultValue", "never" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadWrite,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Typed byte, matching the try_ field and XmlConvert.ToByte.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try",
        /*ClassType*/   typeof(byte),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       null,
        /*Named Items */new string[] { },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts",
        /*ClassType*/   typeof(string),
        /*Version*/     _VersionMeta.Version102j,
        /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
        /*Min*/         null,
        /*Max*/         null,
        /*Regex*/       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        /*Named Items */new string[] { "defaultValue", "never" },
        /*Numeric Range */new string[] { "0-4294967295" }
        );


        #endregion property metadata
        #region MetaData



        /// <summary>
        /// Class metadata: the rn format matches MakeRn, OutputOnly access and the "admin"
        /// privilege repeat AccessPrivilege, and the parents list is empty. The array named as
        /// children actually holds the 20 property metas defined above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        /*   MO's Name */                             "FabricNodeInfoTask",
        /*C-String name*/                           "fabricNodeInfoTask",
        /* Rn Format */							 "fabricNodeInfoTask-{id}",
        /*Minimum_Version*/                             _VersionMeta.Version102j,
        /*Read_Write*/                                 AciMoMeta.AccessType.OutputOnly,
        /*Parents*/                                     new string[] { },
        /*AccessPrivileges*/                            new string[] { "admin" },
        /*List of Children*/                            new AciPropertyMeta[]
                                                                {
DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta
                                                                }
        );
        #endregion meta Data

        //--------------[End of Class Meta Data]---------------
    }
}
