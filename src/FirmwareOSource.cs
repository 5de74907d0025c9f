/*
 * Models one firmware download source object: it holds the object's attributes, tracks which
 * writable ones were changed, and converts itself to and from an XML element. Property setters
 * check the value against their DataAnnotations attribute and then set a bit in dirtyMask0.
 * WriteXml reads those bits, so with WriteXmlOption.Dirty it emits only the changed attributes.
 * LoadFromXml fills the fields straight from a reader and recursively loads child elements, and
 * any attribute it cannot place or convert goes into xtraProperty, from which WriteXml writes it
 * back. MakeRn and MakePDn build naming strings, and the static meta fields describe each
 * property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    ///Source of a firmware download 
    ///</summary>
    public class FirmwareOSource: ManagedObject
    {
        private string authPass;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string loadCatalogIfExistsAndNewer;
        private string modTs;
        private string monPolDn;
        private string name;
        private string password;
        private uint pollingInterval;
        private string proto;
        private ushort uid;
        private string url;
        private string user;
        /// <summary>
        /// Each writable property owns one bit of dirtyMask0. Bits 0 to 3 are tested inline in
        /// WriteXml for dn, rn, status and the xtraProperty block, so these start at bit 4. Adding
        /// a property needs a new bit here, a matching term in FLD_MASK0 and a check in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_AUTHPASS = 1u <<  4;
        private const uint FLD_MASK0_DESCR = 1u <<  5;
        private const uint FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER = 1u <<  6;
        private const uint FLD_MASK0_NAME = 1u <<  7;
        private const uint FLD_MASK0_PASSWORD = 1u <<  8;
        private const uint FLD_MASK0_POLLINGINTERVAL = 1u <<  9;
        private const uint FLD_MASK0_PROTO = 1u <<  10;
        private const uint FLD_MASK0_URL = 1u <<  11;
        private const uint FLD_MASK0_USER = 1u <<  12;
        /// <summary>
        /// Bits 0 through 12 together: the sum is 8191, which is 2^13 - 1, covering the four inline
        /// bits plus the nine named ones. MarkDirty copies this value, so a new bit above 12 must
        /// also be added here or a full dirty write would skip it.
        /// </summary>
        private const uint FLD_MASK0 = 4096u + 2048u + 1024u + 512u + 256u + 128u + 64u + 32u + 16u + 8u + 4u + 2u + 1u;
        ///<summary>Adds a child object.</summary>
        ///<param name='mo'> The ManagedObject to be added as child object to FirmwareOSource.</param>   
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the inherited child list; unlike the parent-taking constructor, it
            // does not set a parent link on mo.
            child.Add(mo);
        }
        ///<summary> Default constructor for class FirmwareOSource.</summary>
        ///<returns> Returns nothing</returns>  
        public FirmwareOSource()
        {
        }
        ///<summary>Constructor for class FirmwareOSource which takes name of immediate parent as parameter.</summary>
        ///<param name='pMo'>Parent Mananaged Object indicating the immediate parent.</param>
        ///<returns>Returns nothing.</returns>
        public FirmwareOSource(ManagedObject pMo)
        {
            // The parent link is set first and then the object registers itself with pMo, so both
            // directions of the link exist once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Overwrites the mask instead of OR-ing into it, setting every known bit so that the
            // next Dirty write emits all writable attributes, dn, rn, status and any xtraProperty
            // entries.
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        ///<summary>Credentials for the password or secure key</summary>
        [RegularExpression("^(defaultValue|key|password)$")]
        public string AuthPass
        {
            get
            {
                return this.authPass;
            }
            set
            {
                // ValidateProperty throws a ValidationException when the value fails the
                // RegularExpression attribute, and it does so before the dirty bit and field
                // change, so a rejected value leaves the object untouched.
                // RegularExpressionAttribute accepts null and empty strings.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="AuthPass"});
                this.dirtyMask0 |= FLD_MASK0_AUTHPASS;
                this.authPass = value;
            }
        }
        ///<summary>Source description</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // Allows up to 128 characters from the listed set; a 129-character value or one
                // containing a character such as '<' throws here.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        /// <summary>
        /// Read-only properties like this one have no setter and no dirty bit. They are filled only
        /// by LoadFromXml and written only with WriteXmlOption.All.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Download catalog if it already exists or if it is newer
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string LoadCatalogIfExistsAndNewer
        {
            get
            {
                return this.loadCatalogIfExistsAndNewer;
            }
            set
            {
                // Only the five listed words match, and the pattern is case-sensitive, so "True"
                // is rejected.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="LoadCatalogIfExistsAndNewer"});
                this.dirtyMask0 |= FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER;
                this.loadCatalogIfExistsAndNewer = value;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// name of the object
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Up to 64 letters, digits, '-', '.', ':' or '_'. A value such as 'a b' fails
                // because of the space. The value feeds the 'osrc-{name}' rn built by MakeRn.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        /// <summary>
        /// Credentials for the download
        /// </summary>
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                // No validation attribute applies to this property, so any string, including null,
                // is stored and marked dirty.
                this.dirtyMask0 |= FLD_MASK0_PASSWORD;
                this.password = value;
            }
        }
        /// <summary>
        /// Polling interval
        /// </summary>
        public uint PollingInterval
        {
            get
            {
                return this.pollingInterval;
            }
            set
            {
                // Every uint value is accepted; PollingIntervalMeta gives the range 0-4294967295,
                // which is the full uint range.
                this.dirtyMask0 |= FLD_MASK0_POLLINGINTERVAL;
                this.pollingInterval = value;
            }
        }
        /// <summary>
        /// Protocol for firmware image download
        /// </summary>
        [RegularExpression("^(defaultValue|http|local|scp|usbkey)$")]
        public string Proto
        {
            get
            {
                return this.proto;
            }
            set
            {
                // Only defaultValue, http, local, scp or usbkey match, with exact case.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Proto"});
                this.dirtyMask0 |= FLD_MASK0_PROTO;
                this.proto = value;
            }
        }
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        ///<summary>URL of the packages repository for download</summary>
        [StringLength(512, MinimumLength = 0)]
        public string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                // StringLength allows 0 to 512 characters, so a 513-character value throws; this
                // matches the 0 and 512u limits in UrlMeta.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Url"});
                this.dirtyMask0 |= FLD_MASK0_URL;
                this.url = value;
            }
        }
        /// <summary>
        /// User for the download
        /// </summary>
        [RegularExpression("^[a-zA-Z][a-zA-Z0-9_.-]{1,31}$")]
        public string User
        {
            get
            {
                return this.user;
            }
            set
            {
                // The first character must be a letter and must be followed by 1 to 31 more
                // characters, so the total length is 2 to 32: 'ab' passes, while 'a' and '1ab'
                // fail.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="User"});
                this.dirtyMask0 |= FLD_MASK0_USER;
                this.user = value;
            }
        }
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            string tn = "firmwareOSource";
            // Delegates with the fixed element name, the same tag that Meta lists for this class.
            WriteXml(w, tn, option);
        }
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Writable attributes use this test: they are written for any option other than Dirty,
            // and in Dirty mode only when their bit is set.
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_AUTHPASS)))
                w.WriteAttributeString("authPass", this.authPass);
            // Read-only attributes such as childAction are written only with WriteXmlOption.All.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_DESCR)))
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (1u << 0)))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER)))
                w.WriteAttributeString("loadCatalogIfExistsAndNewer", this.loadCatalogIfExistsAndNewer);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_NAME)))
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_PASSWORD)))
                w.WriteAttributeString("password", this.password);
            // The typed value is skipped when xtraProperty holds 'PollingInterval', which
            // LoadFromXml stores when the attribute text could not be converted. The raw text is
            // then written by the xtraProperty loop below, so the attribute does not appear twice.
            if ((option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_POLLINGINTERVAL))) && !xtraProperty.ContainsKey("PollingInterval"))
                w.WriteAttributeString("pollingInterval", XmlConvert.ToString(this.pollingInterval));
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_PROTO)))
                w.WriteAttributeString("proto", this.proto);
            // When rn is empty but dn is known, rn is derived from dn: the balancing-group regex
            // strips everything up to the last '/' that lies outside square brackets. For
            // 'uni/fabric/fwrepop/osrc-s1' this gives 'osrc-s1'; for 'a/osrc-[x/y]' the inner '/'
            // is inside brackets, so the result is 'osrc-[x/y]'.
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (1u << 1)))
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (1u << 2)))
                w.WriteAttributeString("status", this.status);
            // Follows the same rule as pollingInterval: an unconvertible uid kept under 'Uid' in
            // xtraProperty replaces the typed attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_URL)))
                w.WriteAttributeString("url", this.url);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (FLD_MASK0_USER)))
                w.WriteAttributeString("user", this.user);
            if (option != WriteXmlOption.Dirty ||  0 != (dirtyMask0 & (1u << 3)))
            {
                // Each unrecognised or unconvertible attribute kept by LoadFromXml is written
                // back, under its key as converted by Utils.FirstCharLower.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false, and a self-closing element would then be treated
            // as having content.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, bypassing the setters, so loaded values are neither
            // validated nor marked dirty.
            while (r.MoveToNextAttribute())
            {
                try{
                    switch (r.Name)
                    {
                        case "authPass":
                            this.authPass = r.Value;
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "loadCatalogIfExistsAndNewer":
                            this.loadCatalogIfExistsAndNewer = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "password":
                            this.password = r.Value;
                            break;
                        case "pollingInterval":
                            // XmlConvert.ToUInt32 throws on text that is not a number or is
                            // outside the uint range, such as '-1' or '4294967296'. The catch
                            // below then keeps the raw text in xtraProperty.
                            this.pollingInterval = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "proto":
                            this.proto = r.Value;
                            break;
                        case "rn":
                            // Uses the same dn-based derivation as WriteXml, but only works if dn
                            // was read earlier in the attribute order; otherwise the empty value
                            // is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 accepts 0 to 65535, so '70000' throws and ends up in
                            // xtraProperty, which later makes WriteXml skip the typed uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "url":
                            this.url = r.Value;
                            break;
                        case "user":
                            this.user = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept so that WriteXml can emit them again; if
                            // Add throws, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch{
                     // Every exception from the switch lands here, so a bad attribute value never
                     // aborts the load; the indexer adds the raw value or replaces an existing
                     // one.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read past.
            if (isEmpty) return;
            // Reads until this element's end tag. Each child's LoadFromXml consumes its own
            // subtree up to its own end tag, so the next EndElement seen here belongs to this
            // element. Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element)continue;
                // The element name selects the class to create, and the child joins the list
                // before it loads its own attributes and descendants.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }
        /// <summary>
        /// create RN with current properties
        /// </summary>        
        public override string MakeRn()
        {
            // Follows the 'osrc-{name}' pattern in Meta: Name 's1' gives 'osrc-s1', and a null
            // name gives 'osrc-'.
            string rn = string.Format("osrc-{0}", this.name);
            return rn;
        }
        public string MakePDn()
        {
            // The parent dn is fixed. string.Format with no arguments returns the text unchanged
            // because it contains no braces.
            string parentRnFormat = "uni/fabric/fwrepop";
            string parent = string.Format(parentRnFormat);
            return parent;
        }
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each meta entry pairs the C# property name with its XML attribute name and type; the
        /// values listed here are the same ones the RegularExpression attribute on AuthPass allows.
        /// </summary>
        public static readonly AciPropertyMeta AuthPassMeta = new AciPropertyMeta("AuthPass", "authPass", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"defaultValue", "key", "password" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadCatalogIfExistsAndNewerMeta = new AciPropertyMeta("LoadCatalogIfExistsAndNewer", "loadCatalogIfExistsAndNewer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Name is the only property with AccessType.Naming, matching the {name} placeholder in the
        /// rn pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PasswordMeta = new AciPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PollingIntervalMeta = new AciPropertyMeta("PollingInterval", "pollingInterval", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "http", "local", "scp", "usbkey" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UrlMeta = new AciPropertyMeta("Url", "url", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512u, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UserMeta = new AciPropertyMeta("User", "user", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z][a-zA-Z0-9_.-]{1,31}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Ties the class together: the XML tag 'firmwareOSource' used by WriteXml, the rn pattern
        /// 'osrc-{name}' built by MakeRn, a list of related class names, the 'admin' privilege, and
        /// all sixteen property metas in the same attribute order that WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareOSource", "firmwareOSource", "osrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "FirmwareDownload", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { AuthPassMeta, DescrMeta, DnMeta, LcOwnMeta, LoadCatalogIfExistsAndNewerMeta, ModTsMeta, MonPolDnMeta, NameMeta, PasswordMeta, PollingIntervalMeta, ProtoMeta, RnMeta, StatusMeta, UidMeta, UrlMeta, UserMeta});

        private static Dictionary<string, int> propertyIndex = null;
    }
}
