/*
 * Holds one task record that is read from and written back to XML, keeping its values as strings
 * or unsigned numbers behind read-only properties. LoadFromXml fills the fields from an element's
 * attributes and sends unknown or unparsable ones to xtraProperty. It then builds a child object
 * through ClassFactory for each nested element. WriteXml emits the same attributes followed by the
 * children. Both paths derive rn from the last bracket-balanced segment of dn when rn is empty,
 * and MakeRn builds the relative name from id to match the naming template in the static metadata
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace Calranex.Aci {
    /// <summary>
    /// Within this class the fields are assigned only in LoadFromXml, and the public properties
    /// have no setters, so an instance keeps its default values until it loads XML.
    /// </summary>
    public class FvCollectionContTask : ManagedObject {

        /// <summary>
        /// Leaves every string null and every number zero until LoadFromXml runs.
        /// </summary>
        public FvCollectionContTask() {
        }
        /// <summary>
        /// Links the new object to pMo in both directions, recording pMo as its parent first and
        /// then adding itself to pMo. pMo must not be null, or the AddManagedObject call throws.
        /// </summary>
        public FvCollectionContTask(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the whole first dirty mask to FLD_MASK0 at once rather than flagging single fields.
        /// WriteXml with the Dirty option checks IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        //		============================================		

        string childAction;
        string data;
        string descr;
        string endTs;
        /// <summary>
        /// fail and runId are parsed with XmlConvert.ToUInt32, so a negative or non-numeric
        /// attribute keeps its text in xtraProperty and leaves the field unchanged.
        /// </summary>
        uint fail;
        string id;
        string invErrCode;
        string invErrDescr;
        string invRslt;
        string lcOwn;
        string modTs;
        string oDn;
        string operSt;
        string originMinority;
        uint runId;
        string startTs;
        /// <summary>
        /// Backs the Try property and the try attribute. Because it is a byte, a loaded value such
        /// as 300 fails to parse and lands in xtraProperty instead.
        /// </summary>
        byte th;
        string ts;
        /// <summary>
        /// The value that MarkDirty copies into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// Holds the same single admin privilege that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        //	 End of All Properites.


        static Dictionary<string, int> propertyIndex;

        //		============================================		
        //  The Getter Area Begins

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
        /// <summary>
        /// Exposed as Try although its field is th. The XML attribute name is try in both reading
        /// and writing.
        /// </summary>
        public byte Try { get { return th; } }
        public string Ts { get { return ts; } }

        /// <summary>
        /// Stores mo in the same child list that LoadFromXml fills and childWriteXml writes. mo
        /// must also be an AciBase, or the cast throws.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses fvCollectionContTask as the element name, which is the XML class name in Meta and
        /// the prefix that MakeRn uses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvCollectionContTask", option);
        }
        /// <summary>
        /// Under the Dirty option a clean object writes nothing, while a dirty one writes only the
        /// bare element and its children, because every attribute below is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", childAction); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("data", data); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("descr", descr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dn", dn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("endTs", endTs); }
            // Numbers go through XmlConvert so they are written in invariant decimal form, for
            // example fail 3 as "3". LoadFromXml reads them back with the matching XmlConvert
            // parsers.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("id", id); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("invErrCode", invErrCode); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("invErrDescr", invErrDescr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("invRslt", invRslt); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("modTs", modTs); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("oDn", oDn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("operSt", operSt); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("originMinority", originMinority); }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, the regex removes the longest prefix that ends
                // in a slash outside any square brackets, tracking bracket depth with the
                // balancing group d. For dn "uni/tn-a/ap-[x/y]", the slash inside [x/y] sits at
                // depth one, so only "uni/tn-a/" is removed and rn is written as "ap-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : rn);
            }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("startTs", startTs); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("status", status); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("try", XmlConvert.ToString((byte)th)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("ts", ts); }
            // Children are written after all attributes, with the same option, inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes first and then nested elements, stopping at this element's end tag. The
        /// handle is attached before any field is read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before walking the attributes, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "data": data = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "endTs": endTs = r.Value; break;
                        // A malformed or out-of-range number throws here. The catch below then
                        // stores the raw text, and the field keeps its previous value.
                        case "fail": fail = (XmlConvert.ToUInt32(r.Value)); break;
                        case "id": id = r.Value; break;
                        case "invErrCode": invErrCode = r.Value; break;
                        case "invErrDescr": invErrDescr = r.Value; break;
                        case "invRslt": invRslt = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "oDn": oDn = r.Value; break;
                        case "operSt": operSt = r.Value; break;
                        case "originMinority": originMinority = r.Value; break;
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute was already read
                            // earlier in this loop. If rn comes first while dn is still unset, the
                            // empty value is kept as is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                                ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        case "runId": runId = (XmlConvert.ToUInt32(r.Value)); break;
                        case "startTs": startTs = r.Value; break;
                        case "status": status = r.Value; break;
                        case "try": th = (XmlConvert.ToByte(r.Value)); break;
                        case "ts": ts = r.Value; break;
                        // Unknown attributes go into xtraProperty under the key
                        // Utils.FirstCharUpper returns for their name.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }

                }
                catch {
                    // Any exception from parsing or from the Add call ends up here. The raw text
                    // is then stored through the indexer, so it overwrites an existing entry
                    // instead of adding a new one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no children and no end tag to consume.
            // Returning here keeps the loop below from reading into the parent's content.
            if (empty) return;
            // Each nested element becomes a child created by ClassFactory from its name, and text
            // and other non-element nodes are skipped. The first end tag met at this level is
            // taken as this element's own, which relies on each child's load leaving the reader at
            // that child's end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays in the list even if its
                // own load throws.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Follows Meta's naming template fvCollectionContTask-{id}. An id of "7" gives
        /// "fvCollectionContTask-7", and a null id gives only the prefix and the dash.
        /// </summary>
        public override string MakeRn() {
            string rn = String.Format("fvCollectionContTask-{0}", id);
            return rn;
        }
		
        /// <summary>
        /// Returns the literal text None whatever the object's state.
        /// </summary>
        public string MakePDn () {
            string rn = String.Format("None");
            return rn;
        }
/*

DATA PROPERTIES
     
*/
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// EndTs, ModTs, StartTs and Ts share this timestamp pattern. It expects a date, a T, and a
        /// time with an optional three-digit fraction and an optional +hh:mm offset, and it also
        /// accepts the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the only property with Naming access, which matches its use as the {id} part of
        /// the name that MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "BringInfoIntoCollectionShard", "defaultValue", "none"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// InvRslt may hold a comma-separated list of the named results, made of up to 32
        /// comma-terminated entries followed by an optional final entry without a comma.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows a comma-separated combination
        /// of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the XML class name, the naming template and the admin privilege to twenty property
        /// metas, listed in the same alphabetical order as the attributes WriteXml emits, with the
        /// class marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvCollectionContTask", "fvCollectionContTask", "fvCollectionContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
