/*
 * Models the per-node container under which FabricPathEp objects sit, read from and written to XML
 * the same way. LoadFromXml fills string fields from attributes and builds children through
 * ClassFactory, and WriteXml writes the attributes and then the children. Its rn is paths-
 * followed by nodeId, so node 101 gives paths-101, and a path endpoint below it has a dn ending in
 * paths-101/pathep-[eth1/5]. It has no constructor that takes nodeId, so only LoadFromXml sets it.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Keeps five attribute strings with getters only; none of them is parsed, and nodeId stays
    /// text even though its metadata gives a numeric range.
    /// </summary>
    public class FabricPathEpCont : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string nodeId;
        /// <summary>
        /// Four low bits set (value 15), written to dirtyMask0 in one assignment by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        public FabricPathEpCont() {
        }

        /// <summary>
        /// Sets the parent and then registers with it; nodeId stays null, so MakeRn gives "paths-"
        /// until LoadFromXml fills it.
        /// </summary>
        public FabricPathEpCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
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

        public string NodeId {
            get {
                return nodeId;
            }
        }

        /// <summary>
        /// Only appends to the child list; mo's parent is not set, and a repeated object is not
        /// detected.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under fabricPathEpCont, the XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricPathEpCont", option);
        }

        /// <summary>
        /// An unchanged object under WriteXmlOption.Dirty produces no output at all. Under any
        /// option other than All, the element carries no attributes, only children.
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("nodeId", nodeId);
            }
            if (WriteXmlOption.All == option) {
                // An empty rn is cut from dn, so a dn of "topology/pod-1/paths-101" writes
                // "paths-101"; a set rn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            // Child elements must come after the last attribute, since XmlWriter refuses
            // attributes once content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes, then child elements until this element's end tag; r must start on this
        /// element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, because on an attribute node IsEmptyElement is
            // false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Order counts: an empty rn is rebuilt from dn only if dn was read earlier in this
            // same loop.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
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
                        case "nodeId":
                            nodeId = r.Value;
                            break;
                        case "rn":
                            // If dn is still empty here, an empty rn stays empty; if dn has no
                            // slash outside brackets, rn becomes all of dn.
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unmatched attribute names go into xtraProperty under the key from
                        // Utils.FirstCharUpper.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // When the switch throws, for example on Add, the indexer stores the value so
                    // the attribute is not lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag to stop the loop below, so reading on would run into
            // the parent's nodes.
            if (empty) return;
            while (r.Read()) {
                // Ends at this element's own end tag, since each child reads through its own
                // before returning; non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Children are created from the element name and listed before loading, so a
                // failed load leaves a partly filled child in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// No brackets here: nodeId "101" gives "paths-101", and a null nodeId gives "paths-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("paths-{0}", nodeId);
        }

        /// <summary>
        /// Always the literal "None"; string.Format without arguments returns the format unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = 
            { "admin", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U, 256U, null,
            new string[] { }, new string[] { "0-4294967295", }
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
        /// nodeId is the Naming property and the only one with a narrower range, 1-16000, instead
        /// of 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
            "NodeId", 
            "nodeId",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null, null, null,
            new string[] { "defaultValue", }, new string[] { "1-16000", }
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
        /// Accepts up to three of created, modified and deleted, comma-joined; status is the only
        /// ReadWrite property in this class.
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
        /// The rn format paths-{nodeId} matches MakeRn. The child names include FabricPathEp, which
        /// is how path endpoints end up under a container.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricPathEpCont", 
            "fabricPathEpCont", 
            "paths-{nodeId}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] { "SelbeRiaxtPathEpCont", "FabricPathEp", "FaultCounts", "HealthInst" }, 
            new string[] { "admin", }, 
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NodeIdMeta, RnMeta, StatusMeta }
        );
    }
}
