/*
 * Models one callhome profile object of the Aci object model as a ManagedObject, holding its
 * attributes as strings (uid as a ushort) and moving them to and from XML. Public setters validate
 * a value against the property's data annotation and then set a bit in dirtyMask0, so WriteXml
 * with WriteXmlOption.Dirty can emit only the attributes changed since the mask was last cleared.
 * LoadFromXml writes fields directly from reader attributes, with no validation and no dirty bits.
 * It keeps unknown or unparsable attributes in xtraProperty and builds child objects recursively
 * through ClassFactory. The static meta fields describe the class and its properties for code that
 * handles managed objects generically.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class CallhomeProf:ManagedObject {
        /// <summary>
        /// Leaves every field null and uid at 0, with no parent attached.
        /// </summary>
        public CallhomeProf()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// the parent and child refer to each other once construction finishes.
        /// </summary>
        public CallhomeProf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Backing fields for the properties below; LoadFromXml assigns them directly, so values
        /// read from XML skip the setters' validation and dirty tracking.
        /// </summary>
        private string addr;
        private string adminState;
        private string childAction;
        private string contact;
        private string contract;
        private string customer;
        private string descr;
        private string email;
        private string from;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string phone;
        private string port;
        private string replyTo;
        private string site;
        private string transport;
        /// <summary>
        /// Stays 0 unless a "uid" attribute parses as a UInt16 during LoadFromXml.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// FLD_MASK0 is 2^17 - 1, which sets bits 0 to 16: the thirteen field bits 4 to 16 and the
        /// low bits 1, 2, 4 and 8 that WriteXml tests for dn, rn, status and extra properties. A
        /// Dirty write after this call therefore emits every attribute that a Dirty write can
        /// select.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        [StringLength(255, MinimumLength = 0)]
        public string Addr {
            get { return addr; }
            // Validation runs before the dirty bit and the assignment, so a value rejected with a
            // ValidationException leaves both the field and dirtyMask0 unchanged. A null value
            // passes StringLength.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Addr" });  dirtyMask0 |= FLD_MASK0_ADDR; addr = value; }
        }

        /// <summary>
        /// Only the three listed words are accepted. A null or empty value passes
        /// RegularExpressionAttribute, so clearing the value is allowed.
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminState {
            get { return adminState; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "AdminState" });  dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; }
        }


        /// <summary>
        /// There is no setter, so this value comes only from an XML "childAction" attribute, and
        /// WriteXml writes it back only with WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        [StringLength(255, MinimumLength = 0)]
        public string Contact {
            get { return contact; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Contact" });  dirtyMask0 |= FLD_MASK0_CONTACT; contact = value; }
        }

        [StringLength(512, MinimumLength = 0)]
        public string Contract {
            get { return contract; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Contract" });  dirtyMask0 |= FLD_MASK0_CONTRACT; contract = value; }
        }

        [StringLength(512, MinimumLength = 0)]
        public string Customer {
            get { return customer; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Customer" });  dirtyMask0 |= FLD_MASK0_CUSTOMER; customer = value; }
        }

        /// <summary>
        /// Accepts 0 to 128 characters from the listed set. For example, "uplink/2 (main)" passes,
        /// but "web&lt;1&gt;" fails because '&lt;' and '&gt;' are not in the set.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Descr" });  dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }


        /// <summary>
        /// Email, From, Phone and ReplyTo have no annotation and no Validator call, so the setter
        /// accepts any string, including null, and only marks the field dirty.
        /// </summary>
        public string Email {
            get { return email; }
            set { dirtyMask0 |= FLD_MASK0_EMAIL; email = value; }
        }


        public string From {
            get { return from; }
            set { dirtyMask0 |= FLD_MASK0_FROM; from = value; }
        }


        /// <summary>
        /// LcOwn, ModTs, MonPolDn, Transport and Uid are read-only here. They change only through
        /// LoadFromXml and are serialized only with WriteXmlOption.All.
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }


        public string ModTs {
            get { return modTs; }
        }


        public string MonPolDn {
            get { return monPolDn; }
        }

        /// <summary>
        /// Allows up to 64 letters, digits, '-', '.', ':' or '_'. For example, "prof-1" passes,
        /// while "prof 1" fails because of the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get { return name; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Name" });  dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }


        public string Phone {
            get { return phone; }
            set { dirtyMask0 |= FLD_MASK0_PHONE; phone = value; }
        }

        /// <summary>
        /// Accepts a decimal 0 to 65535 with no leading zeros, or the word defaultValue. For
        /// example, "65535" matches the 6553[0-5] branch, "65536" matches no branch, and "08" fails
        /// because only a single-digit value may start with 0.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Port {
            get { return port; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Port" });  dirtyMask0 |= FLD_MASK0_PORT; port = value; }
        }


        public string ReplyTo {
            get { return replyTo; }
            set { dirtyMask0 |= FLD_MASK0_REPLYTO; replyTo = value; }
        }

        [StringLength(512, MinimumLength = 0)]
        public string Site {
            get { return site; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null) { MemberName = "Site" });  dirtyMask0 |= FLD_MASK0_SITE; site = value; }
        }


        public string Transport {
            get { return transport; }
        }


        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public static String[] AccessPrivilege = { "admin" };
        /// <summary>
        /// The 0 and 255 limits given here match the StringLength attribute on Addr. Likewise, the
        /// pattern and value lists on the other metas repeat those in the attributes, so a change
        /// to one should be made to both.
        /// </summary>
        public static readonly AciPropertyMeta AddrMeta = new AciPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ContactMeta = new AciPropertyMeta("Contact", "contact", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ContractMeta = new AciPropertyMeta("Contract", "contract", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CustomerMeta = new AciPropertyMeta("Customer", "customer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, Rn and Status have no backing field in this class. WriteXml and LoadFromXml use the
        /// dn, rn and status members of the base type for them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EmailMeta = new AciPropertyMeta("Email", "email", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PhoneMeta = new AciPropertyMeta("Phone", "phone", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Port is the only property here whose last argument is "0-65535" instead of
        /// "0-4294967295", in line with the Port pattern's numeric limit.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-65535"});

        public static readonly AciPropertyMeta ReplyToMeta = new AciPropertyMeta("ReplyTo", "replyTo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta SiteMeta = new AciPropertyMeta("Site", "site", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts an empty string or up to three of created, modified and deleted joined by
        /// commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TransportMeta = new AciPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "none", "tcp", "udp"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers all 21 property metas, including Dn, Rn and Status, with the three child class
        /// names and the "admin" privilege for this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeProf", "callhomeProf", "prof", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CallhomeSmtpServer", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { AddrMeta, AdminStateMeta, ContactMeta, ContractMeta, CustomerMeta, DescrMeta, DnMeta, EmailMeta, FromMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PhoneMeta, PortMeta, ReplyToMeta, RnMeta, SiteMeta, StatusMeta, TransportMeta, UidMeta});

        /// <summary>
        /// Field bits start at 1 &lt;&lt; 4 because bits 1, 2, 4 and 8 are already used in WriteXml
        /// for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADDR = 1 << 4;
        private const uint FLD_MASK0_ADMINSTATE = 1 << 5;
        private const uint FLD_MASK0_CONTACT = 1 << 6;
        private const uint FLD_MASK0_CONTRACT = 1 << 7;
        private const uint FLD_MASK0_CUSTOMER = 1 << 8;
        private const uint FLD_MASK0_DESCR = 1 << 9;
        private const uint FLD_MASK0_EMAIL = 1 << 10;
        private const uint FLD_MASK0_FROM = 1 << 11;
        private const uint FLD_MASK0_NAME = 1 << 12;
        private const uint FLD_MASK0_PHONE = 1 << 13;
        private const uint FLD_MASK0_PORT = 1 << 14;
        private const uint FLD_MASK0_REPLYTO = 1 << 15;
        private const uint FLD_MASK0_SITE = 1 << 16;
        /// <summary>
        /// Covers bits 0 through 16. This must be raised if a field bit beyond 1 &lt;&lt; 16 is
        /// added, or MarkDirty will not mark the new bit.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 17) - 1;
        /// <summary>
        /// Uses "callhomeProf" as the element name, the same class name given in Meta.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "callhomeProf", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADDR) != 0)
                    w.WriteAttributeString("addr", addr);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                    w.WriteAttributeString("adminState", adminState);
                // Read-only attributes are written only with WriteXmlOption.All. Writable
                // attributes are written for every option except Dirty, where each one needs its
                // own bit.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONTACT) != 0)
                    w.WriteAttributeString("contact", contact);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONTRACT) != 0)
                    w.WriteAttributeString("contract", contract);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CUSTOMER) != 0)
                    w.WriteAttributeString("customer", customer);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                    w.WriteAttributeString("descr", descr);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                    w.WriteAttributeString("dn", dn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EMAIL) != 0)
                    w.WriteAttributeString("email", email);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROM) != 0)
                    w.WriteAttributeString("from", from);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", lcOwn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", modTs);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("monPolDn", monPolDn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                    w.WriteAttributeString("name", name);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PHONE) != 0)
                    w.WriteAttributeString("phone", phone);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0)
                    w.WriteAttributeString("port", port);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REPLYTO) != 0)
                    w.WriteAttributeString("replyTo", replyTo);
                // When rn is empty but dn is set, the rn value is taken as the text after the last
                // '/' that is outside square brackets. The balancing groups track bracket depth.
                // For example, "uni/fabric/prof" gives "prof", and "uni/tn-[a/b]" gives "tn-[a/b]"
                // because the '/' inside the brackets is skipped.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SITE) != 0)
                    w.WriteAttributeString("site", site);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                    w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("transport", transport);
                // If a uid attribute was stored in xtraProperty under "Uid", for example because
                // it failed to parse, the typed value is skipped. The stored text is then written
                // once by the extra-property loop, so the attribute is not written twice.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                // Extra attributes are written with their first character lowered, reversing the
                // upper-casing done when LoadFromXml stored them.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
                    foreach(string k in xtraProperty.Keys)
                        w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                // Children are written inside this element, after all attributes, and the same
                // option is passed to them.
                childWriteXml(w, option);
            }

            w.WriteEndElement();
        }

        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving through the attributes, because afterwards the reader is
            // positioned on an attribute and IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception raised while handling one attribute is caught per attribute, so
                // loading continues with the next attribute.
                try {
                switch (r.Name) {
                    case "addr":
                        this.addr = r.Value;
                        break;
                    case "adminState":
                        this.adminState = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "contact":
                        this.contact = r.Value;
                        break;
                    case "contract":
                        this.contract = r.Value;
                        break;
                    case "customer":
                        this.customer = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "email":
                        this.email = r.Value;
                        break;
                    case "from":
                        this.from = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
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
                    case "phone":
                        this.phone = r.Value;
                        break;
                    case "port":
                        this.port = r.Value;
                        break;
                    case "replyTo":
                        this.replyTo = r.Value;
                        break;
                    case "rn":
                        // The rn value is derived from dn only if dn has already been set, so this
                        // depends on the "dn" attribute coming earlier or on dn being set before
                        // loading. The regex works as in WriteXml.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "site":
                        this.site = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "transport":
                        this.transport = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text that is not an integer from 0 to
                        // 65535, for example "70000". The catch below then stores the raw text as
                        // an extra property, and uid keeps its previous value.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Attributes not known to this class are kept under their name with the
                        // first character upper-cased, so they survive a round trip through
                        // WriteXml.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                    // Uses the indexer rather than Add, so a key that is already present is
                    // overwritten. This covers both an unparsable uid and a repeated unknown
                    // attribute that made Add throw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <callhomeProf .../> has no content or end tag, so reading on
            // would consume the nodes that follow it.
            if (isEmpty)
                return;
            // Reads child nodes until this element's end tag and skips text, comments and other
            // non-element nodes. Each nested LoadFromXml call consumes its own subtree, so the
            // next Read continues at the sibling level.
            while (r.Read())
            {
                if (r.NodeType.Equals(XmlNodeType.EndElement))
                    break;
                if (!r.NodeType.Equals(XmlNodeType.Element))
                    continue;
                // The child's type is chosen by the XML element name, and the child is added to
                // the list before it is loaded. The same handle is passed down to the child.
                var k = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(k);
                k.LoadFromXml(r , Acihandle);
            }
        }

        /// <summary>
        /// The relative name is always the fixed text "prof", the same prefix given in Meta. With
        /// no placeholders, string.Format returns the text unchanged.
        /// </summary>
        public override string MakeRn() {
            return string.Format("prof");
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state is, because nothing here
        /// builds a parent dn from fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
