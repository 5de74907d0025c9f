/*
 * Models one fabric path endpoint as an in-memory object that is read from XML and written back to
 * it. LoadFromXml fills the private string fields from the element's attributes, puts any unknown
 * attribute into xtraProperty, and builds nested children through ClassFactory. WriteXml writes
 * the same attributes and then the children, so a loaded object can be written back under the same
 * element name. The relative name is pathep-[name], in both MakeRn and Meta's format. The static
 * metadata fields describe each attribute, and nothing here parses or checks the string values.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Holds attribute values as raw strings behind getters only; in this class they are set only
    /// by LoadFromXml, except name, which the two-argument constructor can also set.
    /// </summary>
    public class FabricPathEp : ManagedObject {
        private string childAction;
        private string lagT;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string pathT;
        /// <summary>
        /// Mask with the four low bits set (value 15). MarkDirty assigns it to dirtyMask0 as a
        /// whole value, so it replaces any bits already there rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// Leaves every field null and attaches to no parent; LoadFromXml fills an object created
        /// this way.
        /// </summary>
        public FabricPathEp() {
        }

        /// <summary>
        /// Records pMo as the parent first and then registers this object with it; a null pMo fails
        /// at the AddManagedObject call at the latest.
        /// </summary>
        public FabricPathEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same as the one-argument constructor, but also sets the name that MakeRn embeds, so the
        /// name "eth1/5" gives the rn "pathep-[eth1/5]". The name is assigned only after the object
        /// is registered with pMo.
        /// </summary>
        public FabricPathEp(ManagedObject pMo, string name) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.name = name;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses, unlike the other getters.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LagT {
            get {
                return lagT;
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

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string PathT {
            get {
                return pathT;
            }
        }

        /// <summary>
        /// Appends mo to the child list that childWriteXml later writes. Unlike the constructors,
        /// it does not set mo's parent and does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name fabricPathEp, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricPathEp", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, an unchanged object writes nothing, children included.
        /// Attributes are written only when option is All; for any other option the element opens
        /// with no attributes and holds only what childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((WriteXmlOption.Dirty == option) && (false == IsDirty())) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lagT", lagT);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("pathT", pathT);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, rn is derived by stripping everything up to the
                // last slash of dn outside brackets, so "topology/pod-1/paths-101/pathep-[eth1/5]"
                // writes "pathep-[eth1/5]"; a slash inside the brackets is kept.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            // Children must follow all attributes, because an XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this object's start element. It reads the attributes, then, unless
        /// the element is empty, the child elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for rn: an empty rn can be
            // rebuilt from dn only if the dn attribute came before it.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lagT":
                            lagT = r.Value;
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
                        case "pathT":
                            pathT = r.Value;
                            break;
                        case "rn":
                            // A non-empty rn is kept as given. An empty one is cut from dn as in
                            // WriteXml; if dn has no slash outside brackets, the regex finds no
                            // match and rn becomes the whole dn.
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Any attribute not named above is kept in xtraProperty under the key that
                        // Utils.FirstCharUpper returns for its name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If Add or any other step in the switch throws, the value is stored through
                    // the indexer instead, so the attribute is still recorded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty) return;
            while (r.Read()) {
                // The first end element seen here is this element's own, because each class in
                // these files reads through its own end tag before returning. Text and other
                // non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so if its load throws, it stays
                // in the list partly filled.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The brackets keep a name with slashes, such as "eth1/5", as one rn segment; a null name
        /// gives "pathep-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("pathep-[{0}]", name);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// One privilege, admin, the same one Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = 
            { "admin", };

        /// <summary>
        /// Declares dn read-only with the bounds 0 and 256. Every property in this class uses the
        /// range 0-4294967295, the full unsigned 32-bit span.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U, 256U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// Lists four named strings for lagT: defaultValue, link, node and not-aggregated.
        /// </summary>
        public static readonly AciPropertyMeta LagTMeta = new AciPropertyMeta(
            "LagT", 
            "lagT",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue", "link", "node", "not-aggregated", }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", 
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, a two-digit day up to 31, a 24-hour
        /// hh:mm:ss time, an optional three-digit fraction and an optional +hh:mm offset; the
        /// strings defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", 
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U, 256U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// Name is this class's only Naming property, with the bounds 1 and 512, and MakeRn places
        /// it in the brackets.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", 
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            1U, 512U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta PathTMeta = new AciPropertyMeta(
            "PathT", 
            "pathT",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue", "eobc", "extchfp", "extchhp", "fab", "leaf", "mgmt", "unknown", }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U, 256U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as "created,modified"; status is the only ReadWrite property here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// The rn format pathep-{[Name]} matches MakeRn, and the class is marked OutputOnly. The
        /// first name array lists eighteen class names, FaultCounts and HealthInst among them, and
        /// the property list has no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricPathEp", 
            "fabricPathEp", 
            "pathep-{[Name]}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] { "FabricRtCEpToPathEp", "FabricRtCIfPathAtt", "FabricRtDestPathEp", "FabricRtOosPath", "FabricRtPathAtt", "FabricRtPathDefL2OutAtt", "FabricRtPathDefL3OutAtt", "FabricRtPathL2OutAtt", "FabricRtPathL3OutAtt", "FabricRtSrcToPathEp", "FabricRtStCEpDefToNode", "FabricRtStCEpDefToPathEp", "FabricRtStCEpToPathEp", "FaultCounts", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst", }, 
            new string[] { "admin", }, 
            new AciPropertyMeta[] { DnMeta, LagTMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PathTMeta, RnMeta, StatusMeta }
        );
    }
}
