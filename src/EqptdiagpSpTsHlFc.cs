using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Managed Object class for EqptdiagpSpTsHlFc.
    /// </summary>
    public class EqptdiagpSpTsHlFc : ManagedObject
    {
        /// <summary>
        /// List of access privilege defined for EqptdiagpSpTsHlFc
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" };

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information (data type, access privilege, access type, naming, validations, creation rule etc.) of %s property of EqptdiagpSpTsHlFc.
        /// %s
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "spHlFcDiags-{name}" must agree with MakeRn; the property list here lists
        /// the attributes that WriteXml and LoadFromXml handle by name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsHlFc", "eqptdiagpSpTsHlFc", "spHlFcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" }, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }
        );

        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        /// <summary>
        /// Bits 0 to 3 are used by the dn, rn, status and extra-property checks in WriteXml, so
        /// property bits start at 4.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_DIAGSBM = 1u << 6;
        private const uint FLD_MASK0_FREQ = 1u << 7;
        private const uint FLD_MASK0_FULLBM = 1u << 8;
        private const uint FLD_MASK0_NAME = 1u << 9;
        private const uint FLD_MASK0_OWNERKEY = 1u << 10;
        private const uint FLD_MASK0_OWNERTAG = 1u << 11;
        /// <summary>
        /// 4095 is bits 0 through 11 set (2^12 - 1), i.e. every dirty bit used by this class,
        /// including the four low bits shared with the base object.
        /// </summary>
        private const uint FLD_MASK0 = 4095u;

        public EqptdiagpSpTsHlFc() : base()
        {
        }

        public EqptdiagpSpTsHlFc(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            // The parent pointer is set before the object is added to the parent's children, so
            // the parent sees an object already linked to it.
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Marking every bit dirty makes a Dirty write emit every writable attribute, the same
            // set an AllButReadOnly-style write would include, but not read-only ones such as
            // modTs or uid.
            dirtyMask0 = FLD_MASK0;
        }


        #region

        public string ActnFailBm
        {
            get
            {
                return this.actnFailBm;
            }
        }

        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
            set
            {
                // Validation runs before the dirty bit and field are changed, so a rejected value
                // throws and leaves both untouched. The RegularExpression attribute treats null
                // and empty strings as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string DiagsBm
        {
            get
            {
                return this.diagsBm;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
                // The value is a comma-separated list of up to seven names, e.g. "cpu,asic";
                // repeated names are not rejected by the pattern.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq
        {
            get
            {
                return this.freq;
            }
            set
            {
                // The pattern accepts a duration of the form days:hh:mm:ss with an optional
                // fraction, e.g. "0:01:30:00.000", or a named value listed in FreqMeta.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Freq" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_FREQ;
                this.freq = value;
            }
        }

        [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string FullBm
        {
            get
            {
                return this.fullBm;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_FULLBM;
                this.fullBm = value;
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

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Name must be 1 to 64 characters; it becomes part of the rn "spHlFcDiags-{name}"
                // produced by MakeRn.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Add a child under this Mo
        /// </summary>
        /// <param name="mo">Mo to be added as a child</param> 
        public void AddChild(ManagedObject mo)
        {
            // Children added here are written by childWriteXml on the next WriteXml call.
            this.child.Add(mo);
        }

        #endregion

        #region Xml Relatedc Code

        /// <summary>
        /// Writes all properties into xml
        /// </summary>
        /// <param name="w">XmlWriter instance</param> 
        /// <param name="option">Option to write all properties / only Named properties / only modified properties</param> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagpSpTsHlFc", option);
        }

        /// <summary>
        /// Writes all properties into xml with custom XML tag name.
        /// </summary>
        /// <param name="w">XmlWriter instance</param> 
        /// <param name="localName">Custom xml tag name</param> 
        /// <param name="option">Option to write all properties / only Named properties / only modified properties</param> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) 
                return;

            w.WriteStartElement(localName);

            // Only those properties which are not marked deprecated, default will be written
            if (option == WriteXmlOption.All) w.WriteAttributeString("actnFailBm", this.actnFailBm);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_ADMINST) != 0)) w.WriteAttributeString("adminSt", this.adminSt);

            // Only those properties which are not marked deprecated, default will be written
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", this.descr);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)) w.WriteAttributeString("diagsBm", this.diagsBm);

            // dn is written in every mode except Dirty, where only a set bit 0 includes it.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", this.dn);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_FREQ) != 0)) w.WriteAttributeString("freq", this.freq);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_FULLBM) != 0)) w.WriteAttributeString("fullBm", this.fullBm);

            // Only those properties which are not marked deprecated, default will be written
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);

            // Only those properties which are not marked deprecated, default will be written
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", this.name);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) w.WriteAttributeString("ownerKey", this.ownerKey);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) w.WriteAttributeString("ownerTag", this.ownerTag);

            // Same derivation as on load: an empty rn is written as the text after the last '/' in
            // dn. Bit 1u (value 2) is the rn dirty bit, bit 0 (value 1) is dn, bit 2 (value 4) is
            // status and bit 3 (value 8) covers the extra properties; together with the named
            // masks 4..11 these fill the twelve bits of FLD_MASK0.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            // Only those properties which are not marked deprecated and are dirty, will be written
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", this.status);

            // Only those properties which are not marked deprecated, default will be written
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // Extra properties gathered during LoadFromXml share one dirty bit, so they are
            // written all together or not at all.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8u) != 0)) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);

            // Children are written inside this element, before the end tag, with the same option
            // so a Dirty write descends only into changed children.
            childWriteXml(w, option); // Write child Mo(s) to Xml

            w.WriteEndElement();
        }

        /// <summary>
        /// Loads all properties from xml
        /// </summary>
        /// <param name="r">XmlReader instance</param> 
        /// <param name="Acihandle">AciHandle instance</param> 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before MoveToNextAttribute moves the reader off the
            // element node, after which the property no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "actnFailBm":
                            this.actnFailBm = r.Value;
                            break;

                        case "adminSt":
                            this.adminSt = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "diagsBm":
                            this.diagsBm = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "freq":
                            this.freq = r.Value;
                            break;

                        case "fullBm":
                            this.fullBm = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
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

                        case "rn":
                            // When rn is empty, it is taken from the last path segment of dn, e.g.
                            // dn "a/b/spHlFcDiags-x" gives rn "spHlFcDiags-x". This only works if
                            // dn was read before rn in attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attribute names are stored with the first letter
                            // upper-cased; WriteXml lower-cases them again so they round-trip
                            // under their original name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose conversion throws, for example a uid that is not a
                    // number in 0-65535, is kept as an extra property instead of aborting the
                    // load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element such as <eqptdiagpSpTsHlFc .../> has no end tag, so reading further
            // would consume the parent's following nodes; attributes have already been read at
            // this point.
            if (isEmpty) return;

            while (r.Read())
            {
                //  End of current MO element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end element reached here is this object's own closing tag, because
                    // nested elements are consumed by the child's LoadFromXml.
                    break;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Each child element is built by tag name and then reads its own subtree,
                // including its end tag, so the loop resumes after the whole child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Mo Factory Related Code
        /// <summary>
        /// This method returns Rn string based on the properties of the object, during object Creation
        /// </summary>
        public override string MakeRn()
        {
            // A null name yields "spHlFcDiags-", since string.Format writes null as an empty
            // string.
            return string.Format("spHlFcDiags-{0}", this.name);
        }

        /// <summary>
        /// This method returns parent Dn string based on the properties of the object, during object Creation
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
