/*
 * Holds a fixed set of read-only statistic values, keyed by a ushort index, that are filled from
 * one XML element and written back out as one. LoadFromXml copies each known attribute into a
 * typed field. It routes unknown or unparsable attributes into xtraProperty, then builds a child
 * object through ClassFactory for each nested element. WriteXml emits the same attributes followed
 * by the children, and MakeRn rebuilds the relative name from index. The fields have getters only,
 * so loading is the sole way they change after construction, while the static meta fields describe
 * each attribute and the class's naming pattern and privileges.
 */
namespace Calranex.Aci
{
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;


    /// <summary>
    /// Derives from ManagedObject. The members dn, rn, status, child, xtraProperty and dirtyMask0
    /// used below are inherited rather than declared here, as are IsDirty, SetHandle,
    /// SetParentManagedObject and childWriteXml.
    /// </summary>
    public class IsisFtagTreeStatsHist1h : ManagedObject 
    {
        /// <summary>
        /// Each of the four families (avgAvgPenalty, avgMaxPenalty, curAvgPenalty, curMaxPenalty)
        /// has the same nine suffixes: Avg, Cum, Max, Min and Per as integers, Rate as double, Spct
        /// as ushort, Thr as string and Tr as a signed integer. Each field is set only by
        /// LoadFromXml and read by its getter and by WriteXml.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        private double avgAvgPenaltyRate;
        private ushort avgAvgPenaltySpct;
        /// <summary>
        /// Thr fields keep the raw attribute text. It is neither parsed nor checked against the
        /// comma-separated token pattern in AvgAvgPenaltyThrMeta, so any string is stored as given.
        /// </summary>
        private string avgAvgPenaltyThr;
        /// <summary>
        /// Tr is signed (int here, long for curMaxPenaltyTr), so a leading minus sign parses. The
        /// unsigned siblings throw on such text, and the catch in LoadFromXml then diverts the
        /// value to xtraProperty.
        /// </summary>
        private int avgAvgPenaltyTr;
        private uint avgMaxPenaltyAvg;
        private uint avgMaxPenaltyCum;
        private uint avgMaxPenaltyMax;
        private uint avgMaxPenaltyMin;
        private uint avgMaxPenaltyPer;
        private double avgMaxPenaltyRate;
        private ushort avgMaxPenaltySpct;
        private string avgMaxPenaltyThr;
        private int avgMaxPenaltyTr;
        /// <summary>
        /// Loaded and written like the other string attributes, but exposed only through a
        /// protected internal getter. It has no AciPropertyMeta entry in Meta's list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so XmlConvert.ToUInt16 rejects values above 65535. For example, "70000" throws
        /// OverflowException, which LoadFromXml catches: cnt keeps its previous value and the text
        /// goes to xtraProperty.
        /// </summary>
        private ushort cnt;
        private uint curAvgPenaltyAvg;
        private uint curAvgPenaltyCum;
        private uint curAvgPenaltyMax;
        private uint curAvgPenaltyMin;
        private uint curAvgPenaltyPer;
        private double curAvgPenaltyRate;
        private ushort curAvgPenaltySpct;
        private string curAvgPenaltyThr;
        private int curAvgPenaltyTr;
        /// <summary>
        /// The curMaxPenalty family is widened to ulong, with curMaxPenaltyTr as long, unlike the
        /// uint and int of the other three families. Its parser cases call ToUInt64 and ToInt64,
        /// and its metas declare typeof(ulong) and typeof(long). A type change here must therefore
        /// be made in the field, getter, parser case and meta together.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        private ulong curMaxPenaltyCum;
        private ulong curMaxPenaltyMax;
        private ulong curMaxPenaltyMin;
        private ulong curMaxPenaltyPer;
        private double curMaxPenaltyRate;
        private ushort curMaxPenaltySpct;
        private string curMaxPenaltyThr;
        private long curMaxPenaltyTr;
        /// <summary>
        /// The naming value. MakeRn embeds it in the relative name, and IndexMeta is the only
        /// property meta with AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as raw strings. Their metas describe a
        /// timestamp pattern, but nothing in this class parses or validates them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this constant to the inherited dirtyMask0 by plain assignment rather
        /// than by OR-ing bits in, so any earlier mask value is replaced.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Privilege names listed for this class. Meta repeats the same five strings in a separate
        /// array literal, so an edit to one list does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };


        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) and attaches to no parent. The fields
        /// are then filled only by LoadFromXml.
        /// </summary>
        public IsisFtagTreeStatsHist1h()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo. The parent link is set first, then
        /// pMo.AddManagedObject registers this instance, so the object already knows its parent
        /// when the parent receives it. A null pMo fails no later than the AddManagedObject call,
        /// with NullReferenceException.
        /// </summary>
        public IsisFtagTreeStatsHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Flags the object as changed by overwriting dirtyMask0 with FLD_MASK0. WriteXml in
        /// WriteXmlOption.Dirty mode calls IsDirty() to decide whether to emit anything at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Every public property is get-only over its private field, so callers cannot change
        /// values. Loading a new element through LoadFromXml is the only way to change what the
        /// object reports.
        /// </summary>
        public uint AvgAvgPenaltyAvg
        {
            get
            {
                return this.avgAvgPenaltyAvg;
            }
        }
        
