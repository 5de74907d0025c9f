/*
 * Models a read-only task record as an object-model node that round-trips through XML. LoadFromXml
 * copies known attributes into private fields, files unknown or unparsable ones in the inherited
 * xtraProperty, and builds child nodes recursively. WriteXml writes the same attributes and then
 * the children under a relnRelTaskContTask element. Nothing in the class assigns the fields except
 * LoadFromXml, and the public getters only read them. The inherited dn, rn and status go through
 * the same two methods, and rn is taken from the last segment of dn when it is empty. MakeRn
 * builds the relative name from id, and the static meta objects describe each property's XML name,
 * type, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Linq;

namespace Calranex.Aci { 
    /// <summary>
    /// Derives from ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
    /// members without declaring them here.
    /// </summary>
    public class RelnRelTaskContTask : ManagedObject {
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Unsigned 32-bit value parsed with XmlConvert.ToUInt32, so a negative, fractional or
        /// non-numeric attribute such as "-1" is not stored here and ends up in xtraProperty
        /// instead.
        /// </summary>
        private uint fail;
        /// <summary>
        /// Naming value: MakeRn appends it to "relnRelTaskContTask-", and IdMeta gives it the
        /// Naming access type, which no other property here has.
        /// </summary>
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
        /// Parsed the same way as fail, so "4294967296" overflows the uint range and lands in
        /// xtraProperty.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// Stored as a byte, so an XML value above 255 makes XmlConvert.ToByte overflow; the
        /// leading underscore keeps the name clear of the C# keyword try.
        /// </summary>
        private byte _try;
        private string ts;
        /// <summary>
        /// Bit pattern 0xf, binary 1111, that MarkDirty writes into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public RelnRelTaskContTask () { }
        /// <summary>
        /// Links both ways: this node records pMo as its parent and is added to pMo's own children,
        /// so pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public RelnRelTaskContTask (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits into it, so any bits set before are
        /// replaced by the four low bits; WriteXml with WriteXmlOption.Dirty then relies on the
        /// inherited IsDirty to decide whether to write this node.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction getter method
        /// </summary>
        protected internal string ChildAction
        {
            // Unlike the other getters this one is protected internal, so code in other assemblies
            // that does not derive from this class sees childAction only through the serialized
            // XML.
            get{
                return childAction;
            }
        }
        /// <summary>
        /// Data getter method
        /// </summary>
        public string Data
        {
            get{
                return data;
            }
        }
        /// <summary>
        /// Descr getter method
        /// </summary>
        public string Descr
        {
            get{
                return descr;
            }
        }
        /// <summary>
        /// EndTs getter method
        /// </summary>
        public string EndTs
        {
            get{
                return endTs;
            }
        }
        /// <summary>
        /// Fail getter method
        /// </summary>
        public uint Fail
        {
            // Returns the parsed number, which stays 0 when the attribute was missing or failed to
            // parse on a fresh instance.
            get{
                return fail;
            }
        }
        /// <summary>
        /// Id getter method
        /// </summary>
        public string Id
        {
            get{
                return id;
            }
        }
        /// <summary>
        /// InvErrCode getter method
        /// </summary>
        public string InvErrCode
        {
            get{
                return invErrCode;
            }
        }
        /// <summary>
        /// InvErrDescr getter method
        /// </summary>
        public string InvErrDescr
        {
            get{
                return invErrDescr;
            }
        }
        /// <summary>
        /// InvRslt getter method
        /// </summary>
        public string InvRslt
        {
            get{
                return invRslt;
            }
        }
        /// <summary>
        /// LcOwn getter method
        /// </summary>
        public string LcOwn
        {
            get{
                return lcOwn;
            }
        }
        /// <summary>
        /// ModTs getter method
        /// </summary>
        public string ModTs
        {
            get{
                return modTs;
            }
        }
        /// <summary>
        /// ODn getter method
        /// </summary>
        public string ODn
        {
            get{
                return oDn;
            }
        }
        /// <summary>
        /// OperSt getter method
        /// </summary>
        public string OperSt
        {
            get{
                return operSt;
            }
        }
        /// <summary>
        /// OriginMinority getter method
        /// </summary>
        public string OriginMinority
        {
            get{
                return originMinority;
            }
        }
        /// <summary>
        /// RunId getter method
        /// </summary>
        public uint RunId
        {
            get{
                return runId;
            }
        }
        /// <summary>
        /// StartTs getter method
        /// </summary>
        public string StartTs
        {
            get{
                return startTs;
            }
        }
        /// <summary>
        /// Try getter method
        /// </summary>
        public byte Try
        {
            // Returns the raw byte, so the largest value it can report is 255.
            get{
                return _try;
            }
        }
        /// <summary>
        /// Ts getter method
        /// </summary>
        public string Ts
        {
            get{
                return ts;
            }
        }

        /// <summary>
        /// The explicit cast to AciBase throws InvalidCastException at run time if mo is not also
        /// an AciBase; the child list is the one childWriteXml serializes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Fixes the element name, so callers that need a different tag must use the overload that
        /// takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "relnRelTaskContTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Under the Dirty option an unchanged node writes nothing at all, not even its start
            // tag, so none of its children are written either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Attributes follow in alphabetical order of their XML names, with the inherited dn,
            // rn and status placed among them.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so any other option, Dirty
            // included, writes a bare start tag followed only by the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("data", data);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without regard to culture, so a fail count of 1234 is
                // written as "1234" with no group separator.
                w.WriteAttributeString("fail", XmlConvert.ToString((fail)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrCode", invErrCode);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invRslt", invRslt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oDn", oDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("originMinority", originMinority);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex strips everything up to the last '/'
                // that is not inside square brackets. For example, "uni/x-[a/b]" yields "x-[a/b]"
                // because the '/' between the brackets is skipped. A dn with no such '/' is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", XmlConvert.ToString((runId)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", startTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                // The byte is written in decimal, so a _try of 3 becomes try="3".
                w.WriteAttributeString("try", XmlConvert.ToString((_try)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children come after all attributes because XmlWriter rejects an attribute once
            // element content has started; they receive the same option, so the Dirty filtering
            // applies to each of them too.
            this.childWriteXml(w, option);
            // Closes this node's element after its children, keeping the nesting the reader
            // expects in LoadFromXml.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this node's start element; it walks the
        /// attributes first and then, unless the element is empty, reads child elements until this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isItEmptyElement = r.IsEmptyElement;
            // The handle is stored on this node and also passed to every child's LoadFromXml
            // below.
            SetHandle(Acihandle);

            // Each pass moves the reader to the next attribute; the loop ends once no attribute is
            // left, with the reader still on the last attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // An attribute that appears twice simply overwrites the field, so the last
                    // occurrence wins.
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
                            // A value such as "abc" makes ToUInt32 throw FormatException, and the
                            // catch below then keeps the text in xtraProperty while fail keeps its
                            // previous value.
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
                            // Derivation uses dn as read so far, so it only works when the dn
                            // attribute comes before rn; if rn comes first, an empty rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // For example, try="300" throws OverflowException, so _try is left as
                            // it was and "300" is stored in xtraProperty.
                            this._try = XmlConvert.ToByte(r.Value);
                            break;
                        
                        case "ts":
                            this.ts = r.Value;
                            break;
                        
                        default:
                            // Unknown attributes are kept under the name passed through
                            // Utils.FirstCharUpper; Add is used here, so a key that is already
                            // present can throw, and the catch then overwrites the entry through
                            // the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception e){
                    // Any failure in the switch, whether a numeric parse or a duplicate key in
                    // Add, is caught here, and the raw string is stored so the attribute is not
                    // lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // If empty element, MO has no child that needs to be loaded
            if (isItEmptyElement) { return; }

            // read all child element to get nessesary info to load
            while (r.Read())
            {
                // An end tag seen at this level can only be this element's own, because each
                // child's LoadFromXml consumes its children up to and including their end tags.
                if(r.NodeType == XmlNodeType.EndElement) { break;}
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) { continue; }

                    // The child's type comes from ClassFactory using the element name; the local
                    // is also named child, so the list field has to be reached as this.child.
                    AciBase child =  ClassFactory.CreateObject(r.Name);
                    (this.child).Add(child);
                    // The recursive load reads the child's attributes and its own subtree, leaving
                    // the reader for the next Read call in this loop.
                    child.LoadFromXml(r, Acihandle);
            }
        }
        
        
        /// <summary>
        /// Builds the relative name from id, for example id "Resolve" gives
        /// "relnRelTaskContTask-Resolve"; a null id gives "relnRelTaskContTask-" because
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("relnRelTaskContTask-{0}",id);
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the node's state, since the format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None");
        }
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Lists the single privilege "admin", the same value that appears in the Meta argument
        /// list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};



        // Property meta for ManagedObject : relnRelTaskContTask
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            name: "Data", xmlAttribute: "data", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: 0, maxLength: 512,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Descr has no length limits here, unlike Data, which is capped at 512 characters.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            name: "Descr", xmlAttribute: "descr", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Dn, like Rn and ODn, is capped at 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn", xmlAttribute: "dn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: 0, maxLength: 256,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts timestamps of the form 2020-01-31T23:59:59, with optional .fff
        /// milliseconds and an optional +hh:mm offset; the valueSet also lists "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            name: "EndTs", xmlAttribute: "endTs", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" ,
        valueSet: new string[]{"defaultValue", "never"},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            name: "Fail", xmlAttribute: "fail", type: typeof(uint), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only property with the Naming access type, and its allowed values are the ten
        /// listed names.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            name: "Id", xmlAttribute: "id", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.Naming,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{"Release", "ReleaseTnCommon", "Resolve", "ResolveTnCommon", "defaultValue", "none", "relnRelease", "relnResolve", "relnTargetCreate", "relnTargetDelete"},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// The error codes form a closed list that includes "none" for the no-error case.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            name: "InvErrCode", xmlAttribute: "invErrCode", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            name: "InvErrDescr", xmlAttribute: "invErrDescr", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 32 result tokens each followed by a comma, then one optional
        /// final token, so "timeout,task-reset" matches and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            name: "InvRslt", xmlAttribute: "invRslt", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}" ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs", xmlAttribute: "modTs", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" ,
        valueSet: new string[]{"defaultValue", "never"},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            name: "ODn", xmlAttribute: "oDn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: 0, maxLength: 256,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// OperSt takes one of nine listed states, among them "scheduled", "processing",
        /// "completed" and "failed".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            name: "OperSt", xmlAttribute: "operSt", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// OriginMinority accepts both true/false and yes/no spellings as well as "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            name: "OriginMinority", xmlAttribute: "originMinority", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{"defaultValue", "false", "no", "true", "yes"},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn", xmlAttribute: "rn", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: 0, maxLength: 256,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            name: "RunId", xmlAttribute: "runId", type: typeof(uint), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            name: "StartTs", xmlAttribute: "startTs", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" ,
        valueSet: new string[]{"defaultValue", "never"},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status", xmlAttribute: "status", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite,
                  minLength: null, maxLength: null,
        pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Declared as byte to match _try, while its range entry repeats the same full uint span
        /// used by every other property here.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            name: "Try", xmlAttribute: "try", type: typeof(byte), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: null ,
        valueSet: new string[]{},
        range: new string[]{"0-4294967295"});

        /// <summary>
        /// Ts uses the same timestamp pattern as EndTs, ModTs and StartTs; Meta then lists these 20
        /// property metas, and childAction, which is still read and written in XML, has no entry
        /// among them.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            name: "Ts", xmlAttribute: "ts", type: typeof(string), 
            minVersion: Calranex.Aci._VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly,
                  minLength: null, maxLength: null,
        pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" ,
        valueSet: new string[]{"defaultValue", "never"},
        range: new string[]{"0-4294967295"});

// Meta info for ManagedObject : relnRelTaskContTask
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RelnRelTaskContTask", "relnRelTaskContTask", "relnRelTaskContTask-{id}",
            Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[]{},
            new string[]{"admin"},
            new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}

        );
    }
}
