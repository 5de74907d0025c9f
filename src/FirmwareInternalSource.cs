/*
 * Holds the attributes of one managed object whose relative name is built from its name, writes
 * them as an XML element and rebuilds them from one. Writable properties validate the incoming
 * value against their data annotation attribute, then set a bit in the inherited dirtyMask0 so
 * that WriteXml in Dirty mode emits only the attributes that changed; MarkDirty sets every bit at
 * once. LoadFromXml assigns fields directly without touching the mask, keeps unknown or unparsable
 * attributes in xtraProperty, and loads nested elements recursively through ClassFactory. The
 * static meta block describes each property and the isrc-{name} naming pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// The fields mirror XML attributes one to one; those without a setter (childAction, lcOwn,
    /// modTs, monPolDn, uid) are filled only by LoadFromXml.
    /// </summary>
    public class FirmwareInternalSource : ManagedObject {

        #region  Fields

        private string authPass;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string loadCatalogIfExistsAndNewer;
        private string modTs;
        private string monPolDn;
        private string name;
        private string password;
        /// <summary>
        /// A uint, so LoadFromXml parses it with XmlConvert.ToUInt32 and a value that fails to
        /// parse goes to xtraProperty instead of this field.
        /// </summary>
        private uint pollingInterval;
        private string proto;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or a non-number ends up in
        /// xtraProperty under "Uid" rather than here.
        /// </summary>
        private ushort uid;
        private string url;
        private string user;

        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested by WriteXml for dn, rn, status and the extra properties,
        /// so this class's own flags start at 16 and double for each writable property.
        /// </summary>
        private const uint FLD_MASK0_AUTHPASS = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_PASSWORD = 256u;
        private const uint FLD_MASK0_POLLINGINTERVAL = 512u;
        private const uint FLD_MASK0_PROTO = 1024u;
        private const uint FLD_MASK0_URL = 2048u;
        private const uint FLD_MASK0_USER = 4096u;
        /// <summary>
        /// 8191 is 0x1FFF, the thirteen low bits: the four lower ones tested for dn, rn, status and
        /// extras, plus the nine flags above (16 + 32 + ... + 4096 = 8176, and 8176 + 15 = 8191).
        /// </summary>
        private const uint FLD_MASK0 = 8191u;

        #endregion Fields

        #region Constructors

        // Constructor to be used for managed objects directly under root.
        public FirmwareInternalSource() {
        }

        // Constructor to be used for managed objects under children.
        public FirmwareInternalSource(ManagedObject pMo) {
            // The parent link is set first and this object is then appended to the parent's
            // children, so the tree is consistent in both directions once construction ends.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion  Constructors 

        #region MarkDirty

        /// <summary>
        /// Overwrites rather than ORs, so all thirteen bits are set; a Dirty write still omits
        /// childAction, lcOwn, modTs, monPolDn and uid because those are written only with
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion MarkDirty

        #region Access Mode

        /// <summary>
        /// Label: authPass
        /// Description: f(x)
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|key|password)$")]
        public string AuthPass {
            get {
                return authPass;
            }
            set {
                // ValidateProperty throws a ValidationException when the value fails the attribute
                // above, and that happens before the mask and field change, so a rejected value
                // leaves both untouched; RegularExpressionAttribute treats null and empty strings
                // as valid.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AuthPass" });
                dirtyMask0 |= FLD_MASK0_AUTHPASS;
                authPass = value;
            }
        }

        /// <summary>
        /// Read-only here; its value only arrives through LoadFromXml and is written back only with
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Label: Description
        /// Description: Description
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// No setter and no dirty flag, so WriteXml emits lcOwn only with WriteXmlOption.All.
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// Label: Load Catalog If Exists And Newer
        /// Description: Load Catalog If Exists And Newer
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string LoadCatalogIfExistsAndNewer {
            get {
                return loadCatalogIfExistsAndNewer;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "LoadCatalogIfExistsAndNewer" });
                dirtyMask0 |= FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER;
                loadCatalogIfExistsAndNewer = value;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// Label: Name
        /// Description: Name
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // This value also feeds MakeRn, giving an rn such as isrc-src1 for the name src1.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Label: password
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        public string Password {
            get {
                return password;
            }
            // No validation attribute is applied, so any string, null included, is accepted and
            // only the dirty bit 256 is set.
            set {
                dirtyMask0 |= FLD_MASK0_PASSWORD;
                password = value;
            }
        }

        /// <summary>
        /// Label: Polling Interval
        /// Description: Polling Interval
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        public uint PollingInterval {
            get {
                return pollingInterval;
            }
            // Any uint is accepted; the full range 0 to 4294967295 fits the field with no check.
            set {
                dirtyMask0 |= FLD_MASK0_POLLINGINTERVAL;
                pollingInterval = value;
            }
        }

        /// <summary>
        /// Label: Protocol
        /// Description: f(x)
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|http|local|scp|usbkey)$")]
        public string Proto {
            get {
                return proto;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Proto" });
                dirtyMask0 |= FLD_MASK0_PROTO;
                proto = value;
            }
        }

        /// <summary>
        /// Read-only; assigned only when LoadFromXml parses the uid attribute.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Label: url
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 0)]
        public string Url {
            get {
                return url;
            }
            set {
                // StringLength caps the value at 512 characters; a longer one throws here before
                // the field is replaced, while null passes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Url" });
                dirtyMask0 |= FLD_MASK0_URL;
                url = value;
            }
        }

        /// <summary>
        /// Label: user
        /// A getter/setter may be invoked to indicate the value being accessed.
        /// The setter may also be used to set the property to the specified value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[a-zA-Z][a-zA-Z0-9_.-]{1,31}$")]
        public string User {
            get {
                return user;
            }
            set {
                // The pattern needs a letter followed by 1 to 31 more characters, so a one-letter
                // user such as "a" is rejected, while "ab" passes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "User" });
                dirtyMask0 |= FLD_MASK0_USER;
                user = value;
            }
        }

        #endregion Access Mode

        #region General Methods

        /// <summary>
        /// Adds given ManagedObject to list of Children
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to the child list; unlike the parenting constructor it does not set the
            // added object's parent.
            child.Add(mo);
        }

        #endregion General Methods

        #region Serialization/Deserialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name firmwareInternalSource; the other overload lets a caller
            // choose a different element name.
            WriteXml(w, "firmwareInternalSource", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object whose IsDirty is false writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // The pattern repeated for each writable attribute: any option other than Dirty always
            // writes it, while Dirty writes it only when its bit was set by the setter or by
            // MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTHPASS) != 0) {
                w.WriteAttributeString("authPass", authPass);
            }
            // Read-only attributes are written only for WriteXmlOption.All, so they never go out
            // in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 1 stands for dn, which has no setter in this class, so it is set here only by
            // MarkDirty or by inherited code.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER) != 0) {
                w.WriteAttributeString("loadCatalogIfExistsAndNewer", loadCatalogIfExistsAndNewer);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PASSWORD) != 0) {
                w.WriteAttributeString("password", password);
            }
            // When loading pollingInterval failed, the raw text sits in xtraProperty under
            // PollingInterval; skipping the typed value here keeps the attribute from being
            // written twice, and the loop over extras writes the raw text instead.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLLINGINTERVAL) != 0) && !xtraProperty.ContainsKey("PollingInterval")) {
                w.WriteAttributeString("pollingInterval", XmlConvert.ToString(pollingInterval));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROTO) != 0) {
                w.WriteAttributeString("proto", proto);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // With no rn but a dn, the regex strips everything up to the last '/' that is
                // outside square brackets, so "uni/fabric/fwrepop/isrc-src1" gives "isrc-src1" and
                // "uni/tn-a/[x/y]" gives "[x/y]"; the balancing group d counts open brackets, and
                // the conditional fails the match when they are unbalanced.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            // Same guard as for pollingInterval: an unparsed uid kept in xtraProperty is written
            // by the extras loop rather than as the default 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_URL) != 0) {
                w.WriteAttributeString("url", url);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USER) != 0) {
                w.WriteAttributeString("user", user);
            }
            // Each extra key was stored with its first letter raised, so lowering it again
            // restores the attribute name that was read; all extras share the single dirty bit 8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys){
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Child elements are written after every attribute because XmlWriter cannot add
            // attributes to an element once content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// For Deserializing Data into Object
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled independently; an exception from any case, such as a
            // failed number parse, is caught and the raw value is kept in xtraProperty, so one bad
            // attribute does not stop the rest from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "authPass":
                            authPass = r.Value;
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

                        case "loadCatalogIfExistsAndNewer":
                            loadCatalogIfExistsAndNewer = r.Value;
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

                        case "password":
                            password = r.Value;
                        break;

                        case "pollingInterval":
                            // XmlConvert.ToUInt32 throws on text like "-1" or "abc", which sends
                            // the value to the catch below under the key PollingInterval.
                            pollingInterval = XmlConvert.ToUInt32(r.Value);
                        break;

                        case "proto":
                            proto = r.Value;
                        break;

                        case "rn":
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element; if rn comes first, dn is still unset and an empty rn
                            // stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                        case "status":
                            status = r.Value;
                        break;

                        case "uid":
                            // Any value above 65535 overflows ushort and throws, so it is kept raw
                            // under Uid instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                        break;

                        case "url":
                            url = r.Value;
                        break;

                        case "user":
                            user = r.Value;
                        break;

                        default:
                            // Unknown attribute names are stored with a capitalized first letter.
                            // WriteXml lowers that letter again, so they come back under their
                            // original name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                }
                catch {
                    // The indexer assigns rather than adds, so the value is stored whether or not
                    // the key was added before, and WriteXml's guards then skip the typed
                    // attribute for PollingInterval or Uid.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the enclosing element.
            if (isEmptyElement) {
                return;
            }
            // Stops at this element's end tag; text, whitespace and comments are skipped, and only
            // element nodes become children.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The XML element name selects the concrete class, so a nested element of any
                // registered type can be loaded here.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The child reads its own subtree, end tag included, which is why the next Read
                // here lands after that child and the EndElement check only ever matches this
                // element's end.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds the relative name from the naming property, so a name of src1 gives
            // isrc-src1, and a null name gives just isrc-.
            return string.Format("isrc-{0}", name);
        }
        public string MakePDn() {
            // Returns a fixed parent dn with no placeholders, so every object of this class is
            // placed under uni/fabric/fwrepop.
            return string.Format("uni/fabric/fwrepop");
        }
        #endregion Serialization/Deserialization
    #region META_Class

        /// <summary>
        /// Public and not readonly, so the array can be replaced at run time, unlike the meta
        /// fields below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta AuthPassMeta = new AciPropertyMeta("AuthPass", "authPass", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","key","password"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LoadCatalogIfExistsAndNewerMeta = new AciPropertyMeta("LoadCatalogIfExistsAndNewer", "loadCatalogIfExistsAndNewer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property with AccessType.Naming; its pattern matches the one on the Name setter
        /// and supplies the {name} part of the rn pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PasswordMeta = new AciPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PollingIntervalMeta = new AciPropertyMeta("PollingInterval", "pollingInterval", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","http","local","scp","usbkey"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UrlMeta = new AciPropertyMeta("Url", "url", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UserMeta = new AciPropertyMeta("User", "user", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z][a-zA-Z0-9_.-]{1,31}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class name, element name, rn pattern isrc-{name}, the allowed child class
        /// names, the admin privilege and all sixteen property metas into one description, listed
        /// in the same attribute order that WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareInternalSource", "firmwareInternalSource", "isrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","FirmwareDownload","FirmwareRtIsrc","HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[]{AuthPassMeta, DescrMeta, DnMeta, LcOwnMeta, LoadCatalogIfExistsAndNewerMeta, ModTsMeta, MonPolDnMeta, NameMeta, PasswordMeta, PollingIntervalMeta, ProtoMeta, RnMeta, StatusMeta, UidMeta, UrlMeta, UserMeta});
    #endregion META_Class
    }
}
