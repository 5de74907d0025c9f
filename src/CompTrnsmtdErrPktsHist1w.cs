/*
 * Holds one read-only statistics record, with parallel drop and error counter sets, that is filled
 * from XML attributes and written back out as XML. LoadFromXml walks the element's attributes into
 * typed private fields. It stores any value that fails to convert, and any unknown attribute, in
 * xtraProperty, then loads nested elements as children created through ClassFactory. WriteXml
 * emits the same attributes followed by those children. The static AciPropertyMeta and AciMoMeta
 * objects describe each property's type, access kind and value pattern, plus the relative-name
 * template that MakeRn follows.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    /// The drop and error groups are parallel: each has avg, cum, max, min, per, rate, spct, thr
    /// and tr members, and both groups are typed, parsed and written the same way. A change to one
    /// group's handling therefore has a counterpart in the other.
    /// </summary>
    public class CompTrnsmtdErrPktsHist1w : ManagedObject
    {
        /// <summary>
        /// Every field here is private and exposed only through a getter, so LoadFromXml is the
        /// only code in this class that assigns them. Before a load, strings are null and numbers
        /// are zero.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Held as a double, so it can carry the special values XmlConvert reads, such as INF, -INF
        /// and NaN.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text. DropThrMeta describes the comma-separated shape this
        /// text is expected to have.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the other drop counters, so a negative value such as "-12" parses instead
        /// of landing in xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The timestamps are stored as the attribute text and are never parsed into DateTime
        /// values in this class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Creates an unattached record with every field at its default value. LoadFromXml is what
        /// fills it.
        /// </summary>
        public CompTrnsmtdErrPktsHist1w()
        {
        }
        /// <summary>
        /// Links the record both ways: the parent reference is set first, then the parent registers
        /// this object. pMo must not be null, because a method is called on it directly.
        /// </summary>
        public CompTrnsmtdErrPktsHist1w(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Only the low four bits are set. MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// The mask is assigned rather than ORed in, so any other bits already set in dirtyMask0
        /// are cleared. The Dirty write option consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This getter is protected internal, unlike the public getters around it, although
        /// WriteXml still writes the value as an attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ulong DropAvg { get { return this.dropAvg; } }
        public ulong DropCum { get { return this.dropCum; } }
        public ulong DropMax { get { return this.dropMax; } }
        public ulong DropMin { get { return this.dropMin; } }
        public ulong DropPer { get { return this.dropPer; } }
        public double DropRate { get { return this.dropRate; } }
        public ushort DropSpct { get { return this.dropSpct; } }
        public string DropThr { get { return this.dropThr; } }
        public long DropTr { get { return this.dropTr; } }
        public ulong ErrorAvg { get { return this.errorAvg; } }
        public ulong ErrorCum { get { return this.errorCum; } }
        public ulong ErrorMax { get { return this.errorMax; } }
        public ulong ErrorMin { get { return this.errorMin; } }
        public ulong ErrorPer { get { return this.errorPer; } }
        public double ErrorRate { get { return this.errorRate; } }
        public ushort ErrorSpct { get { return this.errorSpct; } }
        public string ErrorThr { get { return this.errorThr; } }
        public long ErrorTr { get { return this.errorTr; } }
        /// <summary>
        /// Index is the naming property, per IndexMeta, and it is the only value MakeRn uses.
        /// </summary>
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that childWriteXml writes
        /// after this element's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the same element name that Meta records as the XML name, so the output can be read
        /// back with LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdErrPktsHist1w", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            // Every attribute write below is guarded by All. Any other option that gets this far
            // therefore produces a bare element that wraps only what childWriteXml writes.
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of their names, from childAction
            // through status. Keep new attributes in that order.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert formats numbers independently of culture, so a cnt of 12 is written as
            // "12" and reads back through XmlConvert.ToUInt16 in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
            // dropTr is a long, so negative values are written with a leading minus sign and
            // round-trip through ToInt64.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", this.errorThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is unset but dn is known, the written rn is the last path segment of dn, so
            // the output always carries a relative name as long as either one is set.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children go inside this element, after all of its attributes, and receive the same
            // option value.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. After
            // MoveToNextAttribute moves onto an attribute, this property no longer describes the
            // element.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before parsing, and the same handle is later passed to every
            // nested child load.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                // Names are matched case-sensitively, so an attribute spelled "Cnt" goes to the
                // default branch.
                switch (r.Name)
                {
                    case "childAction":
                        {
                            try
                            {
                                this.childAction = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "cnt":
                        {
                            // Each numeric case follows one pattern. XmlConvert throws on bad
                            // text: a FormatException for "abc", or an OverflowException for
                            // "70000", which is above the ushort maximum of 65535. The field then
                            // keeps its previous value, and the raw text goes to xtraProperty,
                            // keyed by the name transformed by Utils.FirstCharUpper.
                            try
                            {
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dn":
                        {
                            try
                            {
                                this.dn = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropAvg":
                        {
                            // This is an unsigned 64-bit parse, so "-1" raises OverflowException
                            // and ends up in xtraProperty, while "0" through 18446744073709551615
                            // are accepted.
                            try
                            {
                                this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropCum":
                        {
                            try
                            {
                                this.dropCum = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropMax":
                        {
                            try
                            {
                                this.dropMax = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropMin":
                        {
                            try
                            {
                                this.dropMin = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropPer":
                        {
                            try
                            {
                                this.dropPer = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropRate":
                        {
                            try
                            {
                                this.dropRate = XmlConvert.ToDouble(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropSpct":
                        {
                            // Any value above 65535 fails here and leaves dropSpct at its earlier
                            // value.
                            try
                            {
                                this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropThr":
                        {
                            try
                            {
                                this.dropThr = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "dropTr":
                        {
                            // This is the only signed 64-bit drop parse, so a negative value such
                            // as "-12" is stored rather than moved to xtraProperty.
                            try
                            {
                                this.dropTr = XmlConvert.ToInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorAvg":
                        {
                            // The error cases mirror the drop cases one for one, with the same
                            // types and the same fallback to xtraProperty.
                            try
                            {
                                this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorCum":
                        {
                            try
                            {
                                this.errorCum = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorMax":
                        {
                            try
                            {
                                this.errorMax = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorMin":
                        {
                            try
                            {
                                this.errorMin = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorPer":
                        {
                            try
                            {
                                this.errorPer = XmlConvert.ToUInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorRate":
                        {
                            try
                            {
                                this.errorRate = XmlConvert.ToDouble(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorSpct":
                        {
                            try
                            {
                                this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorThr":
                        {
                            try
                            {
                                this.errorThr = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "errorTr":
                        {
                            try
                            {
                                this.errorTr = XmlConvert.ToInt64(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "index":
                        {
                            // A bad or oversized index leaves the field at 0, so MakeRn would then
                            // produce "HDcompTrnsmtdErrPkts1w-0".
                            try
                            {
                                this.index = XmlConvert.ToUInt16(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "lastCollOffset":
                        {
                            // This is an unsigned 32-bit parse, with a range from 0 to 4294967295.
                            try
                            {
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "modTs":
                        {
                            // The value is stored without checking it against the timestamp
                            // pattern in ModTsMeta.
                            try
                            {
                                this.modTs = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "repIntvEnd":
                        {
                            try
                            {
                                this.repIntvEnd = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "repIntvStart":
                        {
                            try
                            {
                                this.repIntvStart = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "rn":
                        {
                            // Only an empty rn attribute is replaced, and only from the dn read so
                            // far. If dn appears after rn in the element, or is absent, this.dn
                            // still holds its earlier value (null on a fresh object), and the
                            // empty value is kept in that case. Example: dn
                            // "topology/pod-1/node-101/HDcompTrnsmtdErrPkts1w-3" gives rn
                            // "HDcompTrnsmtdErrPkts1w-3".
                            try
                            {
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    case "status":
                        {
                            // The status text is stored as is. StatusMeta describes the
                            // comma-separated values it is expected to hold.
                            try
                            {
                                this.status = r.Value;
                            }
                            catch
                            {
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                            break;
                        }
                    // Unrecognized attributes are kept rather than dropped, in the same
                    // xtraProperty map used for failed conversions, so both kinds share one key
                    // space.
                    default:
                        {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            break;
                        }
                }
            }
            // An empty element such as one ending in "/>" has no children and no end tag. The
            // reader is still on its last attribute, and reading further would consume the
            // parent's content.
            if (wasEmpty)
                return;
            // The loop stops at the first EndElement, which is this element's own end tag. That
            // holds because a non-empty child's LoadFromXml reads through to its own end tag
            // before returning, and an empty child has no end tag. If the input ends early, Read
            // returns false and the loop exits.
            while (r.Read())
            {
                #region From XmlRead 1

                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase nextLoad;
                // The child's type comes from ClassFactory, based on the element name, rather than
                // from this class.
                nextLoad = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // load throws partway through.
                child.Add(nextLoad);
                nextLoad.LoadFromXml(r, Acihandle);

                #endregion

            }
        }
        /// <summary>
        /// Builds the relative name from index alone, following the template in Meta; an index of 3
        /// gives "HDcompTrnsmtdErrPkts1w-3". WriteXml does not call this and derives rn from dn
        /// instead.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompTrnsmtdErrPkts1w-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the literal text "None". The format string has no placeholders, so string.Format
        /// returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same single privilege as the list passed to Meta, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta passes, in order: the property name, the XML attribute name that
        /// WriteXml and LoadFromXml use, the field's CLR type, a version, an access kind, two more
        /// values, an optional pattern, a string list and a range list. Most metas pass null in the
        /// middle three slots.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots that every other meta
        /// leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(
            "DropAvg",
            "dropAvg",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            "DropCum",
            "dropCum",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(
            "DropMax",
            "dropMax",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(
            "DropMin",
            "dropMin",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            "DropPer",
            "dropPer",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            "DropRate",
            "dropRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            "DropSpct",
            "dropSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 entries. The names are eight
        /// statistic kinds (cumulative, periodic, min, max, avg, rate, trend, lastReading), each
        /// paired with Warn, Crit, Low, Major, High, Recovering or Minor, plus defaultValue and
        /// unspecified, for 58 names in total. An example value is "maxCrit,avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            "DropThr",
            "dropThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Declared as long, matching the signed field and the ToInt64 parse, unlike the ulong drop
        /// counters.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            "DropTr",
            "dropTr",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta(
            "ErrorAvg",
            "errorAvg",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta(
            "ErrorCum",
            "errorCum",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta(
            "ErrorMax",
            "errorMax",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta(
            "ErrorMin",
            "errorMin",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta(
            "ErrorPer",
            "errorPer",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta(
            "ErrorRate",
            "errorRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta(
            "ErrorSpct",
            "errorSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Uses the same threshold-name pattern as DropThrMeta, so any change to the allowed names
        /// belongs in both places.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta(
            "ErrorThr",
            "errorThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta(
            "ErrorTr",
            "errorTr",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// IndexMeta is the only meta with Naming access, and it supplies the {index} placeholder
        /// in Meta's relative-name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index",
            "index",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern is year-month-day, then 'T', then hours, minutes and seconds, with optional
        /// three-digit milliseconds and an optional "+hh:mm" offset. This is the only meta whose
        /// string list is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to three
        /// comma-separated values drawn from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Ties the class metadata together: the class name, the XML element name that WriteXml
        /// uses, the relative-name template, a version, OutputOnly access, an empty list, the admin
        /// privilege, and all 27 property metas. childAction is read and written as an attribute
        /// but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CompTrnsmtdErrPktsHist1w",
            "compTrnsmtdErrPktsHist1w",
            "HDcompTrnsmtdErrPkts1w-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  },
            new string[] { "admin" },
            new AciPropertyMeta[] {
                CompTrnsmtdErrPktsHist1w.CntMeta,
                CompTrnsmtdErrPktsHist1w.DnMeta,
                CompTrnsmtdErrPktsHist1w.DropAvgMeta,
                CompTrnsmtdErrPktsHist1w.DropCumMeta,
                CompTrnsmtdErrPktsHist1w.DropMaxMeta,
                CompTrnsmtdErrPktsHist1w.DropMinMeta,
                CompTrnsmtdErrPktsHist1w.DropPerMeta,
                CompTrnsmtdErrPktsHist1w.DropRateMeta,
                CompTrnsmtdErrPktsHist1w.DropSpctMeta,
                CompTrnsmtdErrPktsHist1w.DropThrMeta,
                CompTrnsmtdErrPktsHist1w.DropTrMeta,
                CompTrnsmtdErrPktsHist1w.ErrorAvgMeta,
                CompTrnsmtdErrPktsHist1w.ErrorCumMeta,
                CompTrnsmtdErrPktsHist1w.ErrorMaxMeta,
                CompTrnsmtdErrPktsHist1w.ErrorMinMeta,
                CompTrnsmtdErrPktsHist1w.ErrorPerMeta,
                CompTrnsmtdErrPktsHist1w.ErrorRateMeta,
                CompTrnsmtdErrPktsHist1w.ErrorSpctMeta,
                CompTrnsmtdErrPktsHist1w.ErrorThrMeta,
                CompTrnsmtdErrPktsHist1w.ErrorTrMeta,
                CompTrnsmtdErrPktsHist1w.IndexMeta,
                CompTrnsmtdErrPktsHist1w.LastCollOffsetMeta,
                CompTrnsmtdErrPktsHist1w.ModTsMeta,
                CompTrnsmtdErrPktsHist1w.RepIntvEndMeta,
                CompTrnsmtdErrPktsHist1w.RepIntvStartMeta,
                CompTrnsmtdErrPktsHist1w.RnMeta,
                CompTrnsmtdErrPktsHist1w.StatusMeta,
            }
        );
    }
}
