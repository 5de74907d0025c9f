/*
 * Holds a read-only set of packet counters, percentages, node identifiers and timestamps as a
 * managed object that can be read from and written to XML. LoadFromXml fills the private fields
 * from a reader's attributes and builds any child elements through ClassFactory by element name.
 * WriteXml writes those fields back as attributes and then recurses into the children. The static
 * metadata lists each property's XML name, type, access kind and allowed values. MakeRn builds the
 * object's relative name from the source and destination node IDs, following the pattern given to
 * Meta.
 */
using System.Xml;

namespace Calranex.Aci
{
    public class DbgACPbPathStats : ManagedObject
    {
        #region IT
        /// <summary>
        /// Backing fields for the read-only properties below. In this class only LoadFromXml
        /// assigns them, so a new instance keeps null strings and zero numbers until attributes are
        /// loaded. The field type decides which parser reads each value: ulong counters go through
        /// ToUInt64, while uint percentages, seqNo and skip go through ToUInt32.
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
        /// This constant is used in one place: MarkDirty assigns it to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a detached instance with no parent and every field at its default until
        /// LoadFromXml runs.
        /// </summary>
        public DbgACPbPathStats()
        { }

        /// <summary>
        /// Links both ways. It first records pMo as this object's parent and then registers this
        /// object with pMo, so the parent can reach it as soon as construction ends.
        /// </summary>
        public DbgACPbPathStats(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Assigns the mask outright rather than OR-ing bits into it, so any earlier dirtyMask0
        /// value is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, yet childAction is still read
        /// from and written to XML like the public fields.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ulong DropPkt { get { return this.dropPkt; } }
        public uint DropPktPercentage { get { return this.dropPktPercentage; } }
        public string DstNodeId { get { return this.dstNodeId; } }
        public string DstNodeId2 { get { return this.dstNodeId2; } }
        public ulong ExcessPkt { get { return this.excessPkt; } }
        public uint ExcessPktPercentage { get { return this.excessPktPercentage; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string PathType { get { return this.pathType; } }
        public ulong RxPkt { get { return this.rxPkt; } }
        public uint SeqNo { get { return this.seqNo; } }
        public uint Skip { get { return this.skip; } }
        public string SrcNodeId { get { return this.srcNodeId; } }
        public string SrcNodeId2 { get { return this.srcNodeId2; } }
        public string Suspect { get { return this.suspect; } }
        public ulong TotDropPkt { get { return this.totDropPkt; } }
        public uint TotDropPktPercentage { get { return this.totDropPktPercentage; } }
        public ulong TotExcessPkt { get { return this.totExcessPkt; } }
        public uint TotExcessPktPercentage { get { return this.totExcessPktPercentage; } }
        public ulong TotRxPkt { get { return this.totRxPkt; } }
        public ulong TotTxPkt { get { return this.totTxPkt; } }
        public string Ts { get { return this.ts; } }
        public ulong TxPkt { get { return this.txPkt; } }

        /// <summary>
        /// Holds the same seven role names that are passed separately to Meta. Because it is a
        /// distinct array, changing its elements does not change Meta's list.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase, and in that
        /// case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #region meta
        /// <summary>
        /// Each entry pairs a .NET property name with its XML attribute name, type and access kind,
        /// and its last two arrays hold named values and range strings. Dn and Rn are the only
        /// entries that pass 0 and 256 in the two positions after the access kind. Dn, Rn and
        /// Status have no field in this class and are served by the inherited dn, rn and status.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// This is one of two Naming entries, along with SrcNodeIdMeta. Their values fill the
        /// placeholders in Meta's rn pattern and in MakeRn. Their ranges start at 1, while the ...2
        /// variants start at 0.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null
            , new string[] {"defaultValue"}, new string[] { "1-16000"});

        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {"defaultValue"}, new string[] { "0-16000"});

        public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern describes year-month-dayThour:minute:second, with an optional dot and
        /// three-digit fraction and an optional offset. Only a plus sign is allowed before the
        /// offset. Apart from the pattern, "never" is also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});

        /// <summary>
        /// Along with StatusMeta, this is the only ReadWrite entry; every other property is
        /// ReadOnly or Naming. Its named values are the four node/vpc pairings plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null
            , new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null
            , new string[] {"defaultValue"}, new string[] { "1-16000"});

        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {"defaultValue"}, new string[] { "0-16000"});

        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted joined by commas, for
        /// example "created,modified". Each slot is matched on its own, so a word may repeat.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            , new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Although its named values look boolean, the property is kept as a string, and
        /// LoadFromXml stores whatever text arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no named values.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
            , new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Gives the XML element name, the rn pattern with the two Naming properties as
        /// placeholders, OutputOnly access, the privilege list and all 26 property entries in
        /// alphabetical order. It must stay below every property meta, because static fields
        /// initialize in textual order; if it moved above them, the array would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgACPbPathStats", "dbgACPbPathStats", "pstats-s-{srcNodeId}-d-{dstNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { DnMeta, DropPktMeta, DropPktPercentageMeta, DstNodeIdMeta, DstNodeId2Meta, ExcessPktMeta, ExcessPktPercentageMeta, LcOwnMeta, ModTsMeta, PathTypeMeta, RnMeta, RxPktMeta, SeqNoMeta, SkipMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta, SuspectMeta, TotDropPktMeta, TotDropPktPercentageMeta, TotExcessPktMeta, TotExcessPktPercentageMeta, TotRxPktMeta, TotTxPktMeta, TsMeta, TxPktMeta });
        #endregion

