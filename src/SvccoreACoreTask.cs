/*
 * Holds one output-only managed object whose values come from XML attributes and go back out as an
 * XML element with nested children. LoadFromXml fills the private fields from the attributes of
 * the current element and builds child objects from nested elements through ClassFactory. The
 * getters expose those fields, and no setters exist, so loading is the only way values enter.
 * WriteXml serializes the same fields plus the inherited dn, rn and status, then defers to
 * childWriteXml for the children. The static metadata at the end lists each property's XML name,
 * type, access, length limits, pattern and allowed constants, and MakeRn rebuilds the relative
 * name from id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SvccoreACoreTask : ManagedObject
    {
        private string childAction;

        private string data;

        private string descr;

        private string endTs;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative, fractional or non-numeric attribute
        /// fails to parse and its raw text lands in xtraProperty while this stays 0.
        /// </summary>
        private uint fail;

        /// <summary>
        /// Naming value: MakeRn appends it to "svccoreACoreTask-", matching the rn format declared
        /// in Meta.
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
        /// Also a uint, with the same parse rule as fail: a value such as "-1" or "4294967296" ends
        /// up only in xtraProperty.
        /// </summary>
        private uint runId;

        private string startTs;

        /// <summary>
        /// Stored as a byte, so an attribute above 255 (for example "300") overflows in
        /// XmlConvert.ToByte and goes to xtraProperty instead.
        /// </summary>
        private byte tRY;

        private string ts;

        /// <summary>
        /// Four low bits set (0xf); MarkDirty copies the whole mask, so every flag tracked by
        /// dirtyMask0 is set at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        public override void MarkDirty()
        {
            // Overwrites rather than ORs, so any earlier per-flag state in dirtyMask0 is replaced
            // by exactly FLD_MASK0.
            this.dirtyMask0 = FLD_MASK0;
        }

        public SvccoreACoreTask()
        {
        }

        /// <summary>
        /// Attaches this object to an existing tree: the parent link is set first, then the
        /// parent's child collection gets this object, so the object already knows its parent when
        /// it is registered.
        /// </summary>
        public SvccoreACoreTask(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Unlike the other values, childAction has no entry in Meta's property list, though it is
        /// still read and written as an XML attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
        }

        /// <summary>
        /// This and the getters that follow return the raw loaded text, or null when the attribute
        /// was absent, with no validation against the patterns or constants in the metadata.
        /// </summary>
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

        /// <summary>
        /// Returns 0 both when "fail" was missing and when it failed to parse, since the field
        /// keeps its default in either case.
        /// </summary>
        public uint Fail
        {
            get
            {
                return this.fail;
            }
            
        }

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
        /// The public name is Try while the backing field and XML attribute differ in case; the
        /// value range is 0 to 255 because of the byte type.
        /// </summary>
        public byte Try
        {
            get
            {
                return this.tRY;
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
        /// Appends directly to the inherited child list without setting the child's parent or
        /// checking for duplicates, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name "svccoreACoreTask", the same XML name given in Meta, so output
            // can be read back by LoadFromXml.
            this.WriteXml(w, "svccoreACoreTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            // Every attribute below is guarded by option == All, so under Dirty (when dirty) only
            // the bare element and whatever childWriteXml emits are written.
            w.WriteStartElement(localName);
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
                // Numeric fields go through XmlConvert so the text uses invariant formatting, the
                // same form XmlConvert.ToUInt32 expects on reload.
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
                // When rn is empty but dn is set, rn is taken as the last dn segment: the pattern
                // counts square brackets with a balancing group, so only a slash outside brackets
                // ends the prefix. For "a/b-[c/d]" the slash inside brackets fails the balance
                // check, the greedy match backs up to "a/", and the result is "b-[c/d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                // Written from the tRY field under the attribute name "try", the name the loader's
                // switch matches.
                w.WriteAttributeString("try", XmlConvert.ToString(this.tRY));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children are written inside this element, after all attributes, so the end tag
            // follows them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes because XmlReader reports IsEmptyElement as
            // false while positioned on an attribute; reading it later would make a self-closing
            // element look as if it had content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and the same handle is later passed to every child's
            // load, so the whole subtree shares it.
            SetHandle(Acihandle);
            // Attributes are processed in document order, which matters for rn: its derivation
            // from dn only works if "dn" appeared earlier on the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }

                        case "data":
                            {
                                this.data = r.Value;
                                break;
                            }

                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                // Stored before any later "rn" attribute is seen, so an empty rn
                                // that follows can still be derived from this value.
                                this.dn = r.Value;
                                break;
                            }

                        case "endTs":
                            {
                                this.endTs = r.Value;
                                break;
                            }

                        case "fail":
                            {
                                // A parse failure here throws and is caught below, so one bad
                                // number does not stop the remaining attributes from loading.
                                this.fail = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "id":
                            {
                                this.id = r.Value;
                                break;
                            }

                        case "invErrCode":
                            {
                                this.invErrCode = r.Value;
                                break;
                            }

                        case "invErrDescr":
                            {
                                this.invErrDescr = r.Value;
                                break;
                            }

                        case "invRslt":
                            {
                                this.invRslt = r.Value;
                                break;
                            }

                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }

                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }

                        case "oDn":
                            {
                                this.oDn = r.Value;
                                break;
                            }

                        case "operSt":
                            {
                                this.operSt = r.Value;
                                break;
                            }

                        case "originMinority":
                            {
                                this.originMinority = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // Same last-segment derivation as in WriteXml; if dn has not been
                                // read yet or is empty, the empty rn value is kept as given.
                                this.rn = ((r.Value == null || r.Value.Length == 0) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "runId":
                            {
                                this.runId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "startTs":
                            {
                                this.startTs = r.Value;
                                break;
                            }

                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }

                        case "try":
                            {
                                this.tRY = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "ts":
                            {
                                this.ts = r.Value;
                                break;
                            }

                        default:
                            {
                                // Unknown attribute names are kept under their name with the first
                                // character upper-cased, for example "customFlag" becomes
                                // "CustomFlag". If Add throws on a repeated name, the catch below
                                // replaces the value through the indexer instead.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }

                    }
                }
                catch
                {
                    // ignore bad XML attributes, but save name & value pair for future reference
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the next sibling's nodes.
            if (isEmptyElement)
            {
                return;
            }
            
            // Text, comments and whitespace are skipped; the first EndElement seen at this point
            // ends the load, so each child's load must leave the reader past its own end tag or
            // this element would stop early.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                // The element name selects the concrete class. The child is added to the list
                // before it loads, so it is kept even if its own load stops early.
                AciBase cmo = ClassFactory.CreateObject(r.Name);
                child.Add(cmo);
                cmo.LoadFromXml(r, Acihandle);
            }

            return;
            
        }

        /// <summary>
        /// Example: id "7" yields "svccoreACoreTask-7"; a null id yields just "svccoreACoreTask-"
        /// with nothing appended.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("svccoreACoreTask-{0}", this.id);
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object's dn or parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Single privilege, the same "admin" value listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Data is read-only with length bounds 0 to 512; the range list of "0-4294967295" repeats
        /// on every property below.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        /// <summary>
        /// dn, oDn and rn each share the 0 to 256 length bounds declared here and below.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        /// <summary>
        /// Timestamps must match a pattern of the form YYYY-MM-DDThh:mm:ss with optional
        /// three-digit fraction and optional +hh:mm offset, or be one of the constants
        /// "defaultValue" or "never". ModTs, StartTs and Ts reuse the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        /// <summary>
        /// The only Naming property; its value forms the {id} part of the rn format in Meta and the
        /// suffix built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), (string)null, new string[]{ "defaultValue", "none", "sendCoreInfo"}, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        /// <summary>
        /// Allows up to 33 result keywords separated by commas, such as "timeout" or
        /// "failure,timeout": up to 32 comma-terminated entries, then an optional last one without
        /// a comma.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        /// <summary>
        /// Enumerates the task states, from "scheduled" and "processing" through terminal values
        /// such as "completed", "failed" and "cancelled".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ "defaultValue", "false", "no", "true", "yes"}, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to three of created,
        /// modified or deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string)null, new string[]{ }, new string[]{ "0-4294967295"});
        
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"});
        
        /// <summary>
        /// Ties the type together: rn format "svccoreACoreTask-{id}", OutputOnly access, "admin"
        /// privilege, and the property list in the same order as the static fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SvccoreACoreTask", "svccoreACoreTask", "svccoreACoreTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin"}, new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