        public uint AvgAvgPenaltyCum
        {
            get
            {
                return this.avgAvgPenaltyCum;
            }
        }
        
        public uint AvgAvgPenaltyMax
        {
            get
            {
                return this.avgAvgPenaltyMax;
            }
        }
        
        public uint AvgAvgPenaltyMin
        {
            get
            {
                return this.avgAvgPenaltyMin;
            }
        }
        
        public uint AvgAvgPenaltyPer
        {
            get
            {
                return this.avgAvgPenaltyPer;
            }
        }
        
        public double AvgAvgPenaltyRate
        {
            get
            {
                return this.avgAvgPenaltyRate;
            }
        }
        
        public ushort AvgAvgPenaltySpct
        {
            get
            {
                return this.avgAvgPenaltySpct;
            }
        }
        
        public string AvgAvgPenaltyThr
        {
            get
            {
                return this.avgAvgPenaltyThr;
            }
        }
        
        public int AvgAvgPenaltyTr
        {
            get
            {
                return this.avgAvgPenaltyTr;
            }
        }
        
        public uint AvgMaxPenaltyAvg
        {
            get
            {
                return this.avgMaxPenaltyAvg;
            }
        }
        
        public uint AvgMaxPenaltyCum
        {
            get
            {
                return this.avgMaxPenaltyCum;
            }
        }
        
        public uint AvgMaxPenaltyMax
        {
            get
            {
                return this.avgMaxPenaltyMax;
            }
        }
        
        public uint AvgMaxPenaltyMin
        {
            get
            {
                return this.avgMaxPenaltyMin;
            }
        }
        
        public uint AvgMaxPenaltyPer
        {
            get
            {
                return this.avgMaxPenaltyPer;
            }
        }
        
        public double AvgMaxPenaltyRate
        {
            get
            {
                return this.avgMaxPenaltyRate;
            }
        }
        
        public ushort AvgMaxPenaltySpct
        {
            get
            {
                return this.avgMaxPenaltySpct;
            }
        }
        
        public string AvgMaxPenaltyThr
        {
            get
            {
                return this.avgMaxPenaltyThr;
            }
        }
        
        public int AvgMaxPenaltyTr
        {
            get
            {
                return this.avgMaxPenaltyTr;
            }
        }
        
        /// <summary>
        /// Unlike the public getters, this one is reachable only from within this assembly and from
        /// subclasses.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        public uint CurAvgPenaltyAvg
        {
            get
            {
                return this.curAvgPenaltyAvg;
            }
        }
        
        public uint CurAvgPenaltyCum
        {
            get
            {
                return this.curAvgPenaltyCum;
            }
        }
        
