/*
 * Holds one record of admit and drop counters, node identifiers, collection timestamps and a path
 * reference, and converts it to and from an XML element named dbgDVPCPathRx. Within this class,
 * fields are set only by LoadFromXml, which copies attributes into fields and builds child objects
 * through ClassFactory; the public properties only read them back. WriteXml writes the same
 * attribute names back, plus dn, rn and status, then each child in list order. MakeRn rebuilds the
 * relative name from the three naming fields. The static meta objects describe each property's
 * type, access, allowed values and ranges.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// The members dn, rn, status, child, xtraProperty and dirtyMask0 used below are not declared
    /// here and come from the base class chain.
    /// </summary>
    public class DbgDVPCPathRx : ManagedObject {
        /// <summary>
        /// The counters are stored as ulong and parsed with XmlConvert.ToUInt64, which accepts the
        /// full ulong range, while the matching meta entries list their range as 0-4294967295.
        /// </summary>
        private ulong admitB;
        private ulong admitP;
        private ulong admitTotB;
        private ulong admitTotP;
        private string childAction;
        private ulong dropB;
        private ulong dropP;
        private ulong dropTotB;
        private ulong dropTotP;
        private string dstNodeId;
        private string dstNodeId2;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string modTs;
        private string pathDn;
        private string pathType;
        /// <summary>
        /// This is the only uint field, so it is parsed with ToUInt32 and formatted through a uint
        /// cast; a value above 4294967295 fails to parse and ends up in xtraProperty.
        /// </summary>
        private uint seqNo;
        private string srcNodeId;
        private string srcNodeId2;
        /// <summary>
        /// 0xF has the low four bits set; MarkDirty assigns this mask to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFU;

        public DbgDVPCPathRx() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object registers itself with
        /// the parent. A null pMo throws at the AddManagedObject call.
        /// </summary>
        public DbgDVPCPathRx(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /*
         In case of object is modified, the dirtyMask need to be set.
         */
        public override void MarkDirty() {
            // This is an assignment, not an OR, so after the call dirtyMask0 is exactly 0xF: the
            // low four bits are set and any higher bits are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        public ulong AdmitB {
            get {
                return admitB;
            }
        }

        public ulong AdmitP {
            get {
                return admitP;
            }
        }

        public ulong AdmitTotB {
            get {
                return admitTotB;
            }
        }

        public ulong AdmitTotP {
            get {
                return admitTotP;
            }
        }

        /// <summary>
        /// This is the only accessor not declared public; it is visible only to derived types and
        /// to the same assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ulong DropB {
            get {
                return dropB;
            }
        }

        public ulong DropP {
            get {
                return dropP;
            }
        }

        public ulong DropTotB {
            get {
                return dropTotB;
            }
        }

        public ulong DropTotP {
            get {
                return dropTotP;
            }
        }

        public string DstNodeId {
            get {
                return dstNodeId;
            }
        }

        public string DstNodeId2 {
            get {
                return dstNodeId2;
            }
        }

        public string FirstCollTs {
            get {
                return firstCollTs;
            }
        }

        public string LastCollTs {
            get {
                return lastCollTs;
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

        public string PathDn {
            get {
                return pathDn;
            }
        }

        public string PathType {
            get {
                return pathType;
            }
        }

        public uint SeqNo {
            get {
                return seqNo;
            }
        }

        public string SrcNodeId {
            get {
                return srcNodeId;
            }
        }

        public string SrcNodeId2 {
            get {
                return srcNodeId2;
            }
        }

        /// <summary>
        /// Add a child AciBase object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
            // constructor, this records no parent link on mo.
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the default element name, so callers that pass no name get dbgDVPCPathRx.
            this.WriteXml(w, "dbgDVPCPathRx", option);
        }

        /// <summary>
        /// Output the content of an object in xml format.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its start tag
            // or its children, so dirty children under a clean parent are left out too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All. A dirty object written with the Dirty option, or
            // with any other option value, therefore yields a bare element that holds only its
            // children.
            if (option == WriteXmlOption.All) {
                // XmlConvert formats the number without culture-specific grouping, so it
                // round-trips through the ToUInt64 call in LoadFromXml.
                w.WriteAttributeString("admitB", System.Xml.XmlConvert.ToString((ulong) admitB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitP", System.Xml.XmlConvert.ToString((ulong) admitP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotB", System.Xml.XmlConvert.ToString((ulong) admitTotB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotP", System.Xml.XmlConvert.ToString((ulong) admitTotP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropB", System.Xml.XmlConvert.ToString((ulong) dropB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString((ulong) dropP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotB", System.Xml.XmlConvert.ToString((ulong) dropTotB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotP", System.Xml.XmlConvert.ToString((ulong) dropTotP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId", dstNodeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId2", dstNodeId2);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("firstCollTs", firstCollTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollTs", lastCollTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathDn", pathDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathType", pathType);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is taken from dn. The pattern tracks bracket
                // depth and, matching greedily, deletes everything up to and including the last
                // slash that lies outside square brackets. For example, pod-1/node-101/x-[a/b]
                // becomes x-[a/b]. If dn has no such slash, it is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString((uint) seqNo));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId", srcNodeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId2", srcNodeId2);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children go inside this element, after all attributes and before the end tag, and
            // receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now, while the reader is still on the element:
            // MoveToNextAttribute moves it onto attribute nodes, where the flag no longer reflects
            // the element.
            bool aciIsEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is read and is passed unchanged to every
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "admitB":
                            // XmlConvert throws on text that is not a number or is out of ulong
                            // range. The catch below then keeps the raw string, and the field
                            // keeps its earlier value.
                            admitB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitP":
                            admitP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotB":
                            admitTotB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotP":
                            admitTotP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropB":
                            dropB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropP":
                            dropP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotB":
                            dropTotB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotP":
                            dropTotP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dstNodeId":
                            dstNodeId = r.Value;
                            break;
                        case "dstNodeId2":
                            dstNodeId2 = r.Value;
                            break;
                        case "firstCollTs":
                            firstCollTs = r.Value;
                            break;
                        case "lastCollTs":
                            lastCollTs = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "pathDn":
                            pathDn = r.Value;
                            break;
                        case "pathType":
                            pathType = r.Value;
                            break;
                        case "rn":
                            // The result depends on attribute order. An empty rn is derived from
                            // dn only if dn was read earlier in this loop; if dn comes later, rn
                            // stays empty. The derivation is the same one WriteXml uses.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "seqNo":
                            seqNo = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "srcNodeId":
                            srcNodeId = r.Value;
                            break;
                        case "srcNodeId2":
                            srcNodeId2 = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept as extra properties, keyed by the name
                            // after Utils.FirstCharUpper. If Add throws because the key already
                            // exists, the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Any failure inside the switch is recorded rather than rethrown, so one bad
                    // attribute does not stop the rest of the element from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // An empty element has no content and no end tag to consume. Reading further here
            // would walk into the parent's or a sibling's nodes.
            if (aciIsEmptyElement) {
                return;
            }
            // The first end tag seen at this level closes this element. This holds only because
            // each child's LoadFromXml consumes its own subtree, up to its own end tag, before
            // returning.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                // The child's type is chosen by its element name. The cast throws
                // InvalidCastException if the factory returns something that is not an AciBase.
                AciBase aciChildObject = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so if its load throws, the
                // list still holds it partly filled.
                this.child.Add(aciChildObject);
                // The reader is positioned on the child's start tag, which that child's own load
                // expects, as this method does on entry.
                aciChildObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds the name from source node, destination node and second destination node. For
            // example, 101, 102 and 103 give dvpcpathRx-101-to-102-103. Null fields format as
            // empty text, which gives dvpcpathRx--to--. srcNodeId2 is not part of the name.
            return string.Format("dvpcpathRx-{0}-to-{1}-{2}", srcNodeId, dstNodeId, dstNodeId2);
        }

        public string MakePDn() {
            // Returns the literal text None whatever the object's state.
            return string.Format("None");
        }

          /// <summary>
          /// These are the same five privilege names passed to Meta below, but in a separate array
          /// that, unlike the meta fields, is not readonly.
          /// </summary>
          public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
          /// <summary>
          /// The counter metas share one shape: ReadWrite, no length limits, no pattern, no
          /// enumerated values, range 0-4294967295.
          /// </summary>
          public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          /// <summary>
          /// dn and rn are ReadOnly with length bounds 0 and 256. When rn is empty, it is derived
          /// from dn as shown in WriteXml and LoadFromXml.
          /// </summary>
          public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          /// <summary>
          /// This is one of the three Naming properties, matching the placeholders in Meta's name
          /// template and the fields MakeRn uses. The primary node IDs are given the range 1-16000.
          /// </summary>
          public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
          public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"});
          /// <summary>
          /// The pattern accepts four-digit year, month, day, T, hours, minutes and seconds, with
          /// optional three-digit fractional seconds and an optional +hh:mm offset. It has no
          /// anchors, so it can also match part of a longer text.
          /// </summary>
          public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
          /// <summary>
          /// Besides timestamps, the accepted values listed for modTs are defaultValue and never.
          /// </summary>
          public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
          /// <summary>
          /// pathType takes defaultValue or one of four endpoint pairings: node or vpc to node or
          /// vpc.
          /// </summary>
          public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
          public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
          /// <summary>
          /// Unlike srcNodeId and the two destination IDs, this one is ReadWrite rather than
          /// Naming, which agrees with its absence from MakeRn.
          /// </summary>
          public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"});
          /// <summary>
          /// status takes up to three comma-separated words from created, modified and deleted, for
          /// example created,modified.
          /// </summary>
          public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
          /// <summary>
          /// The name template here matches the format string in MakeRn. The access type is
          /// OutputOnly, the privilege list matches AccessPrivilege, and the property list covers
          /// every field plus dn, rn and status, but not childAction.
          /// </summary>
          public static readonly AciMoMeta Meta = new AciMoMeta("DbgDVPCPathRx", "dbgDVPCPathRx", "dvpcpathRx-{srcNodeId}-to-{dstNodeId}-{dstNodeId2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DbgAcTrailRx"}, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[] {AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta});
    }
}
