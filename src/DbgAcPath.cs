/*
 * Holds one record read from XML: two node identifiers, unsigned counters and percentages, and
 * several text and timestamp values. The class writes the record back out under the same attribute
 * names. Static AciPropertyMeta descriptors describe each attribute, and one AciMoMeta describes
 * the class as a whole. The instance fields are private, are set only by LoadFromXml, and are
 * exposed through get-only properties. LoadFromXml reads this element's attributes into the
 * fields, then builds any nested elements as child objects through ClassFactory. WriteXml emits
 * the attributes and hands the children to childWriteXml. MakeRn and the Meta template both form
 * the relative name from srcNodeId and dstNodeId.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;

    /// <summary>
    /// No property here has a setter. A new instance therefore keeps every string null and every
    /// counter 0 until LoadFromXml fills it.
    /// </summary>
    public class DbgAcPath : ManagedObject {
        /// <summary>
        /// Written to and read from XML like the other attributes. It is reached only through the
        /// protected internal ChildAction getter and has no descriptor in Meta's property list.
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

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0; the value 15 sets the four lowest bits at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Hides the base class member of the same name and lists the same five privilege strings
        /// that Meta receives. Edit the two lists together.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-connectivity-mgmt",
            "fabric-connectivity-util",
            "fabric-equipment",
            "ops",
        };
        /// <summary>
        /// Each descriptor receives, in order: the property name, the XML attribute name (matching
        /// WriteXml and LoadFromXml), the CLR type, the version constant, the access kind, two
        /// bounds, an optional regex, a list of named values and a list of range strings. Only Dn,
        /// MonPolDn and Rn get the bounds 0 and 256. The new modifier hides the base class's
        /// DnMeta.
        /// </summary>
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta(
            "DropPkt", "dropPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta(
            "DropPktPercentage", "dropPktPercentage", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Only this descriptor and SrcNodeIdMeta have Naming access, and they are exactly the two
        /// placeholders in Meta's path-{srcNodeId}-to-{dstNodeId} template. Its range string starts
        /// at 1, while DstNodeId2Meta's starts at 0.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta(
            "DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming,
            null, null, null,
            new string[] { "defaultValue" },
            new string[] { "1-16000" }
        );
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta(
            "DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue" },
            new string[] { "0-16000" }
        );
        public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta(
            "ExcessPkt", "excessPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta(
            "ExcessPktPercentage", "excessPktPercentage", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern takes a four-digit year, a month 01-12, a two-digit day up to 31, a hour
        /// 00-23, minutes and seconds, an optional three-digit fraction, and an optional offset
        /// written with a plus sign. Its named values add "never" to defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// PathType and Status are the only ReadWrite descriptors in this class, yet neither has a
        /// setter here. The named values are the four node and vpc pairings plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta(
            "PathType", "pathType", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite,
            null, null, null,
            new string[] { "defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc" },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta(
            "RxPkt", "rxPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta(
            "SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta(
            "Skip", "skip", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta(
            "SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming,
            null, null, null,
            new string[] { "defaultValue" },
            new string[] { "1-16000" }
        );
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta(
            "SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue" },
            new string[] { "0-16000" }
        );
        /// <summary>
        /// Allows up to two comma-terminated words from created, modified and deleted, then at most
        /// one more, so "created,modified" matches. The status value itself is a base member that
        /// this class sets only from the status attribute.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Suspect is stored as a string; its named values allow both the true/false and the yes/no
        /// spellings.
        /// </summary>
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta(
            "Suspect", "suspect", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue", "false", "no", "true", "yes" },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta(
            "TotDropPkt", "totDropPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta(
            "TotDropPktPercentage", "totDropPktPercentage", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta(
            "TotExcessPkt", "totExcessPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta(
            "TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta(
            "TotRxPkt", "totRxPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta(
            "TotTxPkt", "totTxPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts", "ts", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta(
            "TxPkt", "txPkt", typeof(ulong), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Gives the XML element name dbgAcPath, the relative-name template, OutputOnly access,
        /// seven child class names and the same privileges as AccessPrivilege. The property
        /// descriptors are listed in alphabetical order of attribute name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "DbgAcPath", "dbgAcPath", "path-{srcNodeId}-to-{dstNodeId}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { 
                "DbgAcPathRx",
                "DbgAcPathTx",
                "DbgAcTrail",
                "DbgRtAcPath",
                "FaultCounts",
                "FaultInst",
                "HealthInst",
            },
            new string[] { 
                "admin",
                "fabric-connectivity-mgmt",
                "fabric-connectivity-util",
                "fabric-equipment",
                "ops",
            },
            new AciPropertyMeta[] { 
                DnMeta,
                DropPktMeta,
                DropPktPercentageMeta,
                DstNodeIdMeta,
                DstNodeId2Meta,
                ExcessPktMeta,
                ExcessPktPercentageMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                PathTypeMeta,
                RnMeta,
                RxPktMeta,
                SeqNoMeta,
                SkipMeta,
                SrcNodeIdMeta,
                SrcNodeId2Meta,
                StatusMeta,
                SuspectMeta,
                TotDropPktMeta,
                TotDropPktPercentageMeta,
                TotExcessPktMeta,
                TotExcessPktPercentageMeta,
                TotRxPktMeta,
                TotTxPktMeta,
                TsMeta,
                TxPktMeta
            }
        );

        private static Dictionary<string, int> propertyIndex;

        public DbgAcPath() {
        }

        /// <summary>
        /// Links the parent first and only then registers with it, so the parent receives an object
        /// already pointing back to it. A null pMo throws NullReferenceException on
        /// AddManagedObject at the latest.
        /// </summary>
        public DbgAcPath(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits in, so any earlier mask state is replaced.
        /// WriteXml's Dirty option relies on IsDirty to decide whether anything is written.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Declared protected internal, so only this assembly and subclasses can read it, unlike
        /// the public getters that follow.
        /// </summary>
        protected internal string ChildAction { get {
            return childAction;
        } }
        /// <summary>
        /// When the attribute is absent, the counter is 0 on a new object. When it fails to parse,
        /// the counter keeps its previous value and the raw text goes to xtraProperty instead.
        /// </summary>
        public ulong DropPkt { get {
            return dropPkt;
        } }
        public uint DropPktPercentage { get {
            return dropPktPercentage;
        } }
        /// <summary>
        /// Held as a string even though its descriptor gives the range 1-16000. Nothing in this
        /// class checks the value.
        /// </summary>
        public string DstNodeId { get {
            return dstNodeId;
        } }
        public string DstNodeId2 { get {
            return dstNodeId2;
        } }
        public ulong ExcessPkt { get {
            return excessPkt;
        } }
        public uint ExcessPktPercentage { get {
            return excessPktPercentage;
        } }
        public string LcOwn { get {
            return lcOwn;
        } }
        public string ModTs { get {
            return modTs;
        } }
        public string MonPolDn { get {
            return monPolDn;
        } }
        /// <summary>
        /// Returns the loaded text unchanged; nothing here limits it to the named values in
        /// PathTypeMeta.
        /// </summary>
        public string PathType { get {
            return pathType;
        } }
        public ulong RxPkt { get {
            return rxPkt;
        } }
        public uint SeqNo { get {
            return seqNo;
        } }
        public uint Skip { get {
            return skip;
        } }
        public string SrcNodeId { get {
            return srcNodeId;
        } }
        public string SrcNodeId2 { get {
            return srcNodeId2;
        } }
        public string Suspect { get {
            return suspect;
        } }
        public ulong TotDropPkt { get {
            return totDropPkt;
        } }
        public uint TotDropPktPercentage { get {
            return totDropPktPercentage;
        } }
        public ulong TotExcessPkt { get {
            return totExcessPkt;
        } }
        public uint TotExcessPktPercentage { get {
            return totExcessPktPercentage;
        } }
        public ulong TotRxPkt { get {
            return totRxPkt;
        } }
        public ulong TotTxPkt { get {
            return totTxPkt;
        } }
        /// <summary>
        /// Stored as plain text; the regex in TsMeta is not applied when loading.
        /// </summary>
        public string Ts { get {
            return ts;
        } }
        public ulong TxPkt { get {
            return txPkt;
        } }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Children added here are
        /// written by childWriteXml inside this element.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses dbgAcPath as the element name, the same name Meta declares, so LoadFromXml output
        /// and this output use one tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgAcPath", option);
        }

        /// <summary>
        /// With the Dirty option, a clean object writes nothing. A dirty one writes an element
        /// carrying only its children, because every attribute below is guarded by option == All.
        /// Any option other than All likewise yields no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats the counter without culture settings, so the
                // XmlConvert.ToUInt64 call in LoadFromXml reads it back unchanged.
                w.WriteAttributeString("dropPkt", XmlConvert.ToString(dropPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentage", XmlConvert.ToString(dropPktPercentage));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId", dstNodeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId2", dstNodeId2);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPkt", XmlConvert.ToString(excessPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentage", XmlConvert.ToString(excessPktPercentage));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathType", pathType);
            }
            if (option == WriteXmlOption.All) {
                // When no rn was set but dn is known, the rn is taken from the text after the last
                // slash of dn; the pattern strips every earlier segment, so
                // "topology/pod-1/ac/path-101-to-102" gives "path-101-to-102".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxPkt", XmlConvert.ToString(rxPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("skip", XmlConvert.ToString(skip));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId", srcNodeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId2", srcNodeId2);
            }
            if (option == WriteXmlOption.All) {
                // status is a base member, yet it is written together with this class's own
                // attributes in the same alphabetical run.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suspect", suspect);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totDropPkt", XmlConvert.ToString(totDropPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totDropPktPercentage", XmlConvert.ToString(totDropPktPercentage));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totExcessPkt", XmlConvert.ToString(totExcessPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totExcessPktPercentage", XmlConvert.ToString(totExcessPktPercentage));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totRxPkt", XmlConvert.ToString(totRxPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totTxPkt", XmlConvert.ToString(totTxPkt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", ts);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txPkt", XmlConvert.ToString(txPkt));
            }
            // Children must come after all attributes, because XmlWriter cannot add attributes
            // once element content has begun. They receive the same option, so a Dirty pass
            // reaches them too.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It applies every attribute, then, unless
        /// the element is self-closing, reads through the matching end tag and builds each nested
        /// element as a child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            var fc = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The numeric cases throw when XmlConvert meets a malformed or out-of-range value.
                // For example, dropPkt="-1" leaves dropPkt unchanged, and the catch stores "-1" in
                // xtraProperty under the key built from "dropPkt".
                try {
                    switch (r.Name) {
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
                        // The dn fallback depends on attribute order: it works only if dn appeared
                        // earlier in this loop, and otherwise an empty rn stays empty. The pattern
                        // balances square brackets, so a slash inside them is not a separator:
                        // "p/q/[a/b]" yields "[a/b]".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unknown attributes are kept in xtraProperty under a key made by
                        // Utils.FirstCharUpper. If Add throws, for instance because the key is
                        // already present, the catch assigns through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Returning here stops the loop
            // below from reading nodes that belong to the parent.
            if (fc) {
                return;
            }
            // Each child's own LoadFromXml consumes that child's subtree, so the first EndElement
            // met at this level is this element's closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads, so it stays there even if its
                // load throws. It is given the same handle as this object.
                AciBase _imo = ClassFactory.CreateObject(r.Name);
                child.Add(_imo);
                _imo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Follows Meta's template: srcNodeId "101" and dstNodeId "102" give "path-101-to-102". A
        /// null id yields an empty slot, as in "path--to-102".
        /// </summary>
        public override string MakeRn() {
            return string.Format("path-{0}-to-{1}", srcNodeId, dstNodeId);
        }
        /// <summary>
        /// string.Format with no arguments returns "ac" as written. Unlike MakeRn, this name does
        /// not depend on the object's fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("ac");
        }
    }
}
