/*
 * Holds one object, marked OutputOnly, whose four node-id fields make up its relative name. Its
 * other fields are unsigned numbers and strings read from XML attributes. LoadFromXml walks the
 * element's attributes, parsing numeric ones with XmlConvert and keeping strings as they are. It
 * sends unknown or unparseable attributes to xtraProperty, then builds each nested element through
 * ClassFactory and loads it recursively. WriteXml writes every attribute alphabetically and then
 * the children. MakeRn and the rn template in Meta build the same sdvpcpath name, so the two must
 * change together. Fields are assigned only in LoadFromXml here, so before a load numbers read 0
 * and strings read null.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
 
namespace Calranex.Aci {
    public class DbgSDVPCPath : ManagedObject {
        private string childAction;
        /// <summary>
        /// Counters such as this one are ulong, while the percentage, seqNo and skip fields are
        /// uint. LoadFromXml and WriteXml each call the XmlConvert overload that matches the
        /// field's type. Changing a field's type therefore means changing both methods and its meta
        /// entry.
        /// </summary>
        private ulong dropPkt;
        private uint dropPktPercentage;
        /// <summary>
        /// The node ids are kept as strings even though their metas give numeric ranges. They feed
        /// MakeRn verbatim, so no numeric formatting is applied.
        /// </summary>
        private string dstNodeId;
        private string dstNodeId2;
        private ulong excessPkt;
        private uint excessPktPercentage;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string pathType;
        private ulong rxPkt;
        private uint seqNo;
        private uint skip;
        private string srcNodeId;
        private string srcNodeId2;
        private string suspect;
        private ulong totDropPkt;
        private uint totDropPktPercentage;
        private ulong totExcessPkt;
        private uint totExcessPktPercentage;
        private ulong totRxPkt;
        private ulong totTxPkt;
        private string ts;
        private ulong txPkt;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 as is, replacing whatever bits were set
        /// before.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        public DbgSDVPCPath()
        {
        }
        /// <summary>
        /// Sets pMo as parent, then adds this object to pMo through AddManagedObject. A null pMo
        /// cannot complete this constructor, since a method is called on it.
        /// </summary>
        public DbgSDVPCPath(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only to derived types and this assembly, but WriteXml still writes it whenever
        /// the option is All.
        /// </summary>
        protected internal string ChildAction
        {
            get 
            {
                return childAction;
            }
        }
        public ulong DropPkt
        {
            get 
            {
                return dropPkt;
            }
        }
        /// <summary>
        /// Returned exactly as parsed. Nothing in this class derives it from dropPkt and rxPkt, and
        /// no upper bound such as 100 is enforced here.
        /// </summary>
        public uint DropPktPercentage
        {
            get 
            {
                return dropPktPercentage;
            }
        }
        public string DstNodeId
        {
            get 
            {
                return dstNodeId;
            }
        }
        public string DstNodeId2
        {
            get 
            {
                return dstNodeId2;
            }
        }
        public ulong ExcessPkt
        {
            get 
            {
                return excessPkt;
            }
        }
        public uint ExcessPktPercentage
        {
            get 
            {
                return excessPktPercentage;
            }
        }
        public string LcOwn
        {
            get 
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get 
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get 
            {
                return monPolDn;
            }
        }
        public string PathType
        {
            get 
            {
                return pathType;
            }
        }
        public ulong RxPkt
        {
            get 
            {
                return rxPkt;
            }
        }
        public uint SeqNo
        {
            get 
            {
                return seqNo;
            }
        }
        public uint Skip
        {
            get 
            {
                return skip;
            }
        }
        public string SrcNodeId
        {
            get 
            {
                return srcNodeId;
            }
        }
        public string SrcNodeId2
        {
            get 
            {
                return srcNodeId2;
            }
        }
        /// <summary>
        /// Kept as the raw attribute string. No conversion to bool happens here, so yes, true and
        /// the other listed values stay distinct.
        /// </summary>
        public string Suspect
        {
            get 
            {
                return suspect;
            }
        }
        public ulong TotDropPkt
        {
            get 
            {
                return totDropPkt;
            }
        }
        public uint TotDropPktPercentage
        {
            get 
            {
                return totDropPktPercentage;
            }
        }
        public ulong TotExcessPkt
        {
            get 
            {
                return totExcessPkt;
            }
        }
        public uint TotExcessPktPercentage
        {
            get 
            {
                return totExcessPktPercentage;
            }
        }
        public ulong TotRxPkt
        {
            get 
            {
                return totRxPkt;
            }
        }
        public ulong TotTxPkt
        {
            get 
            {
                return totTxPkt;
            }
        }
        /// <summary>
        /// Stored as text rather than DateTime, so it is written back byte for byte, with no
        /// time-zone or culture conversion.
        /// </summary>
        public string Ts
        {
            get 
            {
                return ts;
            }
        }
        public ulong TxPkt
        {
            get 
            {
                return txPkt;
            }
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase at run time. A
        /// null mo passes the cast as null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name matches the second string given to Meta.
            WriteXml(w, "dbgSDVPCPath", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that IsDirty reports as clean produces no output at all. A
            // dirty one still gets an element, but every attribute test below requires All, so
            // only the child output from childWriteXml fills it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the number in invariant form, so 1234567 becomes
                // 1234567 with no group separators, whatever the current culture.
                w.WriteAttributeString("dropPkt", XmlConvert.ToString(dropPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentage", XmlConvert.ToString(dropPktPercentage));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dstNodeId", dstNodeId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dstNodeId2", dstNodeId2);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPkt", XmlConvert.ToString(excessPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentage", XmlConvert.ToString(excessPktPercentage));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pathType", pathType);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn with a set dn is derived on the fly and not saved. The regex tracks
                // bracket depth and removes everything through the last slash outside brackets. So
                // ac/sdvpcpath-101-0-to-201-0 gives sdvpcpath-101-0-to-201-0, and a slash inside
                // [...] is never used as the cut point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPkt", XmlConvert.ToString(rxPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("skip", XmlConvert.ToString(skip));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("srcNodeId", srcNodeId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("srcNodeId2", srcNodeId2);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suspect", suspect);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totDropPkt", XmlConvert.ToString(totDropPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totDropPktPercentage", XmlConvert.ToString(totDropPktPercentage));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totExcessPkt", XmlConvert.ToString(totExcessPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totExcessPktPercentage", XmlConvert.ToString(totExcessPktPercentage));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totRxPkt", XmlConvert.ToString(totRxPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totTxPkt", XmlConvert.ToString(totTxPkt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPkt", XmlConvert.ToString(txPkt));
            }
            // Must stay after the last attribute, since XmlWriter refuses attributes once an
            // element's content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because, once the reader sits on an attribute
            // node, IsEmptyElement no longer reports on the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "dropPkt":
                        // XmlConvert.ToUInt64 throws FormatException on text such as 12a and
                        // OverflowException on negative input. The catch then stores the raw text,
                        // and dropPkt keeps its earlier value, 0 on a fresh object.
                        dropPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktPercentage":
                        // The uint fields overflow sooner than the ulong ones. For example,
                        // 4294967296 throws OverflowException here, so that value ends up in
                        // xtraProperty while dropPktPercentage is left unchanged.
                        dropPktPercentage = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "dstNodeId":
                        dstNodeId = r.Value;
                        break;
                    case "dstNodeId2":
                        dstNodeId2 = r.Value;
                        break;
                    case "excessPkt":
                        excessPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktPercentage":
                        excessPktPercentage = XmlConvert.ToUInt32(r.Value);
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
                    case "pathType":
                        pathType = r.Value;
                        break;
                    case "rn":
                        // Because attributes are handled in document order, an empty rn can be
                        // filled from dn only if dn was read first. If rn comes before dn, it
                        // stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "rxPkt":
                        rxPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "seqNo":
                        seqNo = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "skip":
                        skip = XmlConvert.ToUInt32(r.Value);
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
                    case "suspect":
                        suspect = r.Value;
                        break;
                    case "totDropPkt":
                        totDropPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totDropPktPercentage":
                        totDropPktPercentage = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totExcessPkt":
                        totExcessPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totExcessPktPercentage":
                        totExcessPktPercentage = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "totRxPkt":
                        totRxPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totTxPkt":
                        totTxPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ts":
                        ts = r.Value;
                        break;
                    case "txPkt":
                        txPkt = XmlConvert.ToUInt64(r.Value);
                        break;
                    default:
                        // Any attribute name not listed above goes here, under the key
                        // Utils.FirstCharUpper returns. If Add throws, the catch stores the same
                        // pair through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Both parse failures and unknown names land here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Loops one node at a time. An EndElement stops the load, and non-element nodes such
            // as whitespace are skipped. Every element is built by ClassFactory from its name,
            // appended to child, and then given the reader and handle to load itself.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Joins the four naming fields in order, for example srcNodeId 101, srcNodeId2 102,
        /// dstNodeId 201 and dstNodeId2 0 give sdvpcpath-101-102-to-201-0. string.Format prints
        /// null arguments as empty text, so an unloaded object yields sdvpcpath---to--.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("sdvpcpath-{0}-{1}-to-{2}-{3}", srcNodeId, srcNodeId2, dstNodeId, dstNodeId2);
        }
        /// <summary>
        /// With no arguments or braces, string.Format returns the literal, so the parent DN is
        /// always ac.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("ac");
        }
        /// <summary>
        /// Lists the same names as the privilege array passed to Meta, but it is a separate,
        /// non-readonly array, so edits to one do not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The four Naming metas line up with the four placeholders in MakeRn and in Meta's rn
        /// template. The listed ranges are 1-16000 for dstNodeId and srcNodeId and 0-16000 for the
        /// two second ids.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[]{ "defaultValue" }, new string[]{ "1-16000" });
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[]{ "defaultValue" }, new string[]{ "0-16000" });
        public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern describes timestamps shaped YYYY-MM-DDThh:mm:ss, with an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{ "defaultValue","never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,  new string[]{ "defaultValue","nodeToNode","nodeToVpc","vpcToNode","vpcToVpc" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[]{ "defaultValue" }, new string[]{ "1-16000" });
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[]{ "defaultValue" }, new string[]{ "0-16000" });
        /// <summary>
        /// Describes up to three of created, modified and deleted separated by commas, such as
        /// created,deleted. The pattern also accepts an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{ "defaultValue","false","no","true","yes" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no named constants, whereas
        /// ModTsMeta also allows defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Static field initializers run in text order, so Meta must remain after every property
        /// meta it lists, or those slots would be null. Its rn template must keep the same shape as
        /// MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgSDVPCPath", "dbgSDVPCPath", "sdvpcpath-{srcNodeId}-{srcNodeId2}-to-{dstNodeId}-{dstNodeId2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "DbgAcPathRx","DbgAcPathTx","DbgAcTrail","DbgDVPCPathRx","DbgDVPCPathTx","DbgSVPCPathRx","DbgSVPCPathTx","FaultCounts","FaultInst","HealthInst" }, new string[]{ "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops" }, new AciPropertyMeta[]{  DnMeta, DropPktMeta, DropPktPercentageMeta, DstNodeIdMeta, DstNodeId2Meta, ExcessPktMeta, ExcessPktPercentageMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PathTypeMeta, RnMeta, RxPktMeta, SeqNoMeta, SkipMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta, SuspectMeta, TotDropPktMeta, TotDropPktPercentageMeta, TotExcessPktMeta, TotExcessPktPercentageMeta, TotRxPktMeta, TotTxPktMeta, TsMeta, TxPktMeta });
    }
}
