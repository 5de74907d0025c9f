/*
 * Holds a read-only record of a task, including its start, end and modification times, run and
 * attempt counters, operational state and invocation result, and moves it to and from XML.
 * LoadFromXml copies the element's attributes into private fields and sends unknown or unparsable
 * attributes to xtraProperty. It then creates each child element through ClassFactory and loads it
 * recursively with the same handle. WriteXml writes those fields back as attributes, followed by
 * the children. The public properties only read the fields, and LoadFromXml is the only code in
 * this class that assigns them. The static meta objects record each property's XML name, type,
 * access kind and allowed values or pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// The object is identified by its id, through MakeRn. The parameterless constructor leaves
    /// every field at its default (null strings, zero counters) until LoadFromXml runs.
    /// </summary>
    public class DbgexpTechSupPTask : ManagedObject
    {
        
        // ### CONST PROPS ###
        public static string[] AccessPrivilege = { "admin" };
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string Data
        { get { return data; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string Descr
        { get { return descr; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string EndTs
        { get { return endTs; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public uint Fail
        { get { return fail; } }
        
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        //-e:udv.Class.cdef.rdef.naming
        public string Id
        { get { return id; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string InvErrCode
        { get { return invErrCode; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string InvErrDescr
        { get { return invErrDescr; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string InvRslt
        { get { return invRslt; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string LcOwn
        { get { return lcOwn; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string ModTs
        { get { return modTs; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string ODn
        { 
            // Returns the oDn attribute exactly as loaded, and null if that attribute was never
            // read.
            get { return oDn; }
        }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string OperSt
        { get { return operSt; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string OriginMinority
        { get { return originMinority; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public uint RunId
        { get { return runId; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string StartTs
        { get { return startTs; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public byte Try
        { get { return @try; } }
        
        
        // ### RN ###
        //-e:udv.Class.cdef.rdef.inline
        public string Ts
        { get { return ts; } }
        
        
        // ### CTOR ###
        public DbgexpTechSupPTask()
        {
        }
        
        
        // ### CTOR ###
        public DbgexpTechSupPTask(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself with the parent, so the
            // parent sees an object whose parent is already known.
            this.SetParentManagedObject(pMo);
            // Passing a null parent throws a NullReferenceException here, after
            // SetParentManagedObject has already run.
            pMo.AddManagedObject(this);
        }
        
        
        //####base method###
        public void AddChild(ManagedObject mo)
        { child.Add(mo); }
        
        
        // ##CLASS RN identifier ######
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w,"dbgexpTechSupPTask", option); }
        
        
        // ##CLASS RN identifier ######
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all: no start tag, no
            // attributes and no children. A dirty object passes this check and is written below.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            { return; }
            
            // The element name comes from the caller. The single-argument overload passes
            // "dbgexpTechSupPTask", and a parent can pass a different name.
            w.WriteStartElement(localName);
            
            // Every attribute is written only when the option is All. For any other option, the
            // element is written with no attributes, and childWriteXml receives that same option.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("data", data);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", endTs);
            // XmlConvert gives culture-independent digits, so a fail count of 1234 is written as
            // "1234" with no group separators. LoadFromXml reads it back with XmlConvert.ToUInt32.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("id", id);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", invErrCode);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", invErrDescr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", invRslt);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", oDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", originMinority);
            // When rn is null or empty but dn is set, rn is derived from dn. The regex tracks
            // square-bracket depth with a balancing group and removes everything up to the last
            // '/' that lies outside brackets. For example, "a/b-1/c-[x/y]" becomes "c-[x/y]",
            // because the '/' inside the brackets sits at depth one. If both rn and dn are empty,
            // rn is written as it stands.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", String.Empty) : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // The try field is a byte, so its value is always between 0 and 255.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);
            
            // Children are written inside this element, after all of its attributes, because
            // attributes must come before any child content in XML.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        
        // ##CLASS RN identifier ######
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before the attribute loop. Once the reader has moved onto an
            // attribute node, it reports false, so a later check could not tell "<x/>" from
            // "<x></x>".
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing and is passed to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute is visited once, in document order. A property that appears twice
            // ends up holding the last value read.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // String attributes are copied verbatim. fail, runId and try are parsed with
                    // XmlConvert, which throws on bad text or overflow. For example, try="300"
                    // does not fit a byte. The throw lands in the catch below, and the field keeps
                    // its previous value.
                    switch(r.Name)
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
                            // XmlConvert.ToUInt32 rejects negative numbers and values above
                            // 4294967295, so such text ends up in xtraProperty.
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
                            // The dn fallback sees only the dn value that is already loaded. If an
                            // empty rn attribute comes before dn, dn is still unset, so rn stays
                            // empty. Attribute order therefore decides the result.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", String.Empty) : r.Value;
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
                            // The @ prefix is needed because try is a C# keyword.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "ts":
                            this.ts = r.Value;
                            break;
                            
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // letter upper-cased, for example "foo" becomes "Foo". If Add throws,
                            // for instance for a key that is already present, the catch below
                            // stores the value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Any failure in the switch, whether a failed conversion or a failed Add,
                    // stores the raw text under the capitalised name with the indexer, overwriting
                    // any earlier value. This means no attribute stops the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            
            // An empty element has no content or end tag. Returning here keeps the child loop from
            // reading on into the parent's following siblings.
            if(isEmpty)
                return;
            // read sub elements here i.e. child of this ManagedObject
            while(r.Read())
            {
                //if end of parent element the break the while loop
                if(r.NodeType == XmlNodeType.EndElement)
                {break;}
                // read only if node type is elemen other ignore here white space etc
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // READ child element and add in child list
                AciBase cmo =  ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its load throws.
                child.Add(cmo);
                // The child loader reads its whole subtree, leaving the reader on its end tag, or
                // on its attributes if the child element is empty. The next Read therefore
                // continues after that child, and only this element's own end tag ends the loop.
                cmo.LoadFromXml(r, Acihandle);
            }
        }
        
        
        //%%%%% MO RN identifier(s)  %%%%
        public override string MakeRn()
        {
            // The RN is the class prefix joined to id with a dash. An id of "none" gives
            // "dbgexpTechSupPTask-none", and a null id gives just "dbgexpTechSupPTask-" because
            // String.Format turns null into an empty string.
            return String.Format("dbgexpTechSupPTask-{0}", this.id);
        }
        
        //%%%%% parent DN identifier(s)  %%%%
        public String MakePDn()
        {
            // Always returns the literal "None", whatever this object's own values are.
            return String.Format("None");
        }
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
            "never", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue",
            "deleteTechSupIfcTrackers",
            "none", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format",
            "ERR-FSM-no-such-state",
            "ERR-HTTP-set-error",
            "ERR-HTTPS-set-error",
            "ERR-MO-CONFIG-child-object-cant-be-configured",
            "ERR-MO-META-no-such-object-class",
            "ERR-MO-PROPERTY-no-such-property",
            "ERR-MO-PROPERTY-value-out-of-range",
            "ERR-MO-access-denied",
            "ERR-MO-deletion-rule-violation",
            "ERR-MO-duplicate-object",
            "ERR-MO-illegal-containment",
            "ERR-MO-illegal-creation",
            "ERR-MO-illegal-iterator-state",
            "ERR-MO-illegal-object-lifecycle-transition",
            "ERR-MO-naming-rule-violation",
            "ERR-MO-object-not-found",
            "ERR-MO-resource-allocation",
            "ERR-aaa-config-modify-error",
            "ERR-acct-realm-set-error",
            "ERR-add-ctrlr",
            "ERR-admin-passwd-set",
            "ERR-api",
            "ERR-auth-issue",
            "ERR-auth-realm-set-error",
            "ERR-authentication",
            "ERR-authorization-required",
            "ERR-connect",
            "ERR-create-domain",
            "ERR-create-keyring",
            "ERR-create-role",
            "ERR-create-user",
            "ERR-delete-domain",
            "ERR-delete-role",
            "ERR-delete-user",
            "ERR-domain-set-error",
            "ERR-http-initializing",
            "ERR-incompat-ctrlr-version",
            "ERR-internal-error",
            "ERR-invalid-args",
            "ERR-ldap-delete-error",
            "ERR-ldap-get-error",
            "ERR-ldap-group-modify-error",
            "ERR-ldap-group-set-error",
            "ERR-ldap-set-error",
            "ERR-missing-method",
            "ERR-modify-ctrlr-access",
            "ERR-modify-ctrlr-dvs-version",
            "ERR-modify-ctrlr-rootcont",
            "ERR-modify-ctrlr-scope",
            "ERR-modify-ctrlr-trig-inventory",
            "ERR-modify-domain",
            "ERR-modify-domain-enfpref",
            "ERR-modify-role",
            "ERR-modify-user",
            "ERR-modify-user-domain",
            "ERR-modify-user-role",
            "ERR-no-buf",
            "ERR-passwd-set-failure",
            "ERR-provider-group-modify-error",
            "ERR-provider-group-set-error",
            "ERR-radius-global-set-error",
            "ERR-radius-group-set-error",
            "ERR-radius-set-error",
            "ERR-request-timeout",
            "ERR-role-set-error",
            "ERR-secondary-node",
            "ERR-service-not-ready",
            "ERR-set-password-strength-check",
            "ERR-store-pre-login-banner-msg",
            "ERR-tacacs-enable-error",
            "ERR-tacacs-global-set-error",
            "ERR-tacacs-group-set-error",
            "ERR-tacacs-set-error",
            "ERR-user-account-expired",
            "ERR-user-set-error",
            "ERR-xml-parse-error",
            "communication-error",
            "none", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
            "never", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled",
            "completed",
            "crashsuspect",
            "defaultValue",
            "failed",
            "indeterminate",
            "processing",
            "scheduled",
            "suspended", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",
            "false",
            "no",
            "true",
            "yes", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
            "never", }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});
        
        // ##CLASS RN identifier ######
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
            "never", }, new string[]{"0-4294967295"});
        
        //###constructor for mometa#####
        public static readonly AciMoMeta Meta  = new AciMoMeta("DbgexpTechSupPTask", "dbgexpTechSupPTask", "dbgexpTechSupPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[]{"admin"}, new AciPropertyMeta [] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
        
        
        // ### PROP ###
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Exposes the childAction attribute read by LoadFromXml to code in the same assembly and
        /// to derived classes. WriteXml writes it back unchanged when the option is All.
        /// </summary>
        protected internal string ChildAction
        { get { return childAction; } } 
        //Variables initalization
        private string childAction;
        /// <summary>
        /// Each of these fields backs one read-only property or XML attribute. Reference fields
        /// stay null until the matching attribute is loaded, and a null value is passed as-is to
        /// WriteAttributeString.
        /// </summary>
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// fail and runId hold unsigned 32-bit counts, ranging from 0 to 4294967295.
        /// </summary>
        private uint fail;
        /// <summary>
        /// id is the naming property. MakeRn builds the relative name from it, so changing how id
        /// is loaded changes this object's identity.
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
        private uint runId;
        private string startTs;
        /// <summary>
        /// A byte, so loaded values above 255 fail conversion and are sent to xtraProperty.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// Sets only the lowest four bits of the first dirty mask word.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        
        /// <summary>
        /// MarkDirty replaces dirtyMask0 with FLD_MASK0 rather than combining them, so any bits
        /// above the lowest four are cleared. The Dirty branch of WriteXml relies on IsDirty from
        /// the base class to decide whether to write this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0=FLD_MASK0;
        }
    }
}
