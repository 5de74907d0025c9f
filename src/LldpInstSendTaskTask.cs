/*
 * Models one read-only task object and moves it between XML and memory. LoadFromXml fills the
 * private fields from an element's attributes, sending unknown or unparsable attributes to
 * xtraProperty, then builds a child object through ClassFactory for each nested element. WriteXml
 * does the reverse: it writes attributes only for WriteXmlOption.All and then hands the children
 * to childWriteXml. The relative name is built from id by MakeRn and, when missing, is recovered
 * from the last bracket-balanced segment of dn. The static AciPropertyMeta fields describe each
 * attribute, and Meta bundles them with the class-level naming and access data.
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Xml;

    using System.Text.RegularExpressions;
    /// 
    /// <summary>
    ///  The class LldpInstSendTaskTask 
    /// </summary>
    /// 
    public class LldpInstSendTaskTask : ManagedObject
    {
        //
        // Mask for dirty flags.
        //
        private const uint FLD_MASK0 = (uint)(0x1u)|(uint)(0x2u)|(uint)(0x4u)|(uint)(0x8u);

        


        /// <summary>
        /// Holds the childAction attribute; unlike the other attributes it has no AciPropertyMeta
        /// entry and is exposed only through a protected internal getter.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so the full unsigned 32-bit range is accepted; a
        /// negative or larger value fails the parse and lands in xtraProperty instead.
        /// </summary>
        private uint fail;
        private string id;
        private string invErrCode;
        private string invErrDescr;
        private string invRslt;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Read from and written to the oDn attribute as plain text; nothing here checks the 256
        /// figure given in ODnMeta.
        /// </summary>
        private string oDn;
        private string operSt;
        private string originMinority;
        /// <summary>
        /// Like fail, an unsigned 32-bit value that LoadFromXml parses and WriteXml formats with
        /// XmlConvert.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// Named with a leading underscore because try is a C# keyword; as a byte it only holds 0
        /// to 255, so a larger incoming value such as 300 overflows in XmlConvert.ToByte and is
        /// kept in xtraProperty as "Try" instead.
        /// </summary>
        private byte _try;
        private string ts;
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml runs;
        /// the getters have no setters, so loading is the only way to fill them.
        /// </summary>
        public LldpInstSendTaskTask() { }
        /// <summary>
        /// Links the new object both ways: the parent is recorded on this object, and then this
        /// object is registered with the parent. A null pMo fails with an exception at the latest
        /// when AddManagedObject is called on it.
        /// </summary>
        public LldpInstSendTaskTask(ManagedObject pMo)
        
        {
            SetParentManagedObject(pMo);
            
            pMo.AddManagedObject(this);
        }
        
        


        /// <summary>
        ///  Dirty flag management method. Mark the MO instance dirty so that the properties will be
        /// marshalled to XML when an operation is performed.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 1|2|4|8 = 15, so the four low bits are set; this is a plain assignment,
            // not an OR, so any other bit already in dirtyMask0 is cleared.
            dirtyMask0 = FLD_MASK0;

        }

        
        #region Property methods

        /// 
        /// <summary>
        ///  The Child action
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// This is a class string field
        /// <summary>

        public string Data { get { return data ; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string Descr { get { return descr; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string EndTs { get { return endTs ; } }

        /// <summary>
        /// This is a class uint field
        /// <summary>

        public uint Fail { get { return fail; } }

        /// <summary>
        /// This is a naming property.
        /// <summary>

        public string Id { get { return id; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string InvErrCode { get { return invErrCode ; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string InvErrDescr { get { return invErrDescr; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string InvRslt { get { return invRslt; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string LcOwn { get { return lcOwn ; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string ModTs { get { return modTs; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string ODn { get { return oDn; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string OperSt { get { return operSt; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string OriginMinority { get { return originMinority ; } }

        /// <summary>
        /// This is a class uint field
        /// <summary>

        public uint RunId { get { return runId; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string StartTs { get { return startTs ; } }

        /// <summary>
        /// This is a class byte field
        /// <summary>

        public byte Try { get { return _try; } }

        /// <summary>
        /// This is a class string field
        /// <summary>

        public string Ts { get { return ts; } }

        #endregion
        

        /// <summary>
        ///  Adds a child managed object to LldpInstSendTaskTask.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the child list; unlike the parent constructor it does not record
            // this object as the child's parent. The cast throws if the passed object is not an
            // AciBase.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the fixed element name lldpInstSendTaskTask; the overload below allows another name
        /// for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
           WriteXml(w, "lldpInstSendTaskTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
           // With the Dirty option and a clean object, nothing is written at all: no element, no
           // attributes and no children.
           if (option == WriteXmlOption.Dirty && !IsDirty())
               return;

           w.WriteStartElement(localName);
           // Every attribute write is guarded by option == All, so any other option produces a
           // bare element that holds only what childWriteXml writes.
           if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("data", data);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("descr", descr);
            // dn, rn and status are not fields of this class; their values are written alongside
            // the local fields.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("endTs", endTs);
            // XmlConvert formats with the invariant culture, so a fail count of 42 is always
            // written as "42" whatever the thread culture.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("id", id);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("invErrCode", invErrCode);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("invErrDescr", invErrDescr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("invRslt", invRslt);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("oDn", oDn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("operSt", operSt);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("originMinority", originMinority);
            
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // that sits outside square brackets: "[" pushes the balancing group d, "]" pops it,
            // and (?(d)(?!)) rejects a prefix with unclosed brackets. For example,
            // topology/pod-1/node-[a/b] gives node-[a/b], because the slash inside the brackets is
            // skipped.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("startTs", startTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);
            // Written as a byte value, so the attribute always reads 0 to 255.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("try", XmlConvert.ToString((byte)_try));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ts", ts);

           // Children come after all attributes, since XmlWriter accepts no attribute once element
           // content has begun; the same option is passed down, so Dirty filtering applies to
           // every level.
           childWriteXml(w, option);
           w.WriteEndElement();
        }

        /**
         * Method to deserialize the give XML string to a ManagedObject instance
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer reports on the element. A self-closing element
            // has no children, and this flag ends the method after the attributes.
            bool isRefresh = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed to every child at the nested
            // LoadFromXml call below, so the whole loaded tree shares it.
            SetHandle(Acihandle);
            // Attributes are taken in document order; this matters for rn, which can only be
            // derived from dn if dn has already been read.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a case, such as a FormatException or OverflowException from
                // XmlConvert or a failing Add in the default branch, is caught per attribute; the
                // raw text is then stored in xtraProperty through the indexer and the field keeps
                // its earlier value.
                try
                {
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
                        
                        // A value like "-1" or "4294967296" throws here and goes to the catch
                        // below instead of changing fail.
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
                         // If rn arrives empty and dn was read earlier, rn is rebuilt from dn with
                         // the same bracket-aware regex that WriteXml uses; if dn comes later in
                         // the element, rn stays empty.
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
                        
                        // Only "0" to "255" parse; anything else is sent to xtraProperty by the
                        // catch.
                        _try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        
                        ts = r.Value;
                        break;

                    default:
                        // Unrecognised attribute names are kept with their first character
                        // upper-cased, so an attribute foo is stored under Foo.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
               }
               catch (Exception)
               {
                   //when property does not exist, consider it as xtraproperty
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // A self-closing element has no child content to read, so the method ends once its
            // attributes are parsed.
            if(isRefresh)
                return; 

            
            // Reads the element's content until its own end tag. Each nested child element is
            // consumed by that child's LoadFromXml, so the first EndElement seen here belongs to
            // this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;


                // The element name picks the concrete class, and the object is added to the child
                // list before it is loaded, so it is present even if its own load throws partway.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
                
            }
        }

        public override string MakeRn()
        {
            // The name is the prefix plus id; for example, id svcStart gives
            // lldpInstSendTaskTask-svcStart. A null id formats as empty, giving
            // lldpInstSendTaskTask-, which matches the {id} template in Meta.
            return string.Format("lldpInstSendTaskTask-{0}", 
            	this.id);
        }

        public string MakePDn()
        {
        
            // Returns the literal text None whatever the object's state; no parent name is derived
            // from dn or the parent object.
            return string.Format("None");
        }


        /** 
         * This array contains the user privileges that are allowed to access the class.
         */
        public static string[] AccessPrivilege = new string[]{"admin"};
        
        



        /// <summary>
        /// Describes the data attribute as a read-only string; the uint pair 0 and 512 and the full
        /// 0-4294967295 range are carried as metadata only and are not checked by LoadFromXml or
        /// WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
             "Data",
             "data",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,(uint)0
             , (uint)512
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
             "Descr",
             "descr",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Covers dn, which is stored outside this class but is still serialized by WriteXml and
        /// listed among this class's properties in Meta.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
             "Dn",
             "dn",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,(uint)0
             , (uint)256
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day, a T, a 24-hour time with
        /// optional three-digit fraction and an optional +HH:MM offset, alongside the named values
        /// defaultValue and never. The same pattern is repeated for modTs, startTs and ts.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
             "EndTs",
             "endTs",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}
             , new string[] {"0-4294967295"} 
        );

        
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
             "Fail",
             "fail",
             typeof(uint),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// The only property marked Naming; it supplies the {id} part of the relative name built by
        /// MakeRn, with defaultValue, none and svcStart as its listed named values.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
             "Id",
             "id",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.Naming
             ,null
             , null
             , null
             , new string[] {"defaultValue","none","svcStart"}, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Lists the enumerated error codes that invErrCode may carry; LoadFromXml stores whatever
        /// text arrives without checking against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
             "InvErrCode",
             "invErrCode",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, 
             new string[] {"0-4294967295"} 
        );

        
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
             "InvErrDescr",
             "invErrDescr",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by one optional final
        /// name, so a value such as timeout,failure fits as a comma-separated list.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
             "InvRslt",
             "invRslt",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Lists the named values for lcOwn; like the other enumerations, it is metadata and is not
        /// enforced when the attribute is loaded.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
             "LcOwn",
             "lcOwn",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, 
             new string[] {"0-4294967295"} 
        );

        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
             "ModTs",
             "modTs",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}
             , new string[] {"0-4294967295"} 
        );

        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
             "ODn",
             "oDn",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,(uint)0
             , (uint)256
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// The listed states for operSt run from scheduled and processing through completed,
        /// failed, cancelled and others; the field stays a plain string.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
             "OperSt",
             "operSt",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Accepts both yes/no and true/false spellings plus defaultValue, while the field itself
        /// is an unchecked string.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
             "OriginMinority",
             "originMinority",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] {"defaultValue","false","no","true","yes"}, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Covers rn, which WriteXml may derive from dn rather than write from a stored value.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
             "Rn",
             "rn",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,(uint)0
             , (uint)256
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Typed as uint to match the runId field, which XmlConvert parses and formats.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
             "RunId",
             "runId",
             typeof(uint),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
             "StartTs",
             "startTs",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}
             , new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// The only ReadWrite property here; the pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
             "Status",
             "status",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadWrite
             ,null
             , null
             , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Declares the attribute as byte, matching the _try field, so loaded values are limited to
        /// 0 to 255 by the parse.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
             "Try",
             "try",
             typeof(byte),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , null
             , new string[] { }, 
             new string[] {"0-4294967295"} 
        );

        
        /// <summary>
        /// Last of the property metas; static initializers run in textual order, so every meta must
        /// be declared above Meta, which collects all twenty of them, or Meta would capture null
        /// entries.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
             "Ts",
             "ts",
             typeof(string),
             _VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly
             ,null
             , null
             , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}
             , new string[] {"0-4294967295"} 
        );

        


        

        #region Create Meta Object
        /// 
        /// This is  meta info class for LldpInstSendTaskTask.
        /// 
        public static readonly AciMoMeta Meta = new AciMoMeta(
              "LldpInstSendTaskTask", "lldpInstSendTaskTask","lldpInstSendTaskTask-{id}",
              _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
              new string[]{},/*parent class*/
              new string[]{"admin"},/* Following privileges can write into this managed object*/
              new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta })
            ;
        #endregion
    }
}
