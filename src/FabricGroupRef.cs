/*
 * Maps a read-only fabric object, named by a node id and an lsNodeId, to and from its XML
 * attribute form. LoadFromXml fills the private fields from attributes and builds child objects
 * recursively through ClassFactory. WriteXml writes the fields back out, and MakeRn rebuilds the
 * relative name from the two naming fields. No property here has a setter, so these fields change
 * only in LoadFromXml. A Dirty write of a dirty object emits a bare element holding only its
 * children.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    public class FabricGroupRef : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string lsNodeDn;
        private string lsNodeId;
        private string modTs;
        private string nodeDn;
        private uint nodeId;
        /// <summary>
        /// Covers bits 0-3 (1, 2, 4, 8), the low bits that FabricHIfPol tests for dn, rn, status
        /// and extra properties; no attribute in this class checks any bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public FabricGroupRef() {
        }

        /// <summary>
        /// Links both ways: records pMo as parent, then adds this object to pMo's children. A null
        /// pMo throws by the AddManagedObject call at the latest.
        /// </summary>
        public FabricGroupRef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask with 15 rather than OR-ing bits in.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string LsNodeDn {
            get { return lsNodeDn; }
        }

        public string LsNodeId {
            get { return lsNodeId; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string NodeDn {
            get { return nodeDn; }
        }

        public uint NodeId {
            get { return nodeId; }
        }

        /// <summary>
        /// The child list holds AciBase, so mo is cast before it is added; unlike the parent-taking
        /// constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricGroupRef", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children; a dirty one writes
        /// only the start tag, the children and the end tag, because every attribute below needs
        /// the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lsNodeDn", lsNodeDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lsNodeId", lsNodeId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nodeDn", nodeDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
            // When rn is empty but dn is set, rn is taken from dn: the balancing-group pattern
            // matches the longest prefix ending in a '/' outside square brackets, and removing it
            // leaves the last segment. For example, "a/b/phys-[eth1/1]" gives "phys-[eth1/1]",
            // because the '/' inside the brackets is skipped.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    // The rn case below falls back to dn only if dn came earlier in the attribute
                    // order; if rn comes first, an empty rn stays empty.
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "lsNodeDn":
                        lsNodeDn = r.Value;
                        break;
                    case "lsNodeId":
                        lsNodeId = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "nodeDn":
                        nodeDn = r.Value;
                        break;
                    case "nodeId":
                        // A value that is not a valid UInt32 throws, for example "abc" or
                        // "4294967296". The catch then keeps the raw text as an extra property,
                        // and nodeId keeps its previous value.
                        nodeId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept by name. If the same object is loaded again,
                        // Add throws for a key already present, and the catch overwrites that
                        // entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Any failure in the switch ends up here, so the attribute's raw text is
                    // stored instead of being lost, and the loop goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag; reading on would consume the
            // parent's following nodes.
            if (isEmpty)
                return;

            // Each child element is created by its tag name, added before loading, then loaded
            // recursively. A non-empty child consumes up to its own end tag, so the first
            // EndElement this loop meets is this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element) {
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // Uses both naming fields in template order; nodeId 101 and lsNodeId "7" give
            // "grpref-101-7".
            return string.Format("grpref-{0}-{1}", nodeId.ToString(), lsNodeId);
        }

        public string MakePDn() {
            // Has no placeholders, so it always returns the literal "None".
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LsNodeDnMeta = new AciPropertyMeta("LsNodeDn", "lsNodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LsNodeIdMeta = new AciPropertyMeta("LsNodeId", "lsNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NodeDnMeta = new AciPropertyMeta("NodeDn", "nodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// NodeId and LsNodeId are the two Naming properties, the same two values that MakeRn and
        /// the rn template below use.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "grpref-{nodeId}-{lsNodeId}" matches the format built in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricGroupRef", "fabricGroupRef", "grpref-{nodeId}-{lsNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricRtToGrpRef" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, LsNodeDnMeta, LsNodeIdMeta, ModTsMeta, NodeDnMeta, NodeIdMeta, RnMeta, StatusMeta });
    }
}