        #region Write
        /// <summary>
        /// Delegates using "dbgACPbPathStats", the same element name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dbgACPbPathStats", option);
        }

        /// <summary>
        /// Writes one element named localName, with attributes first and then children, and passes
        /// the same option down to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty() reports clean writes nothing, not even an
            // empty element, and its children are skipped with it.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                    return;

            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under any other option that gets past
            // the check above, the element is written bare but still contains its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            // XmlConvert produces culture-invariant digits, which match the XmlConvert parsers
            // used in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPkt", System.Xml.XmlConvert.ToString(this.dropPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentage", System.Xml.XmlConvert.ToString(this.dropPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dstNodeId", this.dstNodeId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
            if (option == WriteXmlOption.All) w.WriteAttributeString("excessPkt", System.Xml.XmlConvert.ToString(this.excessPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentage", System.Xml.XmlConvert.ToString(this.excessPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pathType", this.pathType);
            // When rn is empty but dn is set, rn is derived by deleting the longest prefix of dn
            // that ends in a slash outside square brackets. For example, "a/b/pstats-s-101-d-102"
            // gives "pstats-s-101-d-102", and "a/x-[p/q]" gives "x-[p/q]" because the slash inside
            // the brackets leaves the depth group open. A dn with no such slash is left whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxPkt", System.Xml.XmlConvert.ToString(this.rxPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString(this.seqNo));
            if (option == WriteXmlOption.All) w.WriteAttributeString("skip", System.Xml.XmlConvert.ToString(this.skip));
            if (option == WriteXmlOption.All) w.WriteAttributeString("srcNodeId", this.srcNodeId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("suspect", this.suspect);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totDropPkt", System.Xml.XmlConvert.ToString(this.totDropPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totDropPktPercentage", System.Xml.XmlConvert.ToString(this.totDropPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totExcessPkt", System.Xml.XmlConvert.ToString(this.totExcessPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totExcessPktPercentage", System.Xml.XmlConvert.ToString(this.totExcessPktPercentage));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totRxPkt", System.Xml.XmlConvert.ToString(this.totRxPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totTxPkt", System.Xml.XmlConvert.ToString(this.totTxPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txPkt", System.Xml.XmlConvert.ToString(this.txPkt));

            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has started. The end tag is written last so that the children
            // nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region XmlLoad

        /// <summary>
        /// Reads attributes into fields, keeps unknown or unparsable ones in xtraProperty, and then
        /// loads any child elements until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The flag must be read now, while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute, where IsEmptyElement no longer
            // describes the element.
            bool isEmptyXml = r.IsEmptyElement;

            SetHandle(Acihandle);

                // Attributes are handled in document order, and a later attribute with the same
                // meaning overwrites an earlier one.
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        switch (r.Name)
                        {
                            case "childAction":
                                this.childAction = r.Value;
                                break;

                            case "dn":
                                this.dn = r.Value;
                                break;

                            case "dropPkt":
                                // Non-numeric or out-of-range text makes XmlConvert throw, for
                                // example "-1", or "4294967296" in a uint field. The catch then
                                // keeps the raw text, and the field keeps its previous value.
                                this.dropPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "dropPktPercentage":
                                this.dropPktPercentage = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "dstNodeId":
                                this.dstNodeId = r.Value;
                                break;

                            case "dstNodeId2":
                                this.dstNodeId2 = r.Value;
                                break;

                            case "excessPkt":
                                this.excessPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "excessPktPercentage":
                                this.excessPktPercentage = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "lcOwn":
                                this.lcOwn = r.Value;
                                break;

                            case "modTs":
                                this.modTs = r.Value;
                                break;

                            case "pathType":
                                this.pathType = r.Value;
                                break;

                            case "rn":
                                // Only a dn already read earlier in the attribute list can be used
                                // here. If rn comes empty before dn, rn stays empty; if it comes
                                // after dn, rn is derived the same way as in WriteXml.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "rxPkt":
                                this.rxPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "seqNo":
                                this.seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "skip":
                                this.skip = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                                this.totDropPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "totDropPktPercentage":
                                this.totDropPktPercentage = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "totExcessPkt":
                                this.totExcessPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "totExcessPktPercentage":
                                this.totExcessPktPercentage = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "totRxPkt":
                                this.totRxPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "totTxPkt":
                                this.totTxPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "ts":
                                this.ts = r.Value;
                                break;

                            case "txPkt":
                                this.txPkt = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            default:
                                // Unknown attribute names are kept under a key made by
                                // Utils.FirstCharUpper, so they survive loading even though no
                                // field holds them.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;

                        }
                    }
                    catch
                    {
                        // Both parse failures and a failing Add end up here. Assigning through the
                        // indexer replaces any existing entry, so the last value read for that key
                        // wins.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }

            // An empty element has no child content and no separate end tag, so reading further
            // would consume the parent's nodes.
            if (isEmptyXml) return;

            // Text, whitespace and other non-element nodes are skipped. The first EndElement
            // reached ends the loop, and each child element is handed to its own LoadFromXml.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the class through ClassFactory. The child is added to
                // the list before it loads, and it receives the same handle as its parent.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region MakeRn

        /// <summary>
        /// The result is built from the two naming fields. For example, srcNodeId "101" and
        /// dstNodeId "102" give "pstats-s-101-d-102". A null field formats as empty text, giving
        /// "pstats-s--d-" when both are null.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pstats-s-{0}-d-{1}", this.srcNodeId, this.dstNodeId);
        }

        /// <summary>
        /// The format string has no placeholders, so the method always returns the fixed text
        /// "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion
    }
}
