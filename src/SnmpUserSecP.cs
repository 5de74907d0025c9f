using Calranex.Aci;

using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Managed object for `snmpUserSecP` (SNMP-USER-SEC-P)
    /// 
    /// Access privilege: access-protocol-l3,tenant-ext-protocol-l3,access-protocol-mgmt,fabric-protocol-l3,fabric-protocol-mgmt,tenant-protocol-l3,admin,
    /// Concrete: `True`, Is config: `False`
    /// </summary>

    public partial class SnmpUserSecP : ManagedObject
    {
        /// <summary>
        /// Access privilege required to access this Managed Object
        /// </summary>

        new public static string[] AccessPrivilege = { 
            "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3", 
        };

        /// <summary>
        /// Property meta for Authentication Key. <p>
        /// 
        /// The authentication key for the SNMP ACI user</p>
        /// </summary>

        public static readonly AciPropertyMeta AuthKeyMeta = new AciPropertyMeta(
            name       : "AuthKey",
            xmlAttribute: "authKey",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.CreateOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for SNMP Authentication Protocol. <p>
        /// 
        /// The SNMP authentication protocol: None, HMAC-MD5-96, or HMAC-SHA1-96</p>
        /// </summary>

        public static readonly AciPropertyMeta AuthTypeMeta = new AciPropertyMeta(
            name       : "AuthType",
            xmlAttribute: "authType",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.CreateOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : new string[] {"defaultValue", "hmac-md5-96", "hmac-sha1-96", },
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for descr. <p>
        /// 
        /// User information that specifies a description of the object, such as how it is used, or other pertinent information about the object.</p>
        /// </summary>

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            name       : "Descr",
            xmlAttribute: "descr",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadWrite,
            minLength  : null,
            maxLength  : null,
            pattern    : "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for dn. <p>
        /// 
        /// The distinguished name (DN) that uniquely identifies this object in the management information tree (MIT).</p>
        /// </summary>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name       : "Dn",
            xmlAttribute: "dn",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : 0,
            maxLength  : 256,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for lcOwn. <p>
        /// 
        /// A value indicating how the policy is owned.</p>
        /// </summary>

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            name       : "LcOwn",
            xmlAttribute: "lcOwn",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for modTs. <p>
        /// 
        /// The timestamp when the policy is modified.</p>
        /// </summary>

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name       : "ModTs",
            xmlAttribute: "modTs",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet   : new string[] {"defaultValue", "never", },
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for monPolDn. <p>
        /// 
        /// A reference to a monitoring policy object that would apply to the parent</p>
        /// </summary>

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            name       : "MonPolDn",
            xmlAttribute: "monPolDn",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : 0,
            maxLength  : 256,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for name. <p>
        /// 
        /// The name of the user</p>
        /// </summary>

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            name       : "Name",
            xmlAttribute: "name",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.Naming,
            minLength  : 1,
            maxLength  : 28,
            pattern    : "[a-zA-Z][a-zA-Z0-9_.@-]{0,31}",
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for operSt. <p>
        /// 
        /// An operational state. The operational state of a reusable policy is based on the operational state of the object that uses the policy.</p>
        /// </summary>

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            name       : "OperSt",
            xmlAttribute: "operSt",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : new string[] {"defaultValue", "degraded", "failed", "initializing", "ok", "resetting", },
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for operStQual. <p>
        /// 
        /// Additional detailed information about an Active or Failed operational state.
        /// 
        /// An Active state can contain one of these values:
        /// operational—The policy is currently deployed where it is being used.
        /// 
        /// An operational state of Failed can contain any of these values:
        /// missing-target—A reference to an object that does not exist (for example, if an interface policy refers to a port-channel that does not exist in the Application Policy Infrastructure Controller (APIC) or on a switch leaf).
        /// overlapping-targets— Multiple configuration profiles overlap (for example, when two interface policies attempt to configure the same interface ID).
        /// trunk-only—An access interface policy would be used for a PC, VPC, or FEX port.
        /// access-only—A Port type interface policy would be used for a trunk.</p>
        /// </summary>

        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta(
            name       : "OperStQual",
            xmlAttribute: "operStQual",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : 0,
            maxLength  : 512,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Security Key. <p>
        /// 
        /// The security key for the SNMP ACI user</p>
        /// </summary>

        public static readonly AciPropertyMeta PrivKeyMeta = new AciPropertyMeta(
            name       : "PrivKey",
            xmlAttribute: "privKey",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.CreateOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for SNMP Privacy Protocol. <p>
        /// 
        /// The SNMP privacy protocol: None, AES-128, or DES</p>
        /// </summary>

        public static readonly AciPropertyMeta PrivTypeMeta = new AciPropertyMeta(
            name       : "PrivType",
            xmlAttribute: "privType",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.CreateOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : new string[] {"aes-128", "defaultValue", "des", "none", },
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for rn. <p>
        /// 
        /// A tag that identifies this object relative to the parent object. The local name together with all other naming properties identifies the object when relative to the parent. The local name must be unique for this object among all children of this object.</p>
        /// </summary>

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name       : "Rn",
            xmlAttribute: "rn",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : 0,
            maxLength  : 256,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for status. <p>
        /// 
        /// A read-write property that can be used by a client to distinquish the intent of a POST operation and perform it appropriately. For example, you can POST an ACI object without any attributes just to create it—for example, to create the default ACI object. Then later, the POST can be performed to update the object. You typically do not submit a status attribute in a GET request or anywhere else.</p>
        /// 
        /// <p> Allowed values include “created,” “modified,” or “deleted.” “created” indicates the managed object is created and not yet submitted to the ACI. “modified” indicates one or more of the properties of the object have been changed. “deleted” indicates the object has been deleted.</p>
        /// </summary>

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name       : "Status",
            xmlAttribute: "status",
            type       : typeof(string),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadWrite,
            minLength  : null,
            maxLength  : null,
            pattern    : "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property backing fields
        /// </summary>
        private string authKey;
        private string authType;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string operStQual;
        private string privKey;
        private string privType;

        /// <summary>
        /// OutputOnly: the class exposes getters only, and nothing in it sets a dirty bit except
        /// MarkDirty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId       : "SnmpUserSecP",
            xmlTag        : "snmpUserSecP",
            rn            : "user-{name}",
            minVersion    : _VersionMeta.Version102j,
            accessType    : AciMoMeta.AccessType.OutputOnly,
            childClassId  : new string[] {"FaultCounts", "FaultInst", "HealthInst" },
            accessPrivilege: new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
            propertyMeta  : new AciPropertyMeta[] { AuthKeyMeta, 
                                                    AuthTypeMeta, 
                                                    DescrMeta, 
                                                    DnMeta, 
                                                    LcOwnMeta, 
                                                    ModTsMeta, 
                                                    MonPolDnMeta, 
                                                    NameMeta, 
                                                    OperStMeta, 
                                                    OperStQualMeta, 
                                                    PrivKeyMeta, 
                                                    PrivTypeMeta, 
                                                    RnMeta, 
                                                    StatusMeta});

        /// <summary>
        /// Only the four shared bits 0 to 3 (15 = 2^4 - 1); this class defines no per-property
        /// masks.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public SnmpUserSecP()
        {
        }

        /// <summary>
        /// The parent is set first, then this object is registered with it.
        /// </summary>
        public SnmpUserSecP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets only the shared bits, but WriteXml tests none of them, so a Dirty write still emits
        /// just the bare element and its children.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors
        public string AuthKey
        {
            get
            {
                return authKey;
            }
        }

        public string AuthType
        {
            get
            {
                return authType;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        public string OperStQual
        {
            get
            {
                return operStQual;
            }
        }

        public string PrivKey
        {
            get
            {
                return privKey;
            }
        }

        public string PrivType
        {
            get
            {
                return privType;
            }
        }
        #endregion

        #region Add Children methods
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
            
        #endregion

        #region Xml Serialize Deserialize
        /// <summary>
        /// The element name "snmpUserSecP" must match the one ClassFactory maps back to this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "snmpUserSecP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // IsDirty decides whether anything is written in Dirty mode; when it is true, only the
            // element and its children appear, because every attribute below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute in this class is written only for All; any other option omits all
            // attributes.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("authKey", authKey);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("authType", authType);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", childAction);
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
            w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("operSt", operSt);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("operStQual", operStQual);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("privKey", privKey);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("privType", privType);
            }

            if (option == WriteXmlOption.All)
            {
            // An empty rn with a known dn is replaced by the last dn segment:
            // "sys/snmp/inst/user-ops" gives "user-ops".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", status);
            }

            // Children are written inside this element before it closes, using the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Values are stored directly from the reader without validation and without marking
        /// anything dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, since IsEmptyElement is false once the reader
            // sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // A value that fails to be stored is kept as an extra property instead of stopping
                // the load.
                try
                {
                switch (r.Name)
                {
                    case "authKey":
                        authKey = r.Value;
                        break;
    
                    case "authType":
                        authType = r.Value;
                        break;
    
                    case "childAction":
                        childAction = r.Value;
                        break;
    
                    case "descr":
                        descr = r.Value;
                        break;
    
                    case "dn":
                        dn = r.Value;
                        break;
    
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
    
                    case "modTs":
                        modTs = r.Value;
                        break;
    
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
    
                    case "name":
                        name = r.Value;
                        break;
    
                    case "operSt":
                        operSt = r.Value;
                        break;
    
                    case "operStQual":
                        operStQual = r.Value;
                        break;
    
                    case "privKey":
                        privKey = r.Value;
                        break;
    
                    case "privType":
                        privType = r.Value;
                        break;
    
                    case "rn":
                        // The fallback uses dn only if dn has already been read; otherwise rn
                        // stays empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
    
                    case "status":
                        status = r.Value;
                        break;
    
                    default:
                        // Unknown attributes are stored with an upper-case first letter; this
                        // class never writes them back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag to read past, so returning here keeps the
            // reader positioned for the caller.
            if (isEmptyElement)
            {
                return;
            }

            // Child subtrees are consumed by their own loaders, so the first EndElement reached
            // here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class, and the child is added before its content is
                // loaded.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
    
        public override string MakeRn()
        {
            // For example, name "ops" gives "user-ops"; a null name gives "user-".
            return String.Format("user-{0}", 
                                 name);
        }

        public string MakePDn()
        {
            return String.Format("sys/snmp/inst");
        }
    }
}