        public uint CurAvgPenaltyMax
        {
            get
            {
                return this.curAvgPenaltyMax;
            }
        }
        
        public uint CurAvgPenaltyMin
        {
            get
            {
                return this.curAvgPenaltyMin;
            }
        }
        
        public uint CurAvgPenaltyPer
        {
            get
            {
                return this.curAvgPenaltyPer;
            }
        }
        
        public double CurAvgPenaltyRate
        {
            get
            {
                return this.curAvgPenaltyRate;
            }
        }
        
        public ushort CurAvgPenaltySpct
        {
            get
            {
                return this.curAvgPenaltySpct;
            }
        }
        
        public string CurAvgPenaltyThr
        {
            get
            {
                return this.curAvgPenaltyThr;
            }
        }
        
        public int CurAvgPenaltyTr
        {
            get
            {
                return this.curAvgPenaltyTr;
            }
        }
        
        /// <summary>
        /// Returns ulong, matching the widened curMaxPenalty field and its ToUInt64 parse.
        /// </summary>
        public ulong CurMaxPenaltyAvg
        {
            get
            {
                return this.curMaxPenaltyAvg;
            }
        }
        
        public ulong CurMaxPenaltyCum
        {
            get
            {
                return this.curMaxPenaltyCum;
            }
        }
        
        public ulong CurMaxPenaltyMax
        {
            get
            {
                return this.curMaxPenaltyMax;
            }
        }
        
        public ulong CurMaxPenaltyMin
        {
            get
            {
                return this.curMaxPenaltyMin;
            }
        }
        
        public ulong CurMaxPenaltyPer
        {
            get
            {
                return this.curMaxPenaltyPer;
            }
        }
        
        public double CurMaxPenaltyRate
        {
            get
            {
                return this.curMaxPenaltyRate;
            }
        }
        
        public ushort CurMaxPenaltySpct
        {
            get
            {
                return this.curMaxPenaltySpct;
            }
        }
        
        public string CurMaxPenaltyThr
        {
            get
            {
                return this.curMaxPenaltyThr;
            }
        }
        
        public long CurMaxPenaltyTr
        {
            get
            {
                return this.curMaxPenaltyTr;
            }
        }
        
        /// <summary>
        /// The value MakeRn formats after the hyphen in the relative name.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
    
