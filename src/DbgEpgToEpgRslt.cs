/*
 * Holds one result object named by src, dst and filtEnt. Its counters and text fields are filled
 * only by parsing XML attributes, and it writes its known attributes back out under the same
 * names. LoadFromXml reads each attribute into its matching field and keeps unknown or unparseable
 * ones in xtraProperty. It then builds child objects through ClassFactory, recursing until this
 * element's closing tag. WriteXml emits the attributes in a fixed order followed by the children,
 * and the static metadata describes each attribute's type, access kind and allowed text.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    public class DbgEpgToEpgRslt : ManagedObject {
        /// <summary>
        /// None of these fields has a setter. Apart from src and dst, which the three-argument
        /// constructor sets, values arrive only through LoadFromXml.
        /// </summary>
        private string childAction;
        private ulong dropP;
        private string dst;
        private ulong exssP;
        private string filtEnt;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// The four percent fields are bytes, so LoadFromXml accepts only 0 to 255 for them. Any
        /// other text ends up in xtraProperty instead.
        /// </summary>
        private byte percentDropP;
        private byte percentExssP;
        private byte percentTotDropP;
        private byte percentTotExssP;
        private ulong rxP;
        /// <summary>
        /// seqNo is the only uint counter, and its metadata marks it ReadWrite, yet this class
        /// still offers no way to set it other than loading XML.
        /// </summary>
        private uint seqNo;
        private string src;
        private string suspect;
        private ulong totDropP;
        private ulong totExssP;
        private ulong totRxP;
        private ulong totTxP;
        private string ts;
        private ulong txP;
        /// <summary>
        /// Lists the same three privilege names that Meta receives below. The two are separate
        /// arrays, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
"admin",
"tenant-connectivity-mgmt",
"tenant-connectivity-util"
};
        /// <summary>
        /// Each descriptor pairs the C# property name with the XML attribute name that WriteXml and
        /// LoadFromXml use, together with the CLR type and an access kind. Dn, Rn and Status are
        /// described here although their storage is inherited from ManagedObject.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dst, FiltEnt and Src are the only Naming properties. They match the three placeholders
        /// in Meta's name pattern and the three values that MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows 1 to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// A filtEnt that follows it contains no bracket or slash, so it cannot disturb the
        /// bracket-aware rn stripping.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
                new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// LcOwn, ModTs and Suspect carry lists of named values. This class stores whatever text
        /// arrives and never checks it against those lists.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day, 'T',
        /// hours 00 to 23, minutes and seconds, then an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". An empty string also matches, because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ts uses the same timestamp pattern as ModTs but lists no named values, so unlike ModTs
        /// it offers no "never" alternative.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The name pattern brackets Src and Dst but not filtEnt, which is exactly the shape MakeRn
        /// produces. The property array lists all 24 descriptors declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpgToEpgRslt", "dbgEpgToEpgRslt", "epgToEpgRslt-{[Src]}-to-{[Dst]}-e-{filtEnt}",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                new string[] {"FaultCounts", "FaultInst", "HealthInst"},
                new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"},
                new AciPropertyMeta[] {DnMeta, DropPMeta, DstMeta, ExssPMeta, FiltEntMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RxPMeta, SeqNoMeta, SrcMeta, StatusMeta, SuspectMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta}
        );
        /// <summary>
        /// Sets the four low bits, binary 1111. MarkDirty stores this value in the inherited
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Leaves every field at its default and attaches no parent. It is meant to be filled
        /// afterwards by LoadFromXml.
        /// </summary>
        public DbgEpgToEpgRslt() {
        }
        public DbgEpgToEpgRslt(ManagedObject pMo) {
            // The parent link is set before the object registers itself with the parent. If pMo is
            // null, the AddManagedObject call on it throws.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public DbgEpgToEpgRslt(ManagedObject pMo, string src, string dst) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // filtEnt stays null here. For example, with src "a" and dst "b", MakeRn then yields
            // "epgToEpgRslt-[a]-to-[b]-e-".
            this.src = src;
            this.dst = dst;
        }
        public override void MarkDirty() {
            // Assigns the mask rather than OR-ing it in, so all four bits end up set whatever the
            // mask held before.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This is the only property that is not public. Like the rest it is read-only and reflects
        /// the last loaded childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public ulong DropP {
            get {
                return dropP;
            }
        }
        public string Dst {
            get {
                return dst;
            }
        }
        public ulong ExssP {
            get {
                return exssP;
            }
        }
        public string FiltEnt {
            get {
                return filtEnt;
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
        public byte PercentDropP {
            get {
                return percentDropP;
            }
        }
        public byte PercentExssP {
            get {
                return percentExssP;
            }
        }
        public byte PercentTotDropP {
            get {
                return percentTotDropP;
            }
        }
        public byte PercentTotExssP {
            get {
                return percentTotExssP;
            }
        }
        public ulong RxP {
            get {
                return rxP;
            }
        }
        public uint SeqNo {
            get {
                return seqNo;
            }
        }
        public string Src {
            get {
                return src;
            }
        }
        public string Suspect {
            get {
                return suspect;
            }
        }
        public ulong TotDropP {
            get {
                return totDropP;
            }
        }
        public ulong TotExssP {
            get {
                return totExssP;
            }
        }
        public ulong TotRxP {
            get {
                return totRxP;
            }
        }
        public ulong TotTxP {
            get {
                return totTxP;
            }
        }
        public string Ts {
            get {
                return ts;
            }
        }
        public ulong TxP {
            get {
                return txP;
            }
        }
        /// <summary>
        /// Appends to the inherited child list without any duplicate check. mo must be an AciBase
        /// at run time, or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the same element name as Meta's XML class name, so the written tag matches what
            // this type is loaded from.
            WriteXml(w, "dbgEpgToEpgRslt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even its children. A dirty
            // one writes a bare element, because every attribute below is emitted only under All,
            // and then writes its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes come out in alphabetical order of name. Numeric ones pass through
            // XmlConvert, so the text is culture-independent and parses back with the matching
            // XmlConvert call in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropP", XmlConvert.ToString((ulong) dropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dst", dst);
            if (option == WriteXmlOption.All) w.WriteAttributeString("exssP", XmlConvert.ToString((ulong) exssP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("filtEnt", filtEnt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentDropP", XmlConvert.ToString((byte) percentDropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentExssP", XmlConvert.ToString((byte) percentExssP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentTotDropP", XmlConvert.ToString((byte) percentTotDropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentTotExssP", XmlConvert.ToString((byte) percentTotExssP));
            // When rn is empty but dn is set, the pattern strips everything up to the last slash.
            // For example, "a/b/epgToEpgRslt-[x]-to-[y]-e-f" becomes
            // "epgToEpgRslt-[x]-to-[y]-e-f".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxP", XmlConvert.ToString((ulong) rxP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNo", XmlConvert.ToString((uint) seqNo));
            if (option == WriteXmlOption.All) w.WriteAttributeString("src", src);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("suspect", suspect);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totDropP", XmlConvert.ToString((ulong) totDropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totExssP", XmlConvert.ToString((ulong) totExssP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totRxP", XmlConvert.ToString((ulong) totRxP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totTxP", XmlConvert.ToString((ulong) totTxP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txP", XmlConvert.ToString((ulong) txP));
            // Children are written after all of this element's attributes and receive the same
            // option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving to the attributes, because IsEmptyElement describes
            // the element node. Once the reader sits on an attribute, it no longer reports the
            // self-closing form.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and then passed to every child, so the whole loaded tree
            // receives the same one.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Attributes are matched by exact, case-sensitive name. Their order in the XML
                    // matters only for rn, which falls back to the dn read so far.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropP":
                            // Text that is not a valid unsigned 64-bit number throws here and is
                            // caught below, leaving dropP at its previous value.
                            dropP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dst":
                            dst = r.Value;
                            break;
                        case "exssP":
                            exssP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "filtEnt":
                            filtEnt = r.Value;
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
                        case "percentDropP":
                            // XmlConvert.ToByte rejects negative values and anything above 255.
                            // For example, "300" throws, so the raw text goes to xtraProperty and
                            // percentDropP keeps its old value.
                            percentDropP = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentExssP":
                            percentExssP = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotDropP":
                            percentTotDropP = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotExssP":
                            percentTotExssP = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only when dn has already been read.
                            // If the rn attribute comes before dn, the empty value is kept as it
                            // is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxP":
                            rxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "seqNo":
                            seqNo = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "src":
                            src = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "suspect":
                            suspect = r.Value;
                            break;
                        case "totDropP":
                            totDropP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totExssP":
                            totExssP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totRxP":
                            totRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totTxP":
                            totTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        case "txP":
                            txP = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty instead of being
                            // dropped, keyed by Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // A failed conversion, or a failed Add in the default branch, lands here. The
                    // raw text is then stored through the indexer, so the value survives as text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement) return;
            while (r.Read()) {
                // Each child's LoadFromXml consumes input up to its own end tag, so the first
                // EndElement seen here belongs to this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The new child is added to the list before it loads, so it stays in the list even
                // if its loading throws partway.
                AciBase loadChild = ClassFactory.CreateObject(r.Name);
                child.Add(loadChild);
                loadChild.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Brackets surround src and dst so that slashes inside them are passed over by the rn
            // stripping in WriteXml and LoadFromXml. For example, src "x", dst "y" and filtEnt "f"
            // give "epgToEpgRslt-[x]-to-[y]-e-f".
            return string.Format("epgToEpgRslt-[{0}]-to-[{1}]-e-{2}", src, dst, filtEnt);
        }
        public string MakePDn() {
            // Returns the literal "None" whatever the object's state. Nothing is derived from dn,
            // rn or the parent.
            return string.Format("None");
        }
    }
}
