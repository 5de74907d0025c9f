/*
 * Maps one XML element onto typed read-only fields and back again. LoadFromXml first reads the
 * element's attributes into matching fields, keeping unknown or unparsable values as text in
 * xtraProperty, and then builds a child object through ClassFactory for each nested element.
 * WriteXml reverses this: it writes every field as an attribute and then hands off to
 * childWriteXml for the children. MakeRn formats index into the relative name. The static metadata
 * at the end records each property's type, access kind and allowed pattern, and Meta ties these to
 * the element name and the rn format.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System;
namespace Calranex.Aci {
    /// <summary>
    /// Every data field has a getter but no setter, so inside this class fields change only in
    /// LoadFromXml. A freshly constructed instance holds zeros and null strings until XML is
    /// loaded.
    /// </summary>
    public class IsisFtagTreeStatsHist1mo : ManagedObject {

        /// <summary>
        /// Creates an unattached instance: no parent is recorded and no parent list is touched.
        /// </summary>
        public IsisFtagTreeStatsHist1mo(): base()
        {
        }
        /// <summary>
        /// Links in both directions. The parent is recorded on this object, and this object is
        /// appended to the parent's own list. A null pMo fails no later than the AddManagedObject
        /// call, after SetParentManagedObject has already run.
        /// </summary>
        public IsisFtagTreeStatsHist1mo(ManagedObject pMo): base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Assigns rather than ORs. Any other bits set in dirtyMask0 before the call are cleared,
        /// and only the bits of FLD_MASK0 remain afterwards.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each statistic has a private field and a getter only. The field's C# type must stay in
        /// step with its XmlConvert parser in LoadFromXml and with the typeof in its metadata
        /// entry; otherwise values fail to parse or are described with the wrong type.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        public uint AvgAvgPenaltyAvg { get { return avgAvgPenaltyAvg; } }

        private uint avgAvgPenaltyCum;
        public uint AvgAvgPenaltyCum { get { return avgAvgPenaltyCum; } }

        private uint avgAvgPenaltyMax;
        public uint AvgAvgPenaltyMax { get { return avgAvgPenaltyMax; } }

        private uint avgAvgPenaltyMin;
        public uint AvgAvgPenaltyMin { get { return avgAvgPenaltyMin; } }

        private uint avgAvgPenaltyPer;
        public uint AvgAvgPenaltyPer { get { return avgAvgPenaltyPer; } }

        /// <summary>
        /// Rate fields are doubles. XmlConvert reads and writes them in a culture-independent form,
        /// so 0.5 is always written with a period, whatever the machine's locale.
        /// </summary>
        private double avgAvgPenaltyRate;
        public double AvgAvgPenaltyRate { get { return avgAvgPenaltyRate; } }

        /// <summary>
        /// A ushort holds 0 to 65535. A loaded value such as 70000 overflows, and the raw text goes
        /// to xtraProperty instead of this field.
        /// </summary>
        private ushort avgAvgPenaltySpct;
        public ushort AvgAvgPenaltySpct { get { return avgAvgPenaltySpct; } }

        /// <summary>
        /// Threshold values are kept as raw text. The comma-separated name pattern in the matching
        /// metadata entry is not checked while loading.
        /// </summary>
        private string avgAvgPenaltyThr;
        public string AvgAvgPenaltyThr { get { return avgAvgPenaltyThr; } }

        /// <summary>
        /// This member is signed, unlike the other numeric members of its group. A value such as -5
        /// loads here, whereas the same text in any uint field throws and ends up in xtraProperty.
        /// </summary>
        private int avgAvgPenaltyTr;
        public int AvgAvgPenaltyTr { get { return avgAvgPenaltyTr; } }

        /// <summary>
        /// This group has the same nine members as the avgAvg group above, with identical types in
        /// the same order.
        /// </summary>
        private uint avgMaxPenaltyAvg;
        public uint AvgMaxPenaltyAvg { get { return avgMaxPenaltyAvg; } }

        private uint avgMaxPenaltyCum;
        public uint AvgMaxPenaltyCum { get { return avgMaxPenaltyCum; } }

        private uint avgMaxPenaltyMax;
        public uint AvgMaxPenaltyMax { get { return avgMaxPenaltyMax; } }

        private uint avgMaxPenaltyMin;
        public uint AvgMaxPenaltyMin { get { return avgMaxPenaltyMin; } }

        private uint avgMaxPenaltyPer;
        public uint AvgMaxPenaltyPer { get { return avgMaxPenaltyPer; } }

        private double avgMaxPenaltyRate;
        public double AvgMaxPenaltyRate { get { return avgMaxPenaltyRate; } }

        private ushort avgMaxPenaltySpct;
        public ushort AvgMaxPenaltySpct { get { return avgMaxPenaltySpct; } }

        private string avgMaxPenaltyThr;
        public string AvgMaxPenaltyThr { get { return avgMaxPenaltyThr; } }

        private int avgMaxPenaltyTr;
        public int AvgMaxPenaltyTr { get { return avgMaxPenaltyTr; } }

        /// <summary>
        /// childAction is visible only to subclasses and code in the same assembly. It is still
        /// written to XML and read back exactly like the public fields.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// cnt is a ushort, so both loading and writing are limited to 0 through 65535.
        /// </summary>
        private ushort cnt;
        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// The curAvg group mirrors the avgAvg group member for member, with the same types.
        /// </summary>
        private uint curAvgPenaltyAvg;
        public uint CurAvgPenaltyAvg { get { return curAvgPenaltyAvg; } }

        private uint curAvgPenaltyCum;
        public uint CurAvgPenaltyCum { get { return curAvgPenaltyCum; } }

        private uint curAvgPenaltyMax;
        public uint CurAvgPenaltyMax { get { return curAvgPenaltyMax; } }

        private uint curAvgPenaltyMin;
        public uint CurAvgPenaltyMin { get { return curAvgPenaltyMin; } }

        private uint curAvgPenaltyPer;
        public uint CurAvgPenaltyPer { get { return curAvgPenaltyPer; } }

        private double curAvgPenaltyRate;
        public double CurAvgPenaltyRate { get { return curAvgPenaltyRate; } }

        private ushort curAvgPenaltySpct;
        public ushort CurAvgPenaltySpct { get { return curAvgPenaltySpct; } }

        private string curAvgPenaltyThr;
        public string CurAvgPenaltyThr { get { return curAvgPenaltyThr; } }

        private int curAvgPenaltyTr;
        public int CurAvgPenaltyTr { get { return curAvgPenaltyTr; } }

        /// <summary>
        /// The five count fields of the curMax group are ulong, and curMaxPenaltyTr is long, wider
        /// than the uint and int used by the other groups. A value above the uint range therefore
        /// loads here but would overflow the matching field of any other group.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        public ulong CurMaxPenaltyAvg { get { return curMaxPenaltyAvg; } }

        private ulong curMaxPenaltyCum;
        public ulong CurMaxPenaltyCum { get { return curMaxPenaltyCum; } }

        private ulong curMaxPenaltyMax;
        public ulong CurMaxPenaltyMax { get { return curMaxPenaltyMax; } }

        private ulong curMaxPenaltyMin;
        public ulong CurMaxPenaltyMin { get { return curMaxPenaltyMin; } }

        private ulong curMaxPenaltyPer;
        public ulong CurMaxPenaltyPer { get { return curMaxPenaltyPer; } }

        private double curMaxPenaltyRate;
        public double CurMaxPenaltyRate { get { return curMaxPenaltyRate; } }

        private ushort curMaxPenaltySpct;
        public ushort CurMaxPenaltySpct { get { return curMaxPenaltySpct; } }

        private string curMaxPenaltyThr;
        public string CurMaxPenaltyThr { get { return curMaxPenaltyThr; } }

        private long curMaxPenaltyTr;
        public long CurMaxPenaltyTr { get { return curMaxPenaltyTr; } }

        /// <summary>
        /// index is the naming property. MakeRn formats it into the relative name, and IndexMeta is
        /// the only property entry marked Naming.
        /// </summary>
        private ushort index;
        public ushort Index { get { return index; } }

        /// <summary>
        /// lastCollOffset is a uint, parsed with ToUInt32. Input outside 0 to 4294967295 ends up in
        /// xtraProperty rather than here.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary>
        /// modTs and the two interval bounds below are kept as raw strings. LoadFromXml applies no
        /// format check, so the timestamp patterns in their metadata are not enforced when loading.
        /// </summary>
        private string modTs;
        public string ModTs { get { return modTs; } }

        private string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }

        private string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The mask MarkDirty assigns. Within this class it is only ever assigned, never combined
        /// with another value.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that is not also an
        /// AciBase, and then nothing is added. Unlike the parent-taking constructor, this does not
        /// record a parent on the child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies the element name recorded as the XML name in Meta and passes the option through
        /// unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "isisFtagTreeStatsHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option a clean object is skipped entirely: no element, no attributes
            // and no children are emitted.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Opens the element. Every attribute must be written before childWriteXml adds nested
            // elements, because XmlWriter accepts no further attributes once element content has
            // started.
            w.WriteStartElement(localName);

                // Each attribute sits behind its own option == All test. Under any other option
                // the element carries no attributes at all, and only its children are written.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyAvg", XmlConvert.ToString(avgAvgPenaltyAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyCum", XmlConvert.ToString(avgAvgPenaltyCum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyMax", XmlConvert.ToString(avgAvgPenaltyMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyMin", XmlConvert.ToString(avgAvgPenaltyMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyPer", XmlConvert.ToString(avgAvgPenaltyPer));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyRate", XmlConvert.ToString(avgAvgPenaltyRate));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltySpct", XmlConvert.ToString(avgAvgPenaltySpct));
                }
                if (option == WriteXmlOption.All)
                {
                    // String fields are written exactly as they were loaded. One that was never
                    // loaded is still null at this point.
                    w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgAvgPenaltyTr", XmlConvert.ToString(avgAvgPenaltyTr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyAvg", XmlConvert.ToString(avgMaxPenaltyAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyCum", XmlConvert.ToString(avgMaxPenaltyCum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyMax", XmlConvert.ToString(avgMaxPenaltyMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyMin", XmlConvert.ToString(avgMaxPenaltyMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyPer", XmlConvert.ToString(avgMaxPenaltyPer));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyRate", XmlConvert.ToString(avgMaxPenaltyRate));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltySpct", XmlConvert.ToString(avgMaxPenaltySpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("avgMaxPenaltyTr", XmlConvert.ToString(avgMaxPenaltyTr));
                }
                // childAction is written here even though Meta lists no property entry for it.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    // A ushort needs no range handling on output: every value from 0 to 65535
                    // formats as plain digits.
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyAvg", XmlConvert.ToString(curAvgPenaltyAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyCum", XmlConvert.ToString(curAvgPenaltyCum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyMax", XmlConvert.ToString(curAvgPenaltyMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyMin", XmlConvert.ToString(curAvgPenaltyMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyPer", XmlConvert.ToString(curAvgPenaltyPer));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyRate", XmlConvert.ToString(curAvgPenaltyRate));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltySpct", XmlConvert.ToString(curAvgPenaltySpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curAvgPenaltyTr", XmlConvert.ToString(curAvgPenaltyTr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltyAvg", XmlConvert.ToString(curMaxPenaltyAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltyCum", XmlConvert.ToString(curMaxPenaltyCum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltyMax", XmlConvert.ToString(curMaxPenaltyMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltyMin", XmlConvert.ToString(curMaxPenaltyMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltyPer", XmlConvert.ToString(curMaxPenaltyPer));
                }
                if (option == WriteXmlOption.All)
                {
                    // Uses the same double formatting as the other rate attributes, so NaN or
                    // infinity survives a write followed by a load.
                    w.WriteAttributeString("curMaxPenaltyRate", XmlConvert.ToString(curMaxPenaltyRate));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltySpct", XmlConvert.ToString(curMaxPenaltySpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
                }
                if (option == WriteXmlOption.All)
                {
                    // curMaxPenaltyTr is a long. A value beyond the int range written here loads
                    // back only because LoadFromXml parses this attribute with ToInt64.
                    w.WriteAttributeString("curMaxPenaltyTr", XmlConvert.ToString(curMaxPenaltyTr));
                }
                if (option == WriteXmlOption.All)
                {
                    // dn, rn and status are not declared in this class. They are inherited, and
                    // they are written within the same attribute sequence as the local fields.
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
                if (option == WriteXmlOption.All)
                {
                    // modTs, repIntvEnd and repIntvStart are written back unchanged, with no check
                    // against their timestamp patterns.
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                // The slash that ends the stripped prefix must lie outside square brackets: the
                // pattern counts each opening and closing bracket and accepts a match only where
                // they balance. For the dn 'a/b-[x/y]', the greedy match first reaches the slash
                // inside the brackets, fails the balance test there, backs off to 'a/', and rn
                // becomes 'b-[x/y]'.
                if (option == WriteXmlOption.All)
                {
                    // When rn was never set but dn is known, the relative name is taken from dn by
                    // removing everything up to and including the last slash. A dn with no slash
                    // is written unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                // status is the last attribute written, immediately before the children are
                // emitted.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }

            // Children receive the same option, and they are written only after all of this
            // element's attributes.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Works in two phases. First it reads all attributes of the current element; then, unless
        /// the element is self-closing, it reads each nested element as a child object until the
        /// closing tag. A value that fails to parse does not stop loading: it is kept as text in
        /// xtraProperty, and the field keeps its earlier value.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element node. Once
            // MoveToNextAttribute has moved onto an attribute, the property reports false, and the
            // later test could no longer tell a self-closing element from one with content.
            bool empty = r.IsEmptyElement;

            // The handle is stored before any parsing and is then passed unchanged to every
            // child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are visited in document order. This matters for rn, which can be derived
            // from dn only if dn has already been read.
            while (r.MoveToNextAttribute())
            {
                // Any exception raised inside the switch lands in the catch below, for example a
                // FormatException for 'abc' in a numeric attribute or an OverflowException for a
                // number out of range.
                try {
                    switch (r.Name)
                    {
                        case "avgAvgPenaltyAvg":
                            // ToUInt32 accepts only values that fit in a uint. Anything else
                            // throws, leaves this field as it was, and is recorded as text in
                            // xtraProperty.
                            avgAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyCum":
                            avgAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMax":
                            avgAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMin":
                            avgAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyPer":
                            avgAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyRate":
                            avgAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltySpct":
                            avgAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgAvgPenaltyThr":
                            avgAvgPenaltyThr = r.Value;
                            break;
                        case "avgAvgPenaltyTr":
                            avgAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgMaxPenaltyAvg":
                            avgMaxPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyCum":
                            avgMaxPenaltyCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMax":
                            avgMaxPenaltyMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMin":
                            avgMaxPenaltyMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyPer":
                            avgMaxPenaltyPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyRate":
                            avgMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgMaxPenaltySpct":
                            avgMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgMaxPenaltyThr":
                            avgMaxPenaltyThr = r.Value;
                            break;
                        case "avgMaxPenaltyTr":
                            avgMaxPenaltyTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Worked case: cnt='70000' overflows ToUInt16. The catch stores
                            // '70000' in xtraProperty, and cnt keeps whatever value it had before.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyAvg":
                            curAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyCum":
                            curAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMax":
                            curAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMin":
                            curAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyPer":
                            curAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyRate":
                            curAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "curAvgPenaltySpct":
                            curAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyThr":
                            curAvgPenaltyThr = r.Value;
                            break;
                        case "curAvgPenaltyTr":
                            curAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "curMaxPenaltyAvg":
                            // The curMax counts use ToUInt64. A value such as 5000000000, too
                            // large for the uint fields of the other groups, loads here without
                            // error.
                            curMaxPenaltyAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyCum":
                            curMaxPenaltyCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMax":
                            curMaxPenaltyMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMin":
                            curMaxPenaltyMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyPer":
                            curMaxPenaltyPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyRate":
                            curMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "curMaxPenaltySpct":
                            curMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curMaxPenaltyThr":
                            curMaxPenaltyThr = r.Value;
                            break;
                        case "curMaxPenaltyTr":
                            curMaxPenaltyTr = XmlConvert.ToInt64(r.Value);
                            break;
                        // dn is taken exactly as given. The rn case below can use it only if this
                        // attribute came first.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // A non-empty rn is kept as given. An empty rn is derived from dn with
                            // the same bracket-aware pattern WriteXml uses, but only when dn
                            // appeared earlier in the attribute list. If dn comes after rn, rn
                            // stays empty here, and WriteXml derives it at output time instead.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept as text under a key built
                            // by Utils.FirstCharUpper, so nothing in the input is silently
                            // dropped. If Add throws for this key, the catch below stores the
                            // value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer overwrites any entry already stored under the same key. The
                    // value read last is the one kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, so loading ends once the attributes
            // are done.
            if (empty)
            {
                return;
            }

            // Each turn of the loop reads one node. Each child's LoadFromXml must consume its own
            // subtree through its closing tag, as this method does, so the next closing tag seen
            // here belongs to this element. If the input ends first, Read returns false and the
            // loop simply stops.
            while (r.Read())
            {
                // Returning while on the closing tag leaves the reader there. A parent running
                // this same loop then reads past it on its next turn.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                    // The element name alone selects the class to create. The new child is added
                    // to the list before it loads, so it stays in the list even if its own loading
                    // throws.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Produces the rn format recorded in Meta with index filled in; for index 3 the result is
        /// 'HDisisFtagTreeStats1mo-3'. Because index is a ushort, the suffix is always a run of
        /// plain digits from 0 to 65535.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDisisFtagTreeStats1mo-{0}", index.ToString());
        }

        /// <summary>
        /// string.Format with no placeholders returns its text as given, so the result is the same
        /// fixed string whatever state the object is in.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same five entries as the array passed to Meta below, but it is a separate
        /// array, so changing the contents of one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the C# type, the version
        /// constant and the access kind. Next come two slots left null everywhere except Dn and Rn,
        /// an optional validation pattern, and two string arrays. The typeof argument must match
        /// the declared type of the field.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Read as a whole, the pattern accepts a comma-separated list of up to 58 names from the
        /// fixed set: up to 57 names, each followed by a comma, then at most one more name without
        /// a comma. Since both parts may be absent, an empty string fits as well.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The avgMax entries repeat the avgAvg entries one for one, with the same types and the
        /// same threshold pattern.
        /// </summary>
        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Declares ushort, matching cnt and its ToUInt16 parser.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The five count entries in this group declare ulong, and CurMaxPenaltyTrMeta declares
        /// long. These match the wider field types rather than the uint and int of the other
        /// groups.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only property entries that pass 0 and 256 in the two slots that every
        /// other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property entry with AccessType.Naming, matching index's role in MakeRn and in
        /// the rn format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a date and time joined by a T, with optional three-digit fractions
        /// of a second and an optional offset that begins with a plus sign. ModTs is the only entry
        /// whose first string array is non-empty; it lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty first string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Rn shares Dn's 0 and 256 slots. Both are read-only here, even though LoadFromXml can
        /// fill rn in from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Links the class name, the element name used by WriteXml and the rn format used by MakeRn
        /// to the list of property entries. The list has 45 entries in the same order as the
        /// fields, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist1mo","isisFtagTreeStatsHist1mo","HDisisFtagTreeStats1mo-{index}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{AvgAvgPenaltyAvgMeta,AvgAvgPenaltyCumMeta,AvgAvgPenaltyMaxMeta,AvgAvgPenaltyMinMeta,AvgAvgPenaltyPerMeta,AvgAvgPenaltyRateMeta,AvgAvgPenaltySpctMeta,AvgAvgPenaltyThrMeta,AvgAvgPenaltyTrMeta,AvgMaxPenaltyAvgMeta,AvgMaxPenaltyCumMeta,AvgMaxPenaltyMaxMeta,AvgMaxPenaltyMinMeta,AvgMaxPenaltyPerMeta,AvgMaxPenaltyRateMeta,AvgMaxPenaltySpctMeta,AvgMaxPenaltyThrMeta,AvgMaxPenaltyTrMeta,CntMeta,CurAvgPenaltyAvgMeta,CurAvgPenaltyCumMeta,CurAvgPenaltyMaxMeta,CurAvgPenaltyMinMeta,CurAvgPenaltyPerMeta,CurAvgPenaltyRateMeta,CurAvgPenaltySpctMeta,CurAvgPenaltyThrMeta,CurAvgPenaltyTrMeta,CurMaxPenaltyAvgMeta,CurMaxPenaltyCumMeta,CurMaxPenaltyMaxMeta,CurMaxPenaltyMinMeta,CurMaxPenaltyPerMeta,CurMaxPenaltyRateMeta,CurMaxPenaltySpctMeta,CurMaxPenaltyThrMeta,CurMaxPenaltyTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
