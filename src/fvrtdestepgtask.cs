/*
 * Turns one XML element into a read-only task record and writes that record back out. LoadFromXml
 * reads the element's attributes into private fields and reads nested elements into child objects
 * through ClassFactory. WriteXml writes those fields, plus the base class's dn, rn and status, as
 * attributes, then passes the writer to childWriteXml. The private fields have getters but no
 * setters and are assigned only in LoadFromXml, so loading XML is the only way their values
 * change. MakeRn builds the relative name from id, and the static AciPropertyMeta fields and Meta
 * describe each property and the class.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{ 
    /// <summary>
    /// An instance made with either constructor holds nulls and zeros in every field until
    /// LoadFromXml fills them from XML.
    /// </summary>
    public class FvRtDestEpgTask : ManagedObject
    { 
            /// <summary>
            /// MarkDirty copies this constant into dirtyMask0 whole, so the low four bits end up
            /// set and any other bits in that mask are cleared.
            /// </summary>
            private const uint FLD_MASK0 = 15u;

            private static Dictionary<string, int> propertyIndex;

            /* Constructor */
            public FvRtDestEpgTask()
        {
        }

            /// <summary>
            /// Sets the parent and then registers with it. pMo must not be null, because calling
            /// pMo.AddManagedObject on null throws NullReferenceException.
            /// </summary>
            public FvRtDestEpgTask(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns instead of OR-ing, so calling it again leaves the same mask.
        /// </summary>
        public override void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// WriteXml writes this field, but Meta has no property descriptor for it.
        /// </summary>
        private string childAction;
        
        private string data;
        
        private string descr;
        
        private string endTs;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text outside 0 to 4294967295 goes to xtraProperty
        /// and this field keeps its old value.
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
        
        private uint runId;
        
        private string startTs;
        
        /// <summary>
        /// The @ prefix lets the C# keyword try serve as a field name. The value is parsed with
        /// XmlConvert.ToByte, so only 0 to 255 fit.
        /// </summary>
        private byte @try;
        
        private string ts;
        
            /// <summary>
            /// Unlike the public getters, this one is protected internal, so only derived types and
            /// this assembly can read it.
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
        public byte Try
        { 
            get
            {
                return this.@try;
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
            /// Adds straight to the child list and does not call SetParentManagedObject on mo,
            /// unlike the one-argument constructor.
            /// </summary>
            public void AddChild(ManagedObject mo)
            { 
                this.child.Add((AciBase)mo);
            }

            /// <summary>
            /// Uses the class's own element name. The overload below writes the same content under
            /// any name it is given.
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
            {
                WriteXml(w, "fvRtDestEpgTask", option);
            }

            public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
            {
                
                // Under WriteXmlOption.Dirty, an object that is not dirty writes nothing, children
                // included. A dirty object under Dirty still gets its start tag, end tag and the
                // childWriteXml call, but every attribute block below is skipped because each one
                // tests for All.
                if(option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }

                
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
                        // Attributes are written in alphabetical order, so dn always comes before
                        // rn. LoadFromXml relies on this when it derives an empty rn from dn.
                        w.WriteAttributeString("dn", this.dn);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("endTs", this.endTs);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        // XmlConvert.ToString writes culture-independent digits, so 7 becomes "7",
                        // which LoadFromXml reads back with ToUInt32.
                        w.WriteAttributeString("fail",  System.Xml.XmlConvert.ToString(this.fail));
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
                    // Slashes inside square brackets don't count, so a dn of
                    // "uni/tn-a/fvRtDestEpgTask-[p/q]" gives "fvRtDestEpgTask-[p/q]". If dn has no
                    // slash outside brackets, the regex finds no match and the whole dn is
                    // written.
                    if (option == WriteXmlOption.All)
                    {
                        // When rn is unset but dn is known, the relative name is the text after
                        // the last slash of dn. For example a dn of "uni/tn-a/fvRtDestEpgTask-x"
                        // gives "fvRtDestEpgTask-x".
                        w.WriteAttributeString("rn",  string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("runId",  System.Xml.XmlConvert.ToString(this.runId));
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
                        // The byte is written as plain digits, so 255 at most.
                        w.WriteAttributeString("try",  System.Xml.XmlConvert.ToString(this.@try));
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("ts", this.ts);
                    }
                                 // Comes after every attribute, because an XmlWriter can't accept
                                 // attributes once child content has started.
                                 childWriteXml(w, option);
                w.WriteEndElement();

            }

            /// <summary>
            /// Expects r on this element's start tag. It reads the attributes, then, unless the
            /// element is self-closing, reads nested elements as children until this element's end
            /// tag, where r is left.
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
            {
                // Captured before moving to the attributes, because XmlReader.IsEmptyElement is
                // false while the reader sits on an attribute.
                bool empty = r.IsEmptyElement;
                this.SetHandle(Acihandle);
                
                // Leaves r on the last attribute. The r.Read() call further down then moves past
                // the start tag to the element's content.
                while (r.MoveToNextAttribute())
                { 
                    // Each attribute gets its own try, so a failed conversion or Add affects only
                    // that attribute and the rest still load.
                    try
                    {
                        switch (r.Name)
                        {
                            case "childAction":
                                // String attributes are stored as given, with no check against the
                                // patterns or named values in the metadata below.
                                this.childAction = r.Value.ToString();
                                break;
                            case "data":
                                this.data = r.Value.ToString();
                                break;
                            case "descr":
                                this.descr = r.Value.ToString();
                                break;
                            case "dn":
                                this.dn = r.Value.ToString();
                                break;
                            case "endTs":
                                this.endTs = r.Value.ToString();
                                break;
                            case "fail":
                                // A value such as "-1" or "4294967296" throws here. The catch then
                                // stores the raw text in xtraProperty under the name from
                                // Utils.FirstCharUpper, and fail keeps its previous value.
                                this.fail =  System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "id":
                                this.id = r.Value.ToString();
                                break;
                            case "invErrCode":
                                this.invErrCode = r.Value.ToString();
                                break;
                            case "invErrDescr":
                                this.invErrDescr = r.Value.ToString();
                                break;
                            case "invRslt":
                                this.invRslt = r.Value.ToString();
                                break;
                            case "lcOwn":
                                this.lcOwn = r.Value.ToString();
                                break;
                            case "modTs":
                                this.modTs = r.Value.ToString();
                                break;
                            case "oDn":
                                this.oDn = r.Value.ToString();
                                break;
                            case "operSt":
                                this.operSt = r.Value.ToString();
                                break;
                            case "originMinority":
                                this.originMinority = r.Value.ToString();
                                break;
                            case "rn":
                                // Uses dn as loaded so far, so the fallback works only when the dn
                                // attribute comes before rn, as WriteXml orders them. If rn is
                                // empty and dn isn't set yet, rn becomes the empty string.
                                this.rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value.ToString();
                                break;
                            case "runId":
                                this.runId =  System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "startTs":
                                this.startTs = r.Value.ToString();
                                break;
                            case "status":
                                this.status = r.Value.ToString();
                                break;
                            case "try":
                                // XmlConvert.ToByte rejects anything above 255, such as "300", and
                                // that text then goes to xtraProperty.
                                this.@try =  System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            case "ts":
                                this.ts = r.Value.ToString();
                                break;
                            default:
                                // Attribute names this class doesn't know are kept, not dropped.
                                // If Add throws, the catch stores the value through the indexer
                                // instead.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;

                        }
                    }
                    catch(Exception e)
                    {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }

                // A self-closing element has no children and no end tag to consume, so returning
                // here stops r from reading into the next sibling.
                if(empty)
                {
                    return;
                }
                
                // Each nested child's LoadFromXml consumes its own end tag, so the first
                // EndElement this loop sees belongs to this element.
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
                   {
 // ClassFactory picks the type from the element name. The child is added to the list before it
 // loads, and it gets the same handle.
 AciBase child = ClassFactory.CreateObject(r.Name);
                       this.child.Add(child);
                       child.LoadFromXml(r, Acihandle); 
                   }
                    
                }
            }
            /// <summary>
            /// An id of "SpanEpg" gives "fvRtDestEpgTask-SpanEpg". A null id gives
            /// "fvRtDestEpgTask-", because string.Format renders null as empty.
            /// </summary>
            public override string MakeRn()
        { 
            return string.Format("fvRtDestEpgTask-{0}", this.id);
        } 
                
            /// <summary>
            /// Returns the fixed text "None" whatever the object holds.
            /// </summary>
            public string MakePDn()
            {
                
                return string.Format("None");
            }
                    
            /// <summary>
            /// Holds the same single privilege that is passed to Meta below.
            /// </summary>
            public static string[] AccessPrivilege = {"admin"};
         
                /// <summary>
                /// Each descriptor gives the C# and XML property names, the type, the version tag
                /// and the access type, then two values, a pattern or null, named values, and a
                /// range list. Data, Dn, ODn and Rn pass 0 and a number as the two values, where
                /// the others pass default.
                /// </summary>
                public static readonly AciPropertyMeta DataMeta = 
                    new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta DescrMeta = 
                    new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta DnMeta = 
                    new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
                /// <summary>
                /// The pattern describes a four-digit year, month, day, T, hours, minutes and
                /// seconds, then an optional three-digit fraction and an optional +HH:MM offset.
                /// "never" is among the named values.
                /// </summary>
                public static readonly AciPropertyMeta EndTsMeta = 
                    new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta FailMeta = 
                    new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {}, new string[] {"0-4294967295"});
                /// <summary>
                /// The only Naming property, matching the {id} slot in Meta's rn pattern and the
                /// value MakeRn formats.
                /// </summary>
                public static readonly AciPropertyMeta IdMeta = 
                    new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default, default, null, new string[] {"SpanEpg", "defaultValue", "none"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta InvErrCodeMeta = 
                    new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta InvErrDescrMeta = 
                    new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {}, new string[] {"0-4294967295"});
                /// <summary>
                /// The pattern allows up to 32 comma-terminated result names followed by at most
                /// one more, so "timeout,failure" fits.
                /// </summary>
                public static readonly AciPropertyMeta InvRsltMeta = 
                    new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta LcOwnMeta = 
                    new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta ModTsMeta = 
                    new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta ODnMeta = 
                    new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta OperStMeta = 
                    new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta OriginMinorityMeta = 
                    new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = 
                    new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta RunIdMeta = 
                    new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta StartTsMeta = 
                    new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
                /// <summary>
                /// The only ReadWrite property. Its pattern takes up to three of created, modified
                /// and deleted separated by commas, such as "created,modified".
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = 
                    new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default, default, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta TryMeta = 
                    new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta TsMeta = 
                    new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
            /// <summary>
            /// Lists 20 property descriptors in the same alphabetical order that WriteXml uses.
            /// </summary>
            public static readonly AciMoMeta Meta =  new AciMoMeta("FvRtDestEpgTask", "fvRtDestEpgTask", "fvRtDestEpgTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }); 
            }
}
