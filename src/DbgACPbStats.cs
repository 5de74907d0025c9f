using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Represents an ACI MO of class:DbgACPbStats
    /// Local statistics of an ISIS protocol client attached to node.
    /// </summary>
    public class DbgACPbStats : ManagedObject
    {
        /// <summary>
        /// Internal field used for tracking state of child objects while parsing.
        /// </summary>
        private string childAction;

        /// <summary>
        /// LcOwn Property
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// Local node ID.
        /// </summary>
        private string localNodeId;

        /// <summary>
        /// ModTs Property
        /// </summary>
        private string modTs;

        /// <summary>
        /// Remote node ID.
        /// </summary>
        private string remoteNodeId;

        /// <summary>
        /// Received data packet drop at adjacent level. reason - Address Mismatch
        /// </summary>
        private uint rxAP;

        /// <summary>
        /// Received data packet drop at domain (system) level. reason - netid mismatch.
        /// </summary>
        private uint rxDP;

        /// <summary>
        /// Sequence number.
        /// </summary>
        private uint seqNo;

        /// <summary>
        /// Total cummulative data packet dropped, reason - Address Mismatch
        /// </summary>
        private uint totRxAP;

        /// <summary>
        /// Total cummulative data packet dropped at domain (system) level. reason - netid mismatch.
        /// </summary>
        private uint totRxDP;

        /// <summary>
        /// Total cummulative data packet dropped at adjacent level. reason - High Cost, Lower than minimum frequency
        /// </summary>
        private uint totTxAP;

        /// <summary>
        /// Total cummulative data packet dropped at domain(system) level. reason - Adjacency down.
        /// </summary>
        private uint totTxDP;

        /// <summary>
        /// Statistics collection timestamp.
        /// </summary>
        private string ts;

        /// <summary>
        /// Transmitted Hello Packet drops at adjacent level. reason - High Cost, Lower than minimum frequency.
        /// </summary>
        private uint txAP;

        /// <summary>
        /// Transmitted Hello Packet drops at domain(system) level. reason - Adjacency down.
        /// </summary>
        private uint txDP;

        /// <summary>
        /// FLD_MASK0 is 0xf, the low four bits of the first dirty mask word. MarkDirty sets exactly
        /// this value.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfU;

        /// <summary>
        /// Access Privileges
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops","tenant-connectivity-mgmt","tenant-connectivity-util" };

        /// <summary>
        /// MO Meta class for :DbgACPbStats
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"});

        /// <summary>
        /// The 1-16000 range is metadata only. Loading stores the raw string without checking it.
        /// </summary>
        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});

        /// <summary>
        /// The same timestamp pattern is used for Ts. ModTs may also hold the listed value "never",
        /// which this pattern does not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Like LocalNodeId, this is a naming property. Its range is not checked when loading.
        /// </summary>
        public static readonly AciPropertyMeta RemoteNodeIdMeta = new AciPropertyMeta("RemoteNodeId", "remoteNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// All counters are 32-bit unsigned and span the full uint range, 0 to 4294967295. They are
        /// parsed with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly AciPropertyMeta RxAPMeta = new AciPropertyMeta("RxAP", "rxAP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RxDPMeta = new AciPropertyMeta("RxDP", "rxDP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only read-write property. Its pattern allows up to three comma-separated
        /// entries from created, modified and deleted, and also an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TotRxAPMeta = new AciPropertyMeta("TotRxAP", "totRxAP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TotRxDPMeta = new AciPropertyMeta("TotRxDP", "totRxDP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TotTxAPMeta = new AciPropertyMeta("TotTxAP", "totTxAP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TotTxDPMeta = new AciPropertyMeta("TotTxDP", "totTxDP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TxAPMeta = new AciPropertyMeta("TxAP", "txAP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TxDPMeta = new AciPropertyMeta("TxDP", "txDP", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The relative name is built only from the two naming properties, LocalNodeId and
        /// RemoteNodeId. The class is output-only, so the controller produces these objects and
        /// they are only read here. The privileges listed match AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgACPbStats", "dbgACPbStats", "nstats-nd-{localNodeId}-pNd-{remoteNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops","tenant-connectivity-mgmt","tenant-connectivity-util" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RemoteNodeIdMeta, RnMeta, RxAPMeta, RxDPMeta, SeqNoMeta, StatusMeta, TotRxAPMeta, TotRxDPMeta, TotTxAPMeta, TotTxDPMeta, TsMeta, TxAPMeta, TxDPMeta });

        /// <summary>
        /// Constructor 
        /// </summary>
        public DbgACPbStats()
        {
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public DbgACPbStats(ManagedObject pMo)
        {
            // The parent link is set first, and then this object registers itself with the parent.
            // pMo must not be null, or the call below throws.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // The mask is overwritten rather than OR-ed, so any other bits in dirtyMask0 are
            // cleared.
            this.dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// This is set only from the "childAction" attribute while loading. No public setter
        /// exists.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Returns LcOwn
        /// Possible values are "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Returns LocalNodeId
        /// Allowed range: "1-16000", Default value: "defaultValue", Local node ID.
        /// </summary>
        public string LocalNodeId
        {
            get
            {
                return this.localNodeId;
            }
        }

        /// <summary>
        /// Returns ModTs
        /// Allowed range: "0-4294967295", Allowed pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", Default value: "defaultValue", 
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Returns RemoteNodeId
        /// Allowed range: "1-16000", Default value: "defaultValue", Remote node ID.
        /// </summary>
        public string RemoteNodeId
        {
            get
            {
                return this.remoteNodeId;
            }
        }

        /// <summary>
        /// Returns RxAP
        /// Allowed range: "0-4294967295", Default value: "", Received data packet drop at adjacent level. reason - Address Mismatch
        /// </summary>
        public uint RxAP
        {
            get
            {
                return this.rxAP;
            }
        }

        /// <summary>
        /// Returns RxDP
        /// Allowed range: "0-4294967295", Default value: "", Received data packet drop at domain (system) level. reason - netid mismatch.
        /// </summary>
        public uint RxDP
        {
            get
            {
                return this.rxDP;
            }
        }

        /// <summary>
        /// Returns SeqNo
        /// Allowed range: "0-4294967295", Default value: "", Sequence number.
        /// </summary>
        public uint SeqNo
        {
            get
            {
                return this.seqNo;
            }
        }

        /// <summary>
        /// Returns TotRxAP
        /// Allowed range: "0-4294967295", Default value: "", Total cummulative data packet dropped, reason - Address Mismatch
        /// </summary>
        public uint TotRxAP
        {
            get
            {
                return this.totRxAP;
            }
        }

        /// <summary>
        /// Returns TotRxDP
        /// Allowed range: "0-4294967295", Default value: "", Total cummulative data packet dropped at domain (system) level. reason - netid mismatch.
        /// </summary>
        public uint TotRxDP
        {
            get
            {
                return this.totRxDP;
            }
        }

        /// <summary>
        /// Returns TotTxAP
        /// Allowed range: "0-4294967295", Default value: "", Total cummulative data packet dropped at adjacent level. reason - High Cost, Lower than minimum frequency
        /// </summary>
        public uint TotTxAP
        {
            get
            {
                return this.totTxAP;
            }
        }

        /// <summary>
        /// Returns TotTxDP
        /// Allowed range: "0-4294967295", Default value: "", Total cummulative data packet dropped at domain(system) level. reason - Adjacency down.
        /// </summary>
        public uint TotTxDP
        {
            get
            {
                return this.totTxDP;
            }
        }

        /// <summary>
        /// Returns Ts
        /// Allowed range: "0-4294967295", Allowed pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", Default value: "", Statistics collection timestamp.
        /// </summary>
        public string Ts
        {
            get
            {
                return this.ts;
            }
        }

        /// <summary>
        /// Returns TxAP
        /// Allowed range: "0-4294967295", Default value: "", Transmitted Hello Packet drops at adjacent level. reason - High Cost, Lower than minimum frequency.
        /// </summary>
        public uint TxAP
        {
            get
            {
                return this.txAP;
            }
        }

        /// <summary>
        /// Returns TxDP
        /// Allowed range: "0-4294967295", Default value: "", Transmitted Hello Packet drops at domain(system) level. reason - Adjacency down.
        /// </summary>
        public uint TxDP
        {
            get
            {
                return this.txDP;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to AciBase. Passing a ManagedObject that is not an AciBase
            // throws InvalidCastException.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgACPbStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Every attribute below is gated on WriteXmlOption.All. With Dirty, a dirty object
            // therefore writes only the bare element and whatever childWriteXml emits for its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("localNodeId", this.localNodeId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("remoteNodeId", this.remoteNodeId);
            // This uses the same rule as on load. A missing rn is derived from the last path
            // segment of dn, so the written element still carries its relative name. When both are
            // empty, the empty rn is written as is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // XmlConvert writes the counters as invariant-culture integers, so the output parses
            // back the same way on any locale.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxAP", XmlConvert.ToString(this.rxAP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxDP", XmlConvert.ToString(this.rxDP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totRxAP", XmlConvert.ToString(this.totRxAP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totRxDP", XmlConvert.ToString(this.totRxDP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totTxAP", XmlConvert.ToString(this.totTxAP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totTxDP", XmlConvert.ToString(this.totTxDP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txAP", XmlConvert.ToString(this.txAP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txDP", XmlConvert.ToString(this.txDP));
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before moving onto the attributes. Once the reader
            // sits on an attribute node it reports false, so a self-closing element would then be
            // treated as having children.
            var isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing. The same handle is passed down to every child
            // loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // childAction and ts are stored as raw text. No pattern check is
                            // applied to them here.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = (string)r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = (string)r.Value;
                            break;
                        case "localNodeId":
                            this.localNodeId = (string)r.Value;
                            break;
                        case "modTs":
                            this.modTs = (string)r.Value;
                            break;
                        case "remoteNodeId":
                            this.remoteNodeId = (string)r.Value;
                            break;
                        case "rn":
                            // This fallback only works if "dn" appeared earlier in the same
                            // element, because attributes are read in document order. For example,
                            // dn "topology/pod-1/nstats-nd-101-pNd-102" with an empty rn gives rn
                            // "nstats-nd-101-pNd-102". If rn comes first, the empty value is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxAP":
                            this.rxAP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rxDP":
                            this.rxDP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "seqNo":
                            this.seqNo = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = (string)r.Value;
                            break;
                        case "totRxAP":
                            this.totRxAP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totRxDP":
                            this.totRxDP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totTxAP":
                            this.totTxAP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totTxDP":
                            this.totTxDP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        case "txAP":
                            this.txAP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        case "txDP":
                            this.txDP = (uint)XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped. Their names are
                            // stored with the first character upper-cased, for example "foo"
                            // becomes "Foo".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A counter that fails to parse is not stored in its field.
                    // XmlConvert.ToUInt32 throws for values like "-1", "abc" or "4294967296", and
                    // the raw text lands in xtraProperty under the capitalised attribute name. The
                    // field keeps its previous value, which is 0 on a new object.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;

            // Child elements are read until this element's end tag. Each nested element is handed
            // to a freshly created object, which consumes its own subtree. Text, comments and
            // whitespace nodes are skipped.
            while (r.Read())
            {
                // The first end tag reached at this level is this element's own. Nested end tags
                // are consumed by the children's LoadFromXml calls.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone picks the class for the child. The child is added to the
                // list before it is loaded, so it stays in the list even if its own parsing
                // throws.
                AciBase c = ClassFactory.CreateObject(r.Name);
                this.child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns URI path for the class. Rn may not be set properly.
        /// </summary>
        public override string MakeRn()
        {
            // The result follows the "nstats-nd-{localNodeId}-pNd-{remoteNodeId}" naming pattern
            // in Meta. For example, nodes 101 and 102 give "nstats-nd-101-pNd-102". If either id
            // is unset, its slot is empty, as in "nstats-nd--pNd-102".
            return string.Format("nstats-nd-{0}-pNd-{1}", this.localNodeId, this.remoteNodeId);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
    }

}