        /// <summary>
        /// Appends mo to the inherited child list without setting its parent, unlike the
        /// constructor that takes a parent. The cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes with the element name isisFtagTreeStatsHist1h, the same string Meta records as
        /// this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisFtagTreeStatsHist1h", option);
        }

        /// <summary>
        /// Writes this object as one XML element named localName. With WriteXmlOption.All, every
        /// attribute is written and then the children. With Dirty, a clean object writes nothing,
        /// while a dirty one writes an element with no attributes around its children, because each
        /// attribute below is gated on option == All. Any option other than All or Dirty also
        /// produces the element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode returns before WriteStartElement. A clean object therefore contributes no
            // element at all, not even an empty one, and its children are not visited.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes follow in alphabetical order, matching the field order. XmlWriter
            // requires all attributes to be written before childWriteXml adds any child content;
            // otherwise it throws InvalidOperationException.
            w.WriteStartElement(localName);
            // Each attribute has its own All check. Adding a new attribute means adding both a
            // block here and a case in LoadFromXml, or its value will not round-trip.
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert.ToString, which formats independently of
                // culture, so the XmlConvert parsers in LoadFromXml read the text back. For
                // example, avgAvgPenaltyAvg 4000000000 is written as "4000000000".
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
                // String fields are written exactly as stored, without XmlConvert or pattern
                // checks. XmlWriter escapes characters such as & and quotes inside the attribute
                // value.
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

            if (option == WriteXmlOption.All)
            {
                // Written even though it is readable only through a protected internal getter, so
                // it round-trips along with the public attributes.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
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
                // Written through XmlConvert.ToString(ulong), covering the full 64-bit range that
                // ToUInt64 accepts on load.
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
                // The long value is written with its sign, which the ToInt64 parse in LoadFromXml
                // accepts.
                w.WriteAttributeString("curMaxPenaltyTr", XmlConvert.ToString(curMaxPenaltyTr));
            }

            if (option == WriteXmlOption.All)
            {
                // dn comes from the base class and is written verbatim. When rn is empty, the rn
                // attribute below is derived from this value.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                // Written in decimal, the same digits MakeRn places after the hyphen.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All)
            {
                // Round-trips as an unsigned 32-bit decimal through XmlConvert.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                // Timestamp strings are written as loaded, with no reformatting.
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

            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty and dn is set, the rn attribute is dn with everything
                // up to its last slash outside square brackets removed. The balancing groups push
                // on [ and pop on ], and the conditional (?(d)(?!)) lets a slash end the match
                // only at bracket depth zero. For example, "a/b/HDisisFtagTreeStats1h-7" gives
                // "HDisisFtagTreeStats1h-7". "a/b-[x/y]" gives "b-[x/y]" because the inner slash
                // sits at depth one. A dn with no such slash comes back unchanged, and the rn
                // field itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                // Status is the only attribute whose meta is ReadWrite, yet it is still written
                // only under WriteXmlOption.All.
                w.WriteAttributeString("status", status);
            }

            // Children are written after every attribute and before the end tag, so they appear
            // nested inside this element. The same option is passed on to childWriteXml.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement. An exception from childWriteXml
            // leaves the element unclosed in the writer.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on: first every attribute, then each
        /// child element up to the matching end tag. The reader must be positioned on the start
        /// element. On return it sits on this element's end tag or, for a self-closing element, on
        /// its last attribute (or on the element itself if it has none).
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because XmlReader.IsEmptyElement is false once
            // the reader sits on an attribute. Read later, a self-closing element with attributes
            // would enter the child loop and start consuming the nodes that follow it.
            bool empty = (r.IsEmptyElement);
            // The handle is stored before parsing and is also passed to each child's LoadFromXml,
            // so the whole loaded subtree shares it. Null is the default.
            SetHandle(Acihandle);

            // Visits attributes in document order. Because dn is known only after its attribute
            // has been read, the rn fallback below can derive from dn only when dn appears before
            // rn in the element.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    // The string switch compares names ordinally and case-sensitively. An
                    // attribute spelled "Cnt" instead of "cnt" therefore falls to the default
                    // case.
                    switch (r.Name)
                    {
                        case "avgAvgPenaltyAvg":
                            // XmlConvert.ToUInt32 throws FormatException on text such as "abc" and
                            // OverflowException on "4294967296". Either exception lands in the
                            // catch, leaving the field at its previous value.
                            this.avgAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgAvgPenaltyCum":
                            this.avgAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgAvgPenaltyMax":
                            this.avgAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgAvgPenaltyMin":
                            this.avgAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgAvgPenaltyPer":
                            this.avgAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgAvgPenaltyRate":
                            this.avgAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "avgAvgPenaltySpct":
                            this.avgAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "avgAvgPenaltyThr":
                            // Taken verbatim, so an empty attribute stores an empty string rather
                            // than null.
                            this.avgAvgPenaltyThr = r.Value;
                            break;


                        case "avgAvgPenaltyTr":
                            this.avgAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                            break;


                        case "avgMaxPenaltyAvg":
                            this.avgMaxPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgMaxPenaltyCum":
                            this.avgMaxPenaltyCum = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgMaxPenaltyMax":
                            this.avgMaxPenaltyMax = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgMaxPenaltyMin":
                            this.avgMaxPenaltyMin = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgMaxPenaltyPer":
                            this.avgMaxPenaltyPer = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "avgMaxPenaltyRate":
                            this.avgMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "avgMaxPenaltySpct":
                            this.avgMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "avgMaxPenaltyThr":
                            this.avgMaxPenaltyThr = r.Value;
                            break;


                        case "avgMaxPenaltyTr":
                            this.avgMaxPenaltyTr = XmlConvert.ToInt32(r.Value);
                            break;


                        case "childAction":
                            this.childAction = r.Value;
                            break;


                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "curAvgPenaltyAvg":
                            this.curAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "curAvgPenaltyCum":
                            this.curAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "curAvgPenaltyMax":
                            this.curAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "curAvgPenaltyMin":
                            this.curAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "curAvgPenaltyPer":
                            this.curAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "curAvgPenaltyRate":
                            this.curAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "curAvgPenaltySpct":
                            // All Spct fields share the ushort range, so values above 65535 are
                            // diverted to xtraProperty.
                            this.curAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "curAvgPenaltyThr":
                            this.curAvgPenaltyThr = r.Value;
                            break;


                        case "curAvgPenaltyTr":
                            this.curAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                            break;


                        case "curMaxPenaltyAvg":
                            // Parsed as 64-bit to match the ulong field. A value above the uint
                            // range, which would fail in the other families, loads here.
                            this.curMaxPenaltyAvg = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "curMaxPenaltyCum":
                            this.curMaxPenaltyCum = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "curMaxPenaltyMax":
                            this.curMaxPenaltyMax = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "curMaxPenaltyMin":
                            this.curMaxPenaltyMin = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "curMaxPenaltyPer":
                            this.curMaxPenaltyPer = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "curMaxPenaltyRate":
                            this.curMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "curMaxPenaltySpct":
                            this.curMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "curMaxPenaltyThr":
                            this.curMaxPenaltyThr = r.Value;
                            break;


                        case "curMaxPenaltyTr":
                            // Signed 64-bit parse for the long field.
                            this.curMaxPenaltyTr = XmlConvert.ToInt64(r.Value);
                            break;


                        case "dn":
                            // Sets the inherited dn, so a later empty rn attribute in the same
                            // element can be derived from it.
                            this.dn = r.Value;
                            break;


                        case "index":
                            // Accepts 0 to 65535. MakeRn uses whichever value was loaded last.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "modTs":
                            // Stored unvalidated; the pattern in ModTsMeta is not applied here.
                            this.modTs = r.Value;
                            break;


                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;


                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;


                        case "rn":
                            // An empty rn attribute is replaced by the last bracket-aware segment
                            // of dn, derived the same way as in WriteXml. A non-empty rn is kept
                            // as given, even if it differs from dn's last segment. If dn has not
                            // been read yet, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;


                        case "status":
                            this.status = r.Value;
                            break;


                        default:
                            // Unrecognised attribute names are kept in xtraProperty under
                            // Utils.FirstCharUpper of the name, so extra data survives a load. If
                            // Add throws, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;


                    }
                }
                catch
                {
                    // Fallback for any exception raised in the switch, since the catch has no
                    // filter. A value that failed to parse for a known field, or a failed Add, is
                    // recorded in xtraProperty by indexer assignment, and the typed field keeps
                    // its prior value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to read. Returning here keeps the
            // reader from moving into the nodes that follow this element.
            if (empty)
            {
                return;
            }
            
            // Each Read advances through this element's content. The loop relies on each child's
            // LoadFromXml returning with the reader on that child's own end tag, as this method
            // does, or on an empty child's attributes. Only then is the next EndElement seen here
            // this element's own.
            while (r.Read())
            {
                // The first end tag reached closes this element. Returning leaves the reader on it
                // for the caller's next Read.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and processing instructions inside the element are
                // skipped and not stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory chooses the child's type from the element name. This local variable
                // shadows the inherited child list, hence the this.child on the next line.
                AciBase child = ClassFactory.CreateObject(r.Name);

                // The child is added to the list before it loads, so it stays in the list even if
                // its LoadFromXml throws partway through.
                this.child.Add(child);
                // The same reader and handle are passed down, so the child reads its own
                // attributes and subtree from the current position.
                child.LoadFromXml(r, Acihandle);
            }
        }





        /// <summary>
        /// Builds the relative name in the pattern Meta declares, HDisisFtagTreeStats1h-{index};
        /// for index 7 it returns "HDisisFtagTreeStats1h-7". index.ToString() uses the current
        /// culture, but a ushort has no sign and no group separators, so the digits do not vary.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDisisFtagTreeStats1h-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the literal text "None". string.Format with no braces and no arguments yields
        /// the format string itself, and no field is consulted.
        /// </summary>
        public string MakePDn()
        {
   	    return string.Format("None");
        }

    /// <summary>
    /// Each AciPropertyMeta pairs a property name with its XML attribute name, CLR type and access
    /// type, and every one in this class is tied to _VersionMeta.Version102j. The CLR type matches
    /// both the field type and the XmlConvert call used for that attribute.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts a comma-separated list: up to 57 tokens, each followed by a comma, then
    /// at most one final token, all from the same fixed set of names. Because both parts are
    /// optional, the empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The curMaxPenalty metas use ulong, and long for Tr, matching the widened fields and their
    /// 64-bit parsers.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas that pass numbers, 0 and 256, in the two positions the others
    /// leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The single Naming property. Its name matches the {index} placeholder in Meta's relative-name
    /// pattern and the value MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The timestamp pattern expects year-month-day, a T, then hours:minutes:seconds, with an
    /// optional three-digit fraction and an optional +hh:mm offset. ModTs also lists two named
    /// values, defaultValue and never, in the argument the other two timestamp metas leave empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property meta. Its pattern admits up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Class-level metadata: the property name, and the XML element name that the one-argument
        /// WriteXml also uses. It adds the relative-name pattern MakeRn follows, OutputOnly access,
        /// an empty first string array, the five privileges repeated from AccessPrivilege, and the
        /// property metas in the same alphabetical order as the fields. ChildAction has no entry in
        /// this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist1h", "isisFtagTreeStatsHist1h", "HDisisFtagTreeStats1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new[]{  AvgAvgPenaltyAvgMeta,   AvgAvgPenaltyCumMeta,   AvgAvgPenaltyMaxMeta,   AvgAvgPenaltyMinMeta,   AvgAvgPenaltyPerMeta,   AvgAvgPenaltyRateMeta,   AvgAvgPenaltySpctMeta,   AvgAvgPenaltyThrMeta,   AvgAvgPenaltyTrMeta,   AvgMaxPenaltyAvgMeta,   AvgMaxPenaltyCumMeta,   AvgMaxPenaltyMaxMeta,   AvgMaxPenaltyMinMeta,   AvgMaxPenaltyPerMeta,   AvgMaxPenaltyRateMeta,   AvgMaxPenaltySpctMeta,   AvgMaxPenaltyThrMeta,   AvgMaxPenaltyTrMeta,   CntMeta,   CurAvgPenaltyAvgMeta,   CurAvgPenaltyCumMeta,   CurAvgPenaltyMaxMeta,   CurAvgPenaltyMinMeta,   CurAvgPenaltyPerMeta,   CurAvgPenaltyRateMeta,   CurAvgPenaltySpctMeta,   CurAvgPenaltyThrMeta,   CurAvgPenaltyTrMeta,   CurMaxPenaltyAvgMeta,   CurMaxPenaltyCumMeta,   CurMaxPenaltyMaxMeta,   CurMaxPenaltyMinMeta,   CurMaxPenaltyPerMeta,   CurMaxPenaltyRateMeta,   CurMaxPenaltySpctMeta,   CurMaxPenaltyThrMeta,   CurMaxPenaltyTrMeta,   DnMeta,   IndexMeta,   LastCollOffsetMeta,   ModTsMeta,   RepIntvEndMeta,   RepIntvStartMeta,   RnMeta,   StatusMeta});

    }
}
