/*
 * Models one SNMP user policy as a managed object: static property metadata and the class meta
 * describe its attributes, private fields hold the values, and setters record which writable
 * fields changed as bits in dirtyMask0. WriteXml emits either every attribute or, with the Dirty
 * option, only those whose mask bit is set, then hands off to childWriteXml for nested objects.
 * LoadFromXml fills the fields straight from XML attributes, keeps unknown or unparsable ones in
 * xtraProperty, and builds child objects through ClassFactory. MakeRn derives the relative name
 * from name, so name should be set before an rn is needed.
 */
using Calranex.Aci;

using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Managed object for `snmpUserP` (SNMP-USER-P)
    /// 
    /// Access privilege: admin,fabric-protocol-mgmt,
    /// Concrete: `True`, Is config: `True`
    /// </summary>

    public partial class SnmpUserP : ManagedObject
    {
        /// <summary>
        /// Access privilege required to access this Managed Object
        /// </summary>

        new public static string[] AccessPrivilege = { 
            "admin", "fabric-protocol-mgmt",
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
        /// Property meta for uid. <p>
        /// 
        /// The local ID (UID) configured for the user on the Application Policy Infrastructure Controller (APIC).</p>
        /// </summary>

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            name       : "Uid",
            xmlAttribute: "uid",
            type       : typeof(ushort),
            minVersion : _VersionMeta.Version102j,
            access     : AciPropertyMeta.AccessType.ReadOnly,
            minLength  : null,
            maxLength  : null,
            pattern    : null,
            valueSet   : null,
            range      : new string[] {"0-4294967295"});

        /// <summary>
        /// Property backing fields
        /// </summary>
        private string authKey;
        private string authType;
        /// <summary>
        /// Has no setter. It is filled only by LoadFromXml and written out only under
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string privKey;
        private string privType;
        /// <summary>
        /// Filled only by LoadFromXml through XmlConvert.ToUInt16, so values outside 0–65535 or
        /// non-numeric text never reach this field and end up in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Field bits 4 to 9 belong to the six settable properties. Bits 0 to 3 appear only as
        /// literals in WriteXml: 1u for dn, 2u for rn, 4u for status and 8u for the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_AUTHKEY        = 1u << 4;
        private const uint FLD_MASK0_AUTHTYPE       = 1u << 5;
        private const uint FLD_MASK0_DESCR          = 1u << 6;
        private const uint FLD_MASK0_NAME           = 1u << 7;
        private const uint FLD_MASK0_PRIVKEY        = 1u << 8;
        private const uint FLD_MASK0_PRIVTYPE       = 1u << 9;
        /// <summary>
        /// 1023 is binary 1111111111, which sets bits 0 through 9, so it covers the four literal
        /// bits plus all six field bits.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        /// <summary>
        /// The rn template "user-{name}" matches what MakeRn builds. The empty childClassId list
        /// means this class declares no child classes, even though AddChild and LoadFromXml still
        /// accept children.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId       : "SnmpUserP",
            xmlTag        : "snmpUserP",
            rn            : "user-{name}",
            minVersion    : _VersionMeta.Version102j,
            accessType    : AciMoMeta.AccessType.InputOutput,
            childClassId  : new string[] {},
            accessPrivilege: new string[] { "admin", "fabric-protocol-mgmt" },
            propertyMeta  : new AciPropertyMeta[] { AuthKeyMeta, 
                                                    AuthTypeMeta, 
                                                    DescrMeta, 
                                                    DnMeta, 
                                                    LcOwnMeta, 
                                                    ModTsMeta, 
                                                    NameMeta, 
                                                    PrivKeyMeta, 
                                                    PrivTypeMeta, 
                                                    RnMeta, 
                                                    StatusMeta, 
                                                    UidMeta});

        /// <summary>
        /// Leaves the object without a parent. Its fields stay null and uid stays 0 until setters
        /// or LoadFromXml run.
        /// </summary>
        public SnmpUserP()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: first the parent reference, then
        /// membership in the parent's child collection. A null pMo fails at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public SnmpUserP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the mask rather than OR-ing into it, so every mask-gated attribute (dn, rn,
        /// status, extras and the six writable fields) goes out on the next Dirty write. lcOwn,
        /// modTs, childAction and uid still appear only under All.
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

            set
            {
                // No validation runs here. Any assignment, even of the current value, sets bit 4
                // (value 16), so the key is resent on the next Dirty write.
                dirtyMask0 |=  FLD_MASK0_AUTHKEY;
                authKey = value;
            }
        }

        /// <summary>
        /// Validation runs before the mask and field change, so a rejected value throws a
        /// ValidationException and leaves both untouched. RegularExpressionAttribute treats null
        /// and the empty string as valid, so these pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|hmac-md5-96|hmac-sha1-96)$")]
        public string AuthType
        {
            get
            {
                return authType;
            }

            set
            {
                // MemberName lets Validator.ValidateProperty find the attributes declared on the
                // AuthType property. Without it, no attribute would be checked.
                var valCtx = new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "AuthType"
                };
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, valCtx);
                dirtyMask0 |=  FLD_MASK0_AUTHTYPE;
                authType = value;
            }
        }

        /// <summary>
        /// Only readable by this assembly and derived classes. The value comes from LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Accepts up to 128 characters from the listed set. For example, "uplink #2" passes, but
        /// "a=b" or any text with a quote character throws, because those characters are not in the
        /// set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                var valCtx = new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "Descr"
                };
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, valCtx);
                dirtyMask0 |=  FLD_MASK0_DESCR;
                descr = value;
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

        /// <summary>
        /// Validator checks both attributes. The regex alone would allow 32 characters (one letter
        /// plus 31), but StringLength caps the name at 28. The empty string passes the regex but
        /// fails the minimum length of 1. For example, "ops.user1" passes, and a 30-character name
        /// throws.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(28, MinimumLength = 1)]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[a-zA-Z][a-zA-Z0-9_.@-]{0,31}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                var valCtx = new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "Name"
                };
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, valCtx);
                dirtyMask0 |=  FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Like AuthKey, this setter has no validation and sets bit 8 (value 256) on every
        /// assignment.
        /// </summary>
        public string PrivKey
        {
            get
            {
                return privKey;
            }

            set
            {
                dirtyMask0 |=  FLD_MASK0_PRIVKEY;
                privKey = value;
            }
        }

        /// <summary>
        /// The allowed values are exactly the four entries of PrivTypeMeta's value set. The anchors
        /// stop partial matches, so "des3" is rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(aes-128|defaultValue|des|none)$")]
        public string PrivType
        {
            get
            {
                return privType;
            }

            set
            {
                var valCtx = new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "PrivType"
                };
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, valCtx);
                dirtyMask0 |=  FLD_MASK0_PRIVTYPE;
                privType = value;
            }
        }

        /// <summary>
        /// Read-only here. Under All, WriteXml writes it as a decimal string unless a raw "Uid"
        /// entry exists in xtraProperty.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        #endregion

        #region Add Children methods
        /// <summary>
        /// Only appends mo to the child collection. Unlike the SnmpUserP(ManagedObject)
        /// constructor, it does not set a parent reference on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
            
        #endregion

        #region Xml Serialize Deserialize
        /// <summary>
        /// Delegates to the overload with this class's own XML tag as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "snmpUserP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports false under the Dirty option, nothing is written: no element
            // and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // This test repeats for each settable attribute: every option other than Dirty writes
            // it, and Dirty writes it only when its mask bit is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_AUTHKEY) != 0))
            {
            w.WriteAttributeString("authKey", authKey);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_AUTHTYPE) != 0))
            {
            w.WriteAttributeString("authType", authType);
            }

            // lcOwn, modTs, childAction and uid are emitted only under All. No setter in this
            // class marks them, so a Dirty write never carries them.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
            w.WriteAttributeString("descr", descr);
            }

            // dn uses the literal bit 0 (value 1). Within this class only MarkDirty sets that bit.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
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

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
            w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PRIVKEY) != 0))
            {
            w.WriteAttributeString("privKey", privKey);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PRIVTYPE) != 0))
            {
            w.WriteAttributeString("privType", privType);
            }

            // When rn is empty but dn is set, rn is derived from dn without being stored. The
            // regex strips everything up to the last '/' at bracket depth zero: '[' pushes the d
            // group, ']' pops it, and (?(d)(?!)) rejects positions inside brackets. For example,
            // "a/[b/c]/user-x" yields "user-x". A dn with no such slash comes back unchanged.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
            {
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            // status is written whenever bit 2 (value 4) is set, even if it is null or empty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
            {
            w.WriteAttributeString("status", status);
            }

            // The "Uid" key exists in xtraProperty when LoadFromXml failed to parse uid and stored
            // the raw text instead. Skipping here stops a 0 from being written beside that raw
            // value and avoids emitting the uid attribute twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Bit 3 (value 8) gates all extra properties together. Their keys were stored through
            // Utils.FirstCharUpper in LoadFromXml and are written back through
            // Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            }

            // Children come after every attribute because XmlWriter accepts attributes only before
            // element content. They receive the same option, so a Dirty write filters them as
            // well.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It consumes attributes, then child
        /// elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before moving to attributes, because IsEmptyElement is false
            // while the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child built below.
            SetHandle(Acihandle);

            // Fields are assigned directly rather than through the setters, so no validation runs
            // and no dirty bits are set by these assignments.
            while (r.MoveToNextAttribute())
            {
                // Any exception while handling one attribute is caught, and the raw text is stored
                // in xtraProperty by indexer, replacing any earlier entry. For example,
                // uid="70000" exceeds 65535, XmlConvert throws, and the text is kept instead.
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
    
                    case "name":
                        name = r.Value;
                        break;
    
                    case "privKey":
                        privKey = r.Value;
                        break;
    
                    case "privType":
                        privType = r.Value;
                        break;
    
                    case "rn":
                        // The fallback to dn works only if the dn attribute was read earlier in
                        // attribute order. An empty rn that comes before dn stays empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
    
                    case "status":
                        status = r.Value;
                        break;
    
                    case "uid":
                        // Throws on empty, non-numeric or out-of-range text, which sends the value
                        // to the catch below.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
    
                    default:
                        // Add throws if the key already exists, for example when LoadFromXml runs
                        // twice on the same object. The catch then overwrites that entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to consume, so the method
            // returns with the reader still on this element's attributes.
            if (isEmptyElement)
            {
                return;
            }

            // Text, whitespace and comments are skipped. The first EndElement reached is this
            // element's own, provided each child's LoadFromXml consumes its subtree through its
            // end tag.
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

                // The child is built from the element's tag name and added to the collection
                // before it loads itself. Its parent reference is not set here.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
    
        /// <summary>
        /// With name "ops1" this gives "user-ops1". A null name gives "user-", because
        /// String.Format renders null arguments as empty.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("user-{0}", 
                                 name);
        }

        /// <summary>
        /// The format string has no placeholders, so String.Format returns it unchanged as a fixed
        /// literal.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
