/*
 * Holds the counters and naming values of one endpoint-to-endpoint result object, which the static
 * metadata marks as output-only. It fills them from XML attributes and writes them back out as
 * XML. LoadFromXml stores each known attribute in its field and parks unknown or unparseable ones
 * in xtraProperty. It then builds child objects from nested elements. WriteXml emits the same
 * attributes plus the children only when asked for everything. MakeRn rebuilds the relative name
 * from the three naming values, src, dst and filtEnt.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    public class DbgEpToEpRslt : ManagedObject
    {
        /// <summary>
        /// Same three privilege names that Meta passes as its privilege list, exposed here as a
        /// mutable public array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","tenant-connectivity-mgmt","tenant-connectivity-util" };


        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and CLR type,
        /// and gives an access kind, optional bounds, an optional pattern and a list of named
        /// values; the same meta objects are gathered into Meta below.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dst, FiltEnt and Src are the only Naming properties; their names match the placeholders
        /// in the rn pattern declared on Meta.
        /// </summary>
        public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern admits 1 to 16 characters drawn from letters, digits, dash, dot, colon and
        /// underscore, for example "tcp-80" but not an empty value or "a/b".
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes an ISO-like timestamp such as 2000-01-31T23:59:59.123+05:30, with
        /// the milliseconds and the offset each optional; "never" is one of the listed named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to three comma-separated words from created, modified and
        /// deleted, for example "created,modified"; because each part is optional it also matches
        /// the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern wraps Src and Dst in brackets and leaves filtEnt bare, which is the shape
        /// MakeRn produces; the string array lists the child class names FaultCounts, FaultInst and
        /// HealthInst.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpToEpRslt", "dbgEpToEpRslt", "epToEpRslt-{[Src]}-to-{[Dst]}-e-{filtEnt}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin","tenant-connectivity-mgmt","tenant-connectivity-util" }, new AciPropertyMeta[] { DnMeta, DropPMeta, DstMeta, ExssPMeta, FiltEntMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RxPMeta, SeqNoMeta, SrcMeta, StatusMeta, SuspectMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta });

        /// <summary>
        /// Backing fields are set only by the constructors and LoadFromXml; the public properties
        /// below expose them read-only.
        /// </summary>
        private string childAction;
        private ulong dropP;
        private string dst;
        private ulong exssP;
        private string filtEnt;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private byte percentDropP;
        private byte percentExssP;
        private byte percentTotDropP;
        private byte percentTotExssP;
        private ulong rxP;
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
        /// Value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        private static Dictionary<string, int> propertyIndex;

        public DbgEpToEpRslt()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as parent and registers this object in pMo's collection, so
        /// pMo must already exist.
        /// </summary>
        public DbgEpToEpRslt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking as the one-argument constructor, then sets the two bracketed naming values;
        /// filtEnt stays null, so MakeRn yields a name ending in "-e-" until filtEnt is loaded.
        /// </summary>
        public DbgEpToEpRslt(ManagedObject pMo, string src, string dst)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);

            this.src = src;
            this.dst = dst;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole mask rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to this assembly and subclasses, unlike the other accessors.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ulong DropP { get { return dropP; } }

        public string Dst { get { return dst; } }

        public ulong ExssP { get { return exssP; } }

        public string FiltEnt { get { return filtEnt; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// The four percent values are bytes, so loading accepts only 0 to 255; "300" raises
        /// OverflowException in LoadFromXml and ends up in xtraProperty instead.
        /// </summary>
        public byte PercentDropP { get { return percentDropP; } }

        public byte PercentExssP { get { return percentExssP; } }

        public byte PercentTotDropP { get { return percentTotDropP; } }

        public byte PercentTotExssP { get { return percentTotExssP; } }

        public ulong RxP { get { return rxP; } }

        public uint SeqNo { get { return seqNo; } }

        public string Src { get { return src; } }

        public string Suspect { get { return suspect; } }

        public ulong TotDropP { get { return totDropP; } }

        public ulong TotExssP { get { return totExssP; } }

        public ulong TotRxP { get { return totRxP; } }

        public ulong TotTxP { get { return totTxP; } }

        public string Ts { get { return ts; } }

        public ulong TxP { get { return txP; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase; unlike the constructors,
        /// it does not set a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "dbgEpToEpRslt", the class's XML name from Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgEpToEpRslt", option);
        }

        /// <summary>
        /// Attributes appear in alphabetical order, and each is written only for
        /// WriteXmlOption.All; other options produce a bare element that still contains the
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, and its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            // XmlConvert formats numbers culture-invariantly, so a value such as 1234567 never
            // gains group separators.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dst", dst);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("exssP", XmlConvert.ToString(exssP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("filtEnt", filtEnt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentDropP", XmlConvert.ToString(percentDropP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentExssP", XmlConvert.ToString(percentExssP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentTotDropP", XmlConvert.ToString(percentTotDropP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentTotExssP", XmlConvert.ToString(percentTotExssP));

            // When rn is empty but dn is set, the regex deletes everything up to the last slash
            // outside square brackets. It counts "[" and "]" with a balancing group and rejects
            // any match that ends inside brackets. Example: dn
            // "uni/tn-a/epToEpRslt-[x/y]-to-[z]-e-f" gives "epToEpRslt-[x/y]-to-[z]-e-f". The
            // stored rn field is not changed.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                    Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxP", XmlConvert.ToString(rxP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("src", src);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("suspect", suspect);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totDropP", XmlConvert.ToString(totDropP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totExssP", XmlConvert.ToString(totExssP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totRxP", XmlConvert.ToString(totRxP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totTxP", XmlConvert.ToString(totTxP));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txP", XmlConvert.ToString(txP));

            // Children are written before the end tag so they nest inside this element, and they
            // receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then any nested elements as
        /// children, and leaves the reader on this element's end tag (or on the empty element
        /// itself).
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement reports false.
            bool c = r.IsEmptyElement;

            // The handle is stored before any field is set, and the same handle is passed to every
            // child loaded below.
            SetHandle(Acihandle);

            // A missing attribute leaves its field at the C# default (null or 0), even if the
            // object held a value before the call.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Numeric cases parse with XmlConvert, which throws FormatException on text
                    // such as "abc" and OverflowException on values outside the target type's
                    // range. The catch below handles both.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropP":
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
                            // Deriving rn from dn works only if the dn attribute came earlier on
                            // the element. If rn comes first, dn is still unset and the empty
                            // value is kept as is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                                 Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                 r.Value;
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

                        // Unknown attributes are kept under their name with the first character
                        // passed through Utils.FirstCharUpper, so "fooBar" is stored as "FooBar".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // Reached when parsing fails or when Add rejects the key. The indexer stores
                    // the raw text under the adjusted name, so a bad "dropP" value leaves the
                    // dropP field unchanged and is kept as "DropP".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to consume, so reading further
            // would run into the parent's content.
            if (c)
                return;

            // Relies on each child's LoadFromXml reading through its own end tag. The next
            // EndElement seen here is then this element's own.
            while (r.Read())
            {
                // Returning leaves the reader on this element's end tag, which is where a parent's
                // loop expects to resume.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Whitespace, text and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the class, and the child is added before it loads. A
                // partly loaded child therefore stays in the list if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Example: src "a", dst "b", filtEnt "http" gives "epToEpRslt-[a]-to-[b]-e-http"; a null
        /// value becomes an empty segment.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("epToEpRslt-[{0}]-to-[{1}]-e-{2}", src, dst, filtEnt);
        }

        /// <summary>
        /// Returns the literal text "None" whatever src, dst or dn hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
