using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///A key ring is a collection of trusted certificates. If a certificate is a
    ///trust anchor, the key ring can be used in the authentication of other certificates.
    ///Key rings can be applied to configuration of some protocols, like SSL for HTTPS and
    ///TLS for SIP
    ///</summary>
    public class PkiKeyRing : ManagedObject
    {
        /// <summary>
        /// Each FLD_MASK0_* constant is one bit of dirtyMask0 and marks one writable property as
        /// changed since load. Bits 1, 2, 4 and 8 are left free here because WriteXml tests them
        /// for dn, rn, status and the extra properties, so a new property must take a bit from
        /// 16384 upward.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_CERT = 32u;
        private const uint FLD_MASK0_DESCR = 64u;
        private const uint FLD_MASK0_KEY = 128u;
        private const uint FLD_MASK0_MODULUS = 256u;
        private const uint FLD_MASK0_NAME = 512u;
        private const uint FLD_MASK0_OWNERKEY = 1024u;
        private const uint FLD_MASK0_OWNERTAG = 2048u;
        private const uint FLD_MASK0_REGEN = 4096u;
        private const uint FLD_MASK0_TP = 8192u;
        /// <summary>
        /// FLD_MASK0 is every bit from 1 to 8192 set at once (2^14 - 1 = 16383). That covers the
        /// four unnamed low bits and the ten named ones, so it has to be widened whenever a new bit
        /// is added.
        /// </summary>
        private const uint FLD_MASK0 = 16383u;

        public PkiKeyRing() : base() {}
        
        /// <summary>
        /// The parent is recorded first and then told to adopt this object, so the new key ring is
        /// already in its parent's tree when the constructor returns. A null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public PkiKeyRing(ManagedObject pMo) : base()
        {
            // auto-generated constructor. Do not change.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This flags every tracked property as changed, so a Dirty write afterwards emits the same
        /// writable attributes that a Config write would.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        // access privilege
        public static string[] AccessPrivilege = new string[] {"aaa","admin" };

        // property meta fields.
        // "aaa":Administrative security settings.
        // "admin":Basic system operations and procedures.

        /// <summary>
        ///  * write access for "aaa" (Administrative security settings.)
        ///  * write access for "admin" (Basic system operations and procedures.)
        ///</summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"completed","created","defaultValue","reqCreated","started","tpSet" }, new string[] {"0-4294967295" });
        ///<summary>
        ///Contains a certificate in PEM format. Maximum size is 4096 characters
        ///</summary>
        public static readonly AciPropertyMeta CertMeta = new AciPropertyMeta("Cert", "cert", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Validity of the certificate
        ///</summary>
        public static readonly AciPropertyMeta CertValidUntilMeta = new AciPropertyMeta("CertValidUntil", "certValidUntil", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Detailed information related to the certificate
        ///</summary>
        public static readonly AciPropertyMeta CertificateDecodeInformationMeta = new AciPropertyMeta("CertificateDecodeInformation", "certificateDecodeInformation", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///The description of the key-ring for administrative convenience
        ///</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Contains the key in PEM format. Maximum size is 4096 characters
        ///</summary>
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 4096, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Indicates where this configuration was accessed from.
        ///This property is reserved for system use only. Writes are ignored.
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] {"0-4294967295" });
        ///<summary>
        ///RSA algorithn modulus size in bits. Prime value for RSA generation algorithm 
        ///</summary>
        public static readonly AciPropertyMeta ModulusMeta = new AciPropertyMeta("Modulus", "modulus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","mod1024","mod1536","mod2048","mod512" }, new string[] {"0-4294967295" });
        ///<summary>
        ///The name of the key ring for configuration in the policies. Maximum size is 64 characters
        ///</summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///key to distinguish relationship from descendent class instance, which
        ///all have the same tag. Maximum size is 128 characters
        ///</summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///tag name to group descendent classes of a parent MO class. Maximum size
        ///is 64 characters
        ///</summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///If set to no, the signed key will NOT be automatically regenerated in the
        ///event the certificate expires
        ///</summary>
        public static readonly AciPropertyMeta RegenMeta = new AciPropertyMeta("Regen", "regen", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","false","no","true","yes" }, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Trusted point, can be constructed in a PEM format or referenced to a pkiTP object. Maximum size is 16 characters
        ///</summary>
        public static readonly AciPropertyMeta TpMeta = new AciPropertyMeta("Tp", "tp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });

        ///<summary>
        ///Class meta data
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PkiKeyRing", "pkiKeyRing", "keyring-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate","PkiCertReq","PkiRtKeyRing","PkiRtKeyringRef" }, new string[] {"aaa","admin" }, new AciPropertyMeta[] {AdminStateMeta, CertMeta, CertValidUntilMeta, CertificateDecodeInformationMeta, DescrMeta, DnMeta, KeyMeta, LcOwnMeta, ModTsMeta, ModulusMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RegenMeta, RnMeta, StatusMeta, TpMeta, UidMeta });


        // Property     property name (that appears in Xml element) : Value         MANDATORY   CreateOnly          NamingProperties       Config          Defined Constant Property
        // adminState   adminState  : string                          NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // cert         cert  : string                                NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // certValidUntil certValidUntil  : string                    NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // certificateDecodeInformation certificateDecodeInformation  : string      NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // childAction  childAction  : string                          NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // descr        descr  : string                               NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // dn           dn  : string                                  NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // key          key  : string                                 NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // lcOwn        lcOwn  : string                               NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // modTs        modTs  : string                               NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // modulus      modulus  : string                             NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // name         name  : string                                MANDATORY       CREATE_ONLY       NAMING_PROPERTY        CONFIG                 NOT_DEFINED
        // ownerKey     ownerKey  : string                            NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // ownerTag     ownerTag  : string                            NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // regen        regen  : string                               NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // rn           rn  : string                                  NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // status       status  : string                              NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // tp           tp  : string                                  NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // uid          uid  : ushort                                 NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED


        private string adminState;

        /// <summary>
        /// Administrative state
        /// </summary>
        /// 			"completed"	: 			Workflow completed successfully.
		/// "created"	: 			Managed object has been created.
		/// "defaultValue"	: 			Default value.
		/// "reqCreated"	: 			Managed object has been created and same will be send to object manager. Object manager will configure the SVI interface. Once it configure SVI interface it will set to started.
		/// "started"	: 			Worflow has been started.
		/// "tpSet"	: 			Specified Trusted piont is already set with other attribute.
        [RegularExpression("^(completed|created|defaultValue|reqCreated|started|tpSet)$")]
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // The value is validated against the RegularExpression attribute before the dirty
                // bit or the field is touched. A rejected value throws and leaves the object as it
                // was. A null value passes, because RegularExpressionAttribute treats null as
                // valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminState"});
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        private string cert;

        /// <summary>
        ///Certficate
        ///</summary>
        public string Cert
        {
            get
            {
                return this.cert;
            }

            set
            {
                // Cert has no validation attribute, so any string, including one longer than the
                // 4096 characters named in CertMeta, is stored and marked dirty.
                dirtyMask0 |= FLD_MASK0_CERT;
                this.cert = value;

            }
        }
        private string certValidUntil;

        /// <summary>
        ///Certificate Valid Until
        ///</summary>
        public string CertValidUntil
        {
            get
            {
                return this.certValidUntil;
            }

        }
        private string certificateDecodeInformation;

        /// <summary>
        ///Certificate Decode Information
        ///</summary>
        public string CertificateDecodeInformation
        {
            get
            {
                return this.certificateDecodeInformation;
            }

        }
        private string childAction;

        /// <summary>
        ///None
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        private string descr;

        /// <summary>
        ///Description
        ///</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // The pattern allows an empty string and at most 128 characters, drawn only from
                // the listed punctuation and ASCII letters and digits. Quotes, angle brackets and
                // '=' are rejected.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        private string key;

        /// <summary>
        ///Key
        ///</summary>
        [StringLength(4096,MinimumLength=0)]
        public string Key
        {
            get
            {
                return this.key;
            }

            set
            {
                // StringLength caps the key at 4096 characters. An empty string is accepted, since
                // MinimumLength is 0.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Key"});
                dirtyMask0 |= FLD_MASK0_KEY;
                this.key = value;
            }
        }
        private string lcOwn;

        /// <summary>
        ///Local ownership state.
        ///* "defaultValue":Infra default value, it cannot be stored in database. Note that it doesn't mean customer setting an attribute to the same value as infra's default setting, it does not imply explicit operation.
        ///* "implicit":Implicitly assigned.
        ///* "local":Explicitly assigned locally.
        ///* "policy":Value applied from defaults specified in policy.
        ///* "replica":Value applied from make model repository of external trust authority. Note that generally this authority assigns globally unique values, but in some scenarios the request will be delegated to the Enterprise Controller.
        ///* "resolveOnBehalf":Value applied from make model repository of external trust authority on behalf of another entity.
        ///</summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        private string modTs;

        /// <summary>
        ///Modification timestamp
        ///</summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        private string modulus;

        /// <summary>
        ///Key ring modulus size
        ///* "defaultValue":Infra default value, it cannot be stored in database. Note that it doesn't mean customer setting an attribute to the same value as infra's default setting, it does not imply explicit operation.
        ///* "mod1024":Encryption mod 1024
        ///* "mod1536":Encryption mod 1536.  Not supported on Catalyst platforms.
        ///* "mod2048":Encryption mod 2048
        ///* "mod512":Encryption mod 512.  Not supported on Catalyst platforms.
        ///</summary>
        [RegularExpression("^(defaultValue|mod1024|mod1536|mod2048|mod512)$")]
        public string Modulus
        {
            get
            {
                return this.modulus;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Modulus"});
                dirtyMask0 |= FLD_MASK0_MODULUS;
                this.modulus = value;
            }
        }
        private string name;

        /// <summary>
        ///Name
        ///</summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Name is the naming property, and MakeRn builds "keyring-{name}" from it. The
                // pattern requires 1 to 64 characters, so an empty name throws here, while null
                // still passes validation.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        private string ownerKey;

        /// <summary>
        ///Key
        ///</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        private string ownerTag;

        /// <summary>
        ///Tag
        ///</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        private string regen;

        /// <summary>
        ///Auto Regenerate Key
        ///* "defaultValue":Infra default value, it cannot be stored in database. Note that it doesn't mean customer setting an attribute to the same value as infra's default setting, it does not imply explicit operation.
        ///* "false":Key will not be regenerated when expires
        ///* "no":Key will not be regenerated when expires
        ///* "true":key will be regenerated when expires
        ///* "yes":key will be regenerated when expires
        ///</summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string Regen
        {
            get
            {
                return this.regen;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Regen"});
                dirtyMask0 |= FLD_MASK0_REGEN;
                this.regen = value;
            }
        }
        private string tp;

        /// <summary>
        ///Trusted Point
        ///</summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Tp
        {
            get
            {
                return this.tp;
            }

            set
            {
                // Tp takes 0 to 16 characters from letters, digits and "-.:_". An empty string is
                // allowed.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Tp"});
                dirtyMask0 |= FLD_MASK0_TP;
                this.tp = value;
            }
        }
        private ushort uid;

        /// <summary>
        ///SNMP LocalEngineID
        ///</summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }

        }



        /// <summary>
        /// Add a child managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The child is appended with no check for duplicates or null.
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "pkiKeyRing", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {

            // In Dirty mode an object with nothing changed writes no element at all, not even an
            // empty one. This keeps unchanged objects out of the request.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                        return;
            }
            w.WriteStartElement(localName);
            // Writable attributes are written in All and Config modes, and in Dirty mode only when
            // their bit is set. Read-only attributes further down are written only in All mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) w.WriteAttributeString("adminState", this.adminState);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CERT) != 0) w.WriteAttributeString("cert", this.cert);
            if (option == WriteXmlOption.All) w.WriteAttributeString("certValidUntil", this.certValidUntil);
            if (option == WriteXmlOption.All) w.WriteAttributeString("certificateDecodeInformation", this.certificateDecodeInformation);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
            // Bit 1 of dirtyMask0 stands for dn. It has no named constant in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KEY) != 0) w.WriteAttributeString("key", this.key);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODULUS) != 0) w.WriteAttributeString("modulus", this.modulus);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", this.ownerTag);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REGEN) != 0) w.WriteAttributeString("regen", this.regen);
            // When rn is empty but dn is known, the last path segment of dn is written instead.
            // For example, a dn of "uni/userext/pkiext/keyring-a" gives an rn of "keyring-a".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            // Bit 4 stands for status and bit 8 for the extra attributes collected by LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TP) != 0) w.WriteAttributeString("tp", this.tp);
            // uid is a ushort, so XmlConvert writes it in invariant culture as a number from 0 to
            // 65535.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) 
            {
                foreach(var s in xtraProperty.Keys)
                {
                    // Each extra key was stored with its first character raised to upper case.
                    // Lowering it again here restores the attribute name as the controller sent
                    // it, so unknown attributes survive a round trip.
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written inside this element, before it is closed, so they nest under
            // the key ring in the XML.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This reads attributes and then child elements for the element the reader is on. It
        /// returns when the matching end element is reached, or at once for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving to the attributes. Once the reader is
            // positioned on an attribute, the property no longer describes the element.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // AttributeCount is taken once, and MoveToNextAttribute is called exactly that many
            // times, so every attribute is visited once.
            for (int inAttrCnt=r.AttributeCount; inAttrCnt > 0; --inAttrCnt)
            {
                r.MoveToNextAttribute();
                try {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "cert":
                            this.cert = r.Value;
                            break;
                        case "certValidUntil":
                            this.certValidUntil = r.Value;
                            break;
                        case "certificateDecodeInformation":
                            this.certificateDecodeInformation = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "modulus":
                            this.modulus = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "regen":
                            this.regen = r.Value;
                            break;
                        case "rn":
                            // An empty rn is filled from dn only if dn came earlier in the
                            // attribute order. If rn comes first, the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tp":
                            this.tp = r.Value;
                            break;
                        case "uid":
                            // A uid that is not a number from 0 to 65535 throws here. The catch
                            // below then keeps the raw text as an extra property instead of
                            // aborting the load.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // in upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty)
                return;
            // Only element nodes become children. Text, comments and whitespace are skipped. The
            // first end element reached is this object's own closing tag, because each child
            // consumes its own subtree.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                        return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's type is chosen by ClassFactory from the element name. The child is
                // added to the list before it loads, so it is kept even if its load throws.
                AciBase _ChildTypeVar = ClassFactory.CreateObject(r.Name);
                this.child.Add(_ChildTypeVar);
                _ChildTypeVar.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// [Relative Name] (Naming Property - for internal use only)
        /// </summary>
        public override string MakeRn()
        {
            // A null or empty name yields just "keyring-". Name validation only stops an empty
            // string from being set through the property.
            return string.Format("keyring-{0}", name);

        }
        /// <summary>
        /// [parent Dn]
        /// </summary>
        public string MakePDn()
        {
            // Every key ring sits under this one fixed parent path.
            return string.Format("uni/userext/pkiext");

        }
    }

}
