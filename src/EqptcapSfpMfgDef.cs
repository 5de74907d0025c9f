/*
 * Two managed-object classes keep their attributes as private strings and move them between XML
 * and memory. LoadFromXml copies element attributes into fields and puts unknown ones into
 * xtraProperty. It then walks the element's content and builds one child per nested element
 * through ClassFactory. WriteXml writes the same fields back as attributes, then writes the
 * children through childWriteXml before closing the element. The static meta fields describe each
 * attribute and are gathered into one AciMoMeta per class. No setters exist, so within these
 * classes only LoadFromXml assigns the private fields.
 */
namespace Calranex.Aci {
    /// <summary>
    /// The object's relative name comes from partNumber, giving the form mfg-{partNumber} in both
    /// MakeRn and Meta. Besides its own thirteen private fields, it reads and writes the inherited
    /// dn, rn and status.
    /// </summary>
    public class EqptcapSfpMfgDef : ManagedObject {
        private string childAction;
        private string connector;
        private string descr;
        private string intVendorId;
        private string lcOwn;
        private string magicKey;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string partNumber;
        private string pnPattern;
        private string xcvr;
        /// <summary>
        /// MarkDirty copies this whole constant into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public EqptcapSfpMfgDef() {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded on this object first, then this object
        /// is registered with the parent. The parameterless constructor does neither, so such an
        /// object starts unattached.
        /// </summary>
        public EqptcapSfpMfgDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // A plain assignment, so any bits dirtyMask0 held before are replaced rather than
            // combined.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readable outside the assembly only by derived classes. WriteXml still emits childAction
        /// as an attribute, though Meta's property list has no entry for it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Connector {
            get {
                return connector;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string IntVendorId {
            get {
                return intVendorId;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string MagicKey {
            get {
                return magicKey;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        public string PartNumber {
            get {
                return partNumber;
            }
        }

        public string PnPattern {
            get {
                return pnPattern;
            }
        }

        public string Xcvr {
            get {
                return xcvr;
            }
        }

        /// <summary>
        /// Only appends to the child list. Unlike the parent-taking constructor, it does not record
        /// this object as the child's parent. The cast throws if the object is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name that Meta also carries as its second argument.
            WriteXml(w, "eqptcapSfpMfgDef", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty produces nothing at all: no element and
            // none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Every attribute below is written only under All. Under any other option, a written
            // object is a bare element that holds only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("connector", connector);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intVendorId", intVendorId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("magicKey", magicKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("partNumber", partNumber);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pnPattern", pnPattern);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern matches from
                // the start up to the last slash that is not inside square brackets: an opening
                // bracket pushes the d group, a closing one pops it, and the conditional fails
                // while d still has a capture. Replacing that prefix with nothing leaves the last
                // segment. For example, a/b/mfg-[x/y] becomes mfg-[x/y]. A dn with no such slash
                // does not match, so it is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("xcvr", xcvr);
            }
            
            // Children are written inside this element, before it closes. They get the same
            // option, so each child applies its own Dirty test.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Taken before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool c = r.IsEmptyElement;
            // The handle may be null. The same value is passed on to every child load below.
            SetHandle(Acihandle);
            
            // Each attribute value is stored as given. Nothing here checks it against the patterns
            // or value lists in the meta fields.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "connector":
                            connector = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "intVendorId":
                            intVendorId = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "magicKey":
                            magicKey = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "partNumber":
                            partNumber = r.Value;
                            break;
                        case "pnPattern":
                            pnPattern = r.Value;
                            break;
                        case "rn":
                            // Depends on dn having been read already. If the rn attribute comes
                            // before dn, dn is still unset and an empty rn stays empty. An
                            // attribute order of dn then rn gives the derived last segment.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "xcvr":
                            xcvr = r.Value;
                            break;
                        // Unknown attributes are kept in xtraProperty under the name with its
                        // first letter raised, so "fooBar" is stored as "FooBar".
                        default:
                            // Unknown attributes are kept in xtraProperty under the name with its
                            // first letter raised, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception inside the switch is swallowed. The attribute is then stored
                    // in xtraProperty by indexer, so loading goes on with the next attribute, even
                    // for a known name whose handling threw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no content and no end tag. Reading further would consume nodes
            // that belong to the parent or to siblings.
            if (c) return;
            
            // Read first leaves the attributes and moves to the next node inside this element.
            while(r.Read()) {
                // Each child's LoadFromXml consumes its own subtree up to its end tag, as this
                // method does, so the first EndElement seen here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                
                // The child type is chosen by element name. The child is appended before it loads,
                // so the list keeps document order even if its load is cut short.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Uses partNumber as the only naming value. A part number ABC-1 gives mfg-ABC-1, and a
            // null partNumber gives just mfg-.
            return string.Format("mfg-{0}", (object)partNumber);
        }

        public string MakePDn() {
            // The format string has no placeholders and no arguments are passed, so the result is
            // always the text None.
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Lists the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// The string array holds the accepted connector values. Read-only access means the object
        /// only reports this attribute.
        /// </summary>
        public static readonly AciPropertyMeta ConnectorMeta = new AciPropertyMeta("Connector", "connector", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"bnc-tnc", "copper-pigtail", "defaultValue", "fc-coax", "fc1-copper", "fc2-copper", "fiber-jack", "hssdc-2", "lc", "mpo", "mt-rj", "mu", "optical-pigtail", "rj45", "sc", "sg", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Of the value arrays in this class, only this one has a range other than 0-4294967295,
        /// namely 0-64.
        /// </summary>
        public static readonly AciPropertyMeta IntVendorIdMeta = new AciPropertyMeta("IntVendorId", "intVendorId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified"}, new string[]{"0-64"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts digit runs separated by optional commas, such as 12,34, and also the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta MagicKeyMeta = new AciPropertyMeta("MagicKey", "magicKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]+,?)*", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern asks for a year, month, day and T, hour, minute and second, then optional
        /// milliseconds and an optional plus-sign offset. The listed values also allow never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// This is the class's only entry with Naming access, which matches partNumber being the
        /// placeholder in Meta's name template and the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta PartNumberMeta = new AciPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PnPatternMeta = new AciPropertyMeta("PnPattern", "pnPattern", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// created,modified. An empty value also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta XcvrMeta = new AciPropertyMeta("Xcvr", "xcvr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "dwdm-sfp", "gbic", "qsfp", "sfp", "solder", "unspecified", "x2", "xbi", "xenpak", "xff", "xfp", "xfp-e", "xpak"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class together: class name, element name, the mfg-{partNumber} template and the
        /// output-only access type. It lists fifteen property metas: the thirteen backed here minus
        /// ChildAction, plus Dn, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapSfpMfgDef", "eqptcapSfpMfgDef", "mfg-{partNumber}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultDelegate"}, new string[]{"admin"}, new AciPropertyMeta[]{ConnectorMeta, DescrMeta, DnMeta, IntVendorIdMeta, LcOwnMeta, MagicKeyMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PartNumberMeta, PnPatternMeta, RnMeta, StatusMeta, XcvrMeta});
    }
    /// <summary>
    /// Meta names this object with the fixed template sys, which has no property placeholder. The
    /// class defines no MakeRn of its own.
    /// </summary>
    public class EqptcapSystem : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Copied whole into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public EqptcapSystem() {
        }

        /// <summary>
        /// Records the parent first, then registers this object with it, as in EqptcapSfpMfgDef.
        /// </summary>
        public EqptcapSystem(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Replaces any earlier bits in dirtyMask0 instead of adding to them.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Written to XML by WriteXml but, as in the other class, not listed in Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        /// <summary>
        /// Appends without setting this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the same element name as Meta's second argument.
            WriteXml(w, "eqptcapSystem", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An object that is not dirty is skipped entirely under Dirty, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // As in EqptcapSfpMfgDef, attributes appear only under All. Other options yield an
            // element with children only.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
                // Same derivation as EqptcapSfpMfgDef: when rn is empty, the text after the last
                // slash outside brackets in dn is used.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            
            // The same option flows to each child's WriteXml.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element, before moving to attributes
            // changes what IsEmptyElement reports.
            bool c = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Values are copied as read, with no check against the meta patterns.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Only falls back to dn if the dn attribute came earlier in the
                            // element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unmatched names go to xtraProperty under a key whose first letter is
                        // upper case.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in the switch lands here, and the value is stored by indexer
                    // so the loop carries on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has nothing more to read. Going on would consume nodes outside it.
            if (c) return;
            
            while(r.Read()) {
                // Children consume their own subtrees, so this end tag belongs to this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                
                // The factory picks the type from the element name, and the child joins the list
                // before its attributes and content load.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // No placeholders and no arguments, so the result is always the text None.
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// The same single privilege that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern and never value as in EqptcapSfpMfgDef.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, or an
        /// empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Lists nine property metas with no Naming entry, matching the fixed sys template. The
        /// class-name list holds five entries, where EqptcapSfpMfgDef has only FaultDelegate.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapSystem", "eqptcapSystem", "sys", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"ActrlcapRule", "FaultDelegate", "L1capRule", "L2capRule", "L3capRule"}, new string[]{"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
    }
}
