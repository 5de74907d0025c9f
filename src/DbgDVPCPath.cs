/*
 * Holds the read-only state of one path object: its source and destination node names, its current
 * and accumulated ("Tot") received, transmitted, dropped and excess packet counts with their
 * percentages, and its bookkeeping fields. The static AciPropertyMeta fields and the AciMoMeta at
 * Meta describe each XML attribute and the class's naming template. Instance fields are filled
 * only by LoadFromXml, which reads the element's attributes from an XmlReader and then builds
 * child objects recursively through ClassFactory. WriteXml does the reverse, writing every field
 * as an attribute and then the children. MakeRn rebuilds the name from the three naming fields,
 * and when rn is missing the XML methods derive it from dn.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Web;
using Calranex.Aci;


namespace Calranex.Aci
{
    /// <summary>
    /// DvPC Health Object
    /// </summary>
    public class DbgDVPCPath : ManagedObject
    {

        /// <summary>
        /// Public, static and not readonly, so any caller can replace or edit it; it holds the same
        /// five privileges passed to Meta below, but as a separate array, so changing one leaves
        /// the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" };

        /// <summary>
        /// One descriptor per serialized attribute, pairing the property name with its XML name and
        /// CLR type. Only DstNodeId, DstNodeId2 and SrcNodeId are marked Naming, which matches the
        /// three placeholders in the rn template at Meta. PathType and Status are ReadWrite, and
        /// every other descriptor is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16000" });
        public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional "+hh:mm"
        /// offset. Nothing in this class checks modTs against it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16000" });
        /// <summary>
        /// Accepts up to two comma-terminated tokens from created, modified and deleted, then at
        /// most one more, so "created,modified" and the empty string both fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTs, but its value list is empty, so "never" is not offered
        /// here.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template must stay in step with MakeRn, which builds the same
        /// "dvpcpath-{srcNodeId}-to-{dstNodeId}-{dstNodeId2}" text from the properties. The
        /// property array lists the descriptors alphabetically, which is also the order in which
        /// WriteXml writes its attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgDVPCPath", "dbgDVPCPath", "dvpcpath-{srcNodeId}-to-{dstNodeId}-{dstNodeId2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgAcPathRx", "DbgAcPathTx", "DbgAcTrail", "DbgDVPCPathRx", "DbgDVPCPathTx", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" }, new AciPropertyMeta[] { DnMeta, DropPktMeta, DropPktPercentageMeta, DstNodeIdMeta, DstNodeId2Meta, ExcessPktMeta, ExcessPktPercentageMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PathTypeMeta, RnMeta, RxPktMeta, SeqNoMeta, SkipMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta, SuspectMeta, TotDropPktMeta, TotDropPktPercentageMeta, TotExcessPktMeta, TotExcessPktPercentageMeta, TotRxPktMeta, TotTxPktMeta, TsMeta, TxPktMeta });

        /// <summary>
        /// Backing fields for the getters below. Strings stay null and numbers stay 0 until
        /// LoadFromXml meets the matching attribute. Counts are ulong and percentages uint,
        /// matching the XmlConvert calls used to parse and write them.
        /// </summary>
        private string childAction;
        private ulong dropPkt;
        private uint dropPktPercentage;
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
		 
        private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Because &lt;&lt; binds tighter than |, this is 1|2|4|8, which is 15: the lowest four
		/// bits set.
		/// </summary>
		private const UInt32 FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3 ;

        /// <summary>
        /// Leaves every field at its default, with no parent link and no children.
        /// </summary>
        public DbgDVPCPath()
        {
        }

        public DbgDVPCPath(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself with pMo, so it is already
            // in place when pMo receives the object.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns the mask instead of OR-ing it in, so any other bits previously set in
            // dirtyMask0 are cleared and exactly bits 0 to 3 remain.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction - For internal use only.
        /// </summary>
        protected internal string ChildAction
        {
            // Only LoadFromXml assigns childAction, and WriteXml echoes it back as the first
            // attribute.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Dropped Packet
        /// </summary>
        public ulong DropPkt
        {
            // None of the getters has a setter, so values change only when LoadFromXml parses the
            // matching attribute. A count whose attribute is missing stays 0.
            get
            {
                return this.dropPkt;
            }
        }

        /// <summary>
        /// Dropped Packet Percentage
        /// </summary>
        public uint DropPktPercentage
        {
            // Stored as parsed. Nothing in this class computes the percentage from DropPkt and
            // TxPkt, so the two can disagree if the XML does.
            get
            {
                return this.dropPktPercentage;
            }
        }

        /// <summary>
        /// Destination Next Hop - The name of a local leaf switch vpc pair.
        /// </summary>
        public string DstNodeId
        {
            // Part of the name: MakeRn puts this value between "-to-" and DstNodeId2.
            get
            {
                return this.dstNodeId;
            }
        }

        /// <summary>
        /// Destination Next Hop - The name of a remote leaf switch vpc pair.
        /// </summary>
        public string DstNodeId2
        {
            // Last segment of the name from MakeRn. If it is null, the name ends with a trailing
            // hyphen.
            get
            {
                return this.dstNodeId2;
            }
        }

        /// <summary>
        /// Excess Packet
        /// </summary>
        public ulong ExcessPkt
        {
            get
            {
                return this.excessPkt;
            }
        }

        /// <summary>
        /// Excess Packet Percentage
        /// </summary>
        public uint ExcessPktPercentage
        {
            get
            {
                return this.excessPktPercentage;
            }
        }

        /// <summary>
        /// Owner
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Mod time
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Monitoring Policy
        /// </summary>
        public string MonPolDn
        {
            // Kept as raw text. Nothing here parses or resolves it as a distinguished name.
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// PC Path types
        /// </summary>
        public string PathType
        {
            // The meta lists defaultValue, nodeToNode, nodeToVpc, vpcToNode and vpcToVpc, but
            // LoadFromXml keeps whatever string the XML supplies without checking it against that
            // list.
            get
            {
                return this.pathType;
            }
        }

        /// <summary>
        /// Received Packet
        /// </summary>
        public ulong RxPkt
        {
            get
            {
                return this.rxPkt;
            }
        }

        /// <summary>
        /// Sequence number
        /// </summary>
        public uint SeqNo
        {
            // Parsed with XmlConvert.ToUInt32, so a value above 4294967295 throws during loading
            // and ends up in the extra properties instead of here.
            get
            {
                return this.seqNo;
            }
        }

        /// <summary>
        /// Small value from test packet
        /// </summary>
        public uint Skip
        {
            get
            {
                return this.skip;
            }
        }

        /// <summary>
        /// Source Hop - The name of a  first leaf switch vpc pair.
        /// </summary>
        public string SrcNodeId
        {
            // First placeholder in MakeRn's name, right after "dvpcpath-".
            get
            {
                return this.srcNodeId;
            }
        }

        /// <summary>
        /// Source Hop - The name of a  second leaf switch vpc pair.
        /// </summary>
        public string SrcNodeId2
        {
            // Unlike SrcNodeId, this value is not used by MakeRn, so it does not affect the name.
            get
            {
                return this.srcNodeId2;
            }
        }

        /// <summary>
        /// Operational status of path suspected
        /// </summary>
        public string Suspect
        {
            // Kept as the raw string. "true" and "yes" from the meta's value list are not mapped
            // to a bool, so callers must compare the text.
            get
            {
                return this.suspect;
            }
        }

        /// <summary>
        /// Accumulated Dropped Packet
        /// </summary>
        public ulong TotDropPkt
        {
            // The "Tot" counts are read from their own attributes, and nothing here adds the
            // current counts to them.
            get
            {
                return this.totDropPkt;
            }
        }

        /// <summary>
        /// Accumulated Dropped Packet Percentage
        /// </summary>
        public uint TotDropPktPercentage
        {
            get
            {
                return this.totDropPktPercentage;
            }
        }

        /// <summary>
        /// Accumulated Excess Packet
        /// </summary>
        public ulong TotExcessPkt
        {
            get
            {
                return this.totExcessPkt;
            }
        }

        /// <summary>
        /// Accumulated Excess Packet Percentage
        /// </summary>
        public uint TotExcessPktPercentage
        {
            get
            {
                return this.totExcessPktPercentage;
            }
        }

        /// <summary>
        /// Accumulated Received Packet
        /// </summary>
        public ulong TotRxPkt
        {
            get
            {
                return this.totRxPkt;
            }
        }

        /// <summary>
        /// Accumulated Transmitted Packet
        /// </summary>
        public ulong TotTxPkt
        {
            get
            {
                return this.totTxPkt;
            }
        }

        /// <summary>
        /// Time of the last heartbeat received from the acknowledging node
        /// </summary>
        public string Ts
        {
            // Kept as a string. The timestamp pattern in TsMeta is not applied on load.
            get
            {
                return this.ts;
            }
        }

        /// <summary>
        /// Transmitted Packet
        /// </summary>
        public ulong TxPkt
        {
            get
            {
                return this.txPkt;
            }
        }

        /// <summary>
        /// Appends to the child collection only. Unlike the constructor that takes a parent, it
        /// does not link mo back to this object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #region Xml output methods

        /// <summary>
        /// Uses the element name "dbgDVPCPath", the same as the class name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgDVPCPath", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option. A dirty object written with Dirty
            // therefore produces a bare element holding only its children, and the same holds for
            // any other option.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPkt", XmlConvert.ToString(this.dropPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentage", XmlConvert.ToString(this.dropPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dstNodeId", this.dstNodeId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
            if (option == WriteXmlOption.All) w.WriteAttributeString("excessPkt", XmlConvert.ToString(this.excessPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentage", XmlConvert.ToString(this.excessPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pathType", this.pathType);
            // When rn is empty but dn is set, the regex removes everything up to the last "/" that
            // is outside square brackets; the balancing group d tracks the bracket depth. For
            // "a/b-[c/d]/e-1" this gives "e-1", and for "a/b-[c/d]" it gives "b-[c/d]". If there
            // is no such slash, dn is used unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxPkt", XmlConvert.ToString(this.rxPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
            if (option == WriteXmlOption.All) w.WriteAttributeString("skip", XmlConvert.ToString(this.skip));
            if (option == WriteXmlOption.All) w.WriteAttributeString("srcNodeId", this.srcNodeId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("suspect", this.suspect);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totDropPkt", XmlConvert.ToString(this.totDropPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totDropPktPercentage", XmlConvert.ToString(this.totDropPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totExcessPkt", XmlConvert.ToString(this.totExcessPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totExcessPktPercentage", XmlConvert.ToString(this.totExcessPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totRxPkt", XmlConvert.ToString(this.totRxPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totTxPkt", XmlConvert.ToString(this.totTxPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txPkt", XmlConvert.ToString(this.txPkt));
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer reports on the element.
            bool empty = r.IsEmptyElement;
            // The handle is set before parsing and is passed unchanged to every child loaded
            // below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try {
                  // Attribute names are matched case-sensitively. Later duplicates of a known
                  // attribute overwrite earlier ones.
                  switch (r.Name)
                  {
                    case "childAction":
                        this.childAction = r.Value;
                    break;
                    case "dn":
                        this.dn = r.Value;
                    break;
                    case "dropPkt":
                        this.dropPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "dropPktPercentage":
                        this.dropPktPercentage = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "dstNodeId":
                        this.dstNodeId = r.Value;
                    break;
                    case "dstNodeId2":
                        this.dstNodeId2 = r.Value;
                    break;
                    case "excessPkt":
                        this.excessPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "excessPktPercentage":
                        this.excessPktPercentage = XmlConvert.ToUInt32(r.Value);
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
                    case "pathType":
                        this.pathType = r.Value;
                    break;
                    case "rn":
                        // An empty rn is derived from dn by the same bracket-aware regex as in
                        // WriteXml. This only works if the dn attribute came earlier in the
                        // element; otherwise rn stays empty. An rn attribute that is absent is
                        // never derived here.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                    break;
                    case "rxPkt":
                        this.rxPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "seqNo":
                        this.seqNo = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "skip":
                        this.skip = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "srcNodeId":
                        this.srcNodeId = r.Value;
                    break;
                    case "srcNodeId2":
                        this.srcNodeId2 = r.Value;
                    break;
                    case "status":
                        this.status = r.Value;
                    break;
                    case "suspect":
                        this.suspect = r.Value;
                    break;
                    case "totDropPkt":
                        this.totDropPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "totDropPktPercentage":
                        this.totDropPktPercentage = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "totExcessPkt":
                        this.totExcessPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "totExcessPktPercentage":
                        this.totExcessPktPercentage = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "totRxPkt":
                        this.totRxPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "totTxPkt":
                        this.totTxPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "ts":
                        this.ts = r.Value;
                    break;
                    case "txPkt":
                        this.txPkt = XmlConvert.ToUInt64(r.Value);
                    break;
                    default:
                        // Unknown attributes are kept under their name with the first character
                        // passed through Utils.FirstCharUpper, so nothing in the input is lost.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                  }
                } catch
                {
                	// Reached when a conversion or the Add above throws. For example, "skip" set
                	// to "abc" or "4294967296" makes XmlConvert.ToUInt32 throw, so the raw text is
                	// stored under "Skip" by indexer assignment, and the skip field keeps its
                	// earlier value.
                	this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if (empty)
                return;
            while(r.Read())
            {
                // This end tag belongs to this element. Each nested child returns at its own end
                // tag, or right away if it is empty, so the loop never stops early on a child's
                // end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's type is chosen by its element name. It is added to the collection
                // before it loads, and it reads its own attributes and descendants from the same
                // reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

		#endregion //Xml Output methods 
 

        public override string MakeRn()
        {
            // Null parts become empty text in the interpolation. SrcNodeId "101", DstNodeId "102"
            // and DstNodeId2 "103" give "dvpcpath-101-to-102-103". If DstNodeId2 is null, the
            // result is "dvpcpath-101-to-102-".
            return $"dvpcpath-{SrcNodeId}-to-{DstNodeId}-{DstNodeId2}";
        }

        public string MakePDn()
        {
            // Returns the fixed text "ac" whatever the object's fields hold.
            return $"ac";
        }
    }
}
