/*
 * Holds one task record read from and written back to a pconsResolverTask XML element. LoadFromXml
 * fills the private fields from the element's attributes, then builds and loads a child object for
 * each nested element. WriteXml turns the same fields back into attributes and then writes the
 * children. Unknown attributes, and known ones whose text fails to convert, go into xtraProperty
 * instead of a field. The static AciPropertyMeta entries and Meta describe each property's XML
 * name, type, access and allowed values, and MakeRn builds the name from id in the form Meta's
 * naming pattern gives.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Meta marks the class output-only, and the fields declared here are assigned only in
    /// LoadFromXml, so callers read state through getters alone.
    /// </summary>
    public class PconsResolverTask : ManagedObject
    {
        public  PconsResolverTask() : base() { }

        /// <summary>
        /// The parent is recorded on this object first, then this object is added to the parent's
        /// managed objects; pMo must be non-null because AddManagedObject is called on it.
        /// </summary>
        public  PconsResolverTask(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege as Meta's privilege list but is a separate array, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 ends as exactly FLD_MASK0, its low four bits
            // set, whatever bits it held before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Parsed and written like the other attributes, but unlike them it has no entry in Meta's
        /// property list, and its getter is only protected internal.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        private string data;
        public string Data
        {
            get
            {
                return data;
            }
        }
        private string descr;
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        private string endTs;
        public string EndTs
        {
            get
            {
                return endTs;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; text that is not a whole number from 0 to 4294967295
        /// leaves the field at its prior value and is stored in xtraProperty instead.
        /// </summary>
        private uint fail;
        public uint Fail
        {
            get
            {
                return fail;
            }
        }
        private string id;
        public string Id
        {
            get
            {
                return id;
            }
        }
        private string invErrCode;
        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }
        private string invErrDescr;
        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }
        private string invRslt;
        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }
        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        private string oDn;
        public string ODn
        {
            get
            {
                return oDn;
            }
        }
        private string operSt;
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        private string originMinority;
        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }
        /// <summary>
        /// Converted the same way as fail, with the same fallback when the text does not parse.
        /// </summary>
        private uint runId;
        public uint RunId
        {
            get
            {
                return runId;
            }
        }
        private string startTs;
        public string StartTs
        {
            get
            {
                return startTs;
            }
        }

        /// <summary>
        /// The @ prefix lets the keyword try serve as a field name. Being a byte, an attribute such
        /// as "300" fails conversion in LoadFromXml and lands in xtraProperty.
        /// </summary>
        private byte @try;
        public byte Try
        {
            get
            {
                return @try;
            }
        }
        private string ts;
        public string Ts
        {
            get
            {
                return ts;
            }
        }

        /// <summary>
        /// Does no null or duplicate check of its own; it appends to the same child collection that
        /// LoadFromXml fills with parsed child elements.
        /// </summary>
        public void   AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }




        /// <summary>
        /// Uses pconsResolverTask as the element name, the name Meta registers and MakeRn uses as
        /// its prefix.
        /// </summary>
        public      override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pconsResolverTask", option);
        }

        public      override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing at all, not even its children, since the
            // return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Every attribute below is gated on All, so for any other option, Dirty included, the
            // element is written with no attributes and only its children follow.
            w.WriteStartElement(localName);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            // dn, and below rn and status, are not declared in this class; they are written from
            // inherited state.
            if((option) == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // XmlConvert formats without culture, so a fail of 1500 is written as "1500" with no
            // group separator, which is the form XmlConvert.ToUInt32 reads back.
            if((option) == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if((option) == WriteXmlOption.All) w.WriteAttributeString("id", id);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty but dn is set, rn is taken from dn. The pattern strips everything
            // up to the last slash, so "a/b/c" is written as "c". If both are empty, rn is written
            // as it is.
            if((option) == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn)&&!String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if((option) == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if((option) == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if((option) == WriteXmlOption.All) w.WriteAttributeString("ts", ts);

            // Children go after all attributes and before the end element, because XmlWriter
            // accepts no attributes once child content starts; they get the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        public      override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read now: after MoveToNextAttribute puts the reader on an attribute node,
            // IsEmptyElement no longer describes the element.
            var  isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to each child's LoadFromXml below, so the whole subtree
            // shares it.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each attribute has its own try, so one bad value does not stop the remaining
                    // attributes from loading.
                    switch (r.Name)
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
                            // Derives rn from dn only if dn was already read; if the rn attribute
                            // comes before dn in the element, dn still holds its earlier value.
                            // Square brackets shield slashes: "a/b-[x/y]" gives "b-[x/y]", because
                            // the slash inside the brackets is at depth one and the conditional
                            // group rejects it.
                            rn = String.IsNullOrEmpty(r.Value)&&!String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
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
                            // XmlConvert.ToByte throws for values above 255 or below 0, sending
                            // the attribute to the catch.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Keys are the attribute name passed through Utils.FirstCharUpper; if
                            // this Add throws, the catch below stores the value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                        // Reached when a conversion or the Add above throws; the raw text is kept
                        // here, and any typed field keeps whatever it held.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end element, so reading on would consume
            // the following sibling's nodes.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // The first EndElement seen at this level is taken as this element's own, which
                // holds only if each child's LoadFromXml consumes its subtree through its own end
                // element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child class is chosen by element name; the child is added to the list before
                // it loads, so it stays there even if its load throws part way.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With id "Resolve" this returns "pconsResolverTask-Resolve"; a null id formats as
            // empty text, giving "pconsResolverTask-".
            return string.Format(@"pconsResolverTask-{0}", id);
        }

        public string MakePDn()
        {
            // Returns "None" whatever the state; a format string with no placeholders comes back
            // unchanged.
            return string.Format(@"None");
        }

        
/// <summary>
/// Arguments run property name, XML attribute name, type, version, access, two optional numbers, an
/// optional pattern, named values and a range list. Only Data (0, 512) and Dn, ODn and Rn (0, 256)
/// fill the two numbers.
/// </summary>
public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            "Data",
            "data",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            512,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
/// <summary>
/// The timestamp pattern shared with ModTs, StartTs and Ts takes a four-digit year, month 01 to 12,
/// day 00 to 31, hour 00 to 23, optional three-digit fraction and optional offset written with a
/// plus sign.
/// </summary>
public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            "EndTs",
            "endTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never",},
            new string[] {"0-4294967295",}
        );
/// <summary>
/// The uint type matches the fail field and its XmlConvert.ToUInt32 parsing.
/// </summary>
public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            "Fail",
            "fail",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
/// <summary>
/// The only Naming property here, which is why MakeRn and Meta's pattern are built from id.
/// </summary>
public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] {"Resolve","ResolveAllPolicies","defaultValue","none",},
            new string[] {"0-4294967295",}
        );
/// <summary>
/// Lists every error code value named for invErrCode, "none" among them.
/// </summary>
public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            "InvErrCode",
            "invErrCode",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",},
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            "InvErrDescr",
            "invErrDescr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
/// <summary>
/// Accepts up to 32 comma-terminated names and then one optional last name. For "timeout,failure"
/// the repeated group takes "timeout," and the final group "failure"; the empty string also
/// matches.
/// </summary>
public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            "InvRslt",
            "invRslt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {},
            new string[] {"0-4294967295",}
        );
/// <summary>
/// Named values for lcOwn; the field itself is a plain string and LoadFromXml does not check it
/// against this list.
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never",},
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            "ODn",
            "oDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
/// <summary>
/// Nine named run states, from scheduled and processing through completed, failed and cancelled.
/// </summary>
public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",},
            new string[] {"0-4294967295",}
        );
/// <summary>
/// Although the named values are yes/no style words, the property is typed and stored as a string.
/// </summary>
public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            "OriginMinority",
            "originMinority",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue","false","no","true","yes",},
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            "RunId",
            "runId",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            "StartTs",
            "startTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never",},
            new string[] {"0-4294967295",}
        );
/// <summary>
/// The only ReadWrite property. The pattern allows up to three of created, modified and deleted,
/// comma-separated, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] {"0-4294967295",}
        );
/// <summary>
/// The byte type matches the field, so XML values above 255 are out of range for it.
/// </summary>
public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            "Try",
            "try",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295",}
        );
public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts",
            "ts",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never",},
            new string[] {"0-4294967295",}
        );

        /// <summary>
        /// Ties the class together: element name, naming pattern matching MakeRn, output-only
        /// access, the admin privilege and the twenty property metas, in the same order as the
        /// attributes in WriteXml, with childAction not among them.
        /// </summary>
        public  static readonly AciMoMeta Meta = new AciMoMeta("PconsResolverTask", "pconsResolverTask", "pconsResolverTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
            DataMeta,
            DescrMeta,
            DnMeta,
            EndTsMeta,
            FailMeta,
            IdMeta,
            InvErrCodeMeta,
            InvErrDescrMeta,
            InvRsltMeta,
            LcOwnMeta,
            ModTsMeta,
            ODnMeta,
            OperStMeta,
            OriginMinorityMeta,
            RnMeta,
            RunIdMeta,
            StartTsMeta,
            StatusMeta,
            TryMeta,
            TsMeta
                , }
        );
        /// <summary>
        /// Used by MarkDirty as the whole dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
    }
}
