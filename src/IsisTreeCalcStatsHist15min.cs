/*
 * Holds one read-only set of statistics as a tree node that is filled from the attributes of an
 * XML element and written back out as an element of the same shape. LoadFromXml parses each known
 * attribute into a typed field and puts unknown or unparsable ones in xtraProperty. It then builds
 * child nodes from nested elements through ClassFactory. WriteXml emits the fields as attributes
 * and hands nested children to childWriteXml, so a load followed by a full write reproduces the
 * element. The public properties have getters only, and the static descriptors give each
 * attribute's XML name, type, access kind and value pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
using System.Linq;

    /// <summary>
    /// Instances are created either empty, for LoadFromXml to fill, or attached to a parent. No
    /// statistic field has a setter here, so every value comes from parsed XML.
    /// </summary>
    public class IsisTreeCalcStatsHist15min : ManagedObject
    {
        /// <summary>
        /// Dirty mask for the first mask word: 0x0F shifted by zero is 15, the low four bits.
        /// MarkDirty copies the whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (0x0F << 0);
        /// <summary>
        /// Three families of nine values follow: avgCalcEff, calcEff and runs, each with Avg, Cum,
        /// Max, Min, Per, Rate, Spct, Thr and Tr. Within a family the five counters share one type
        /// (uint here, ulong for runs). Rate is a double, Spct a ushort, Thr a string and Tr a
        /// signed integer, and LoadFromXml parses each with the matching XmlConvert method.
        /// </summary>
        private uint avgCalcEffAvg;
        private uint avgCalcEffCum;
        private uint avgCalcEffMax;
        private uint avgCalcEffMin;
        private uint avgCalcEffPer;
        private double avgCalcEffRate;
        private ushort avgCalcEffSpct;
        private string avgCalcEffThr;
        private int avgCalcEffTr;
        /// <summary>
        /// Same nine-member layout as the avgCalcEff family, parsed and written with the same
        /// conversions.
        /// </summary>
        private uint calcEffAvg;
        private uint calcEffCum;
        private uint calcEffMax;
        private uint calcEffMin;
        private uint calcEffPer;
        private double calcEffRate;
        private ushort calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        /// <summary>
        /// Plain string copied from the childAction attribute. It is exposed only through the
        /// protected internal ChildAction getter, yet WriteXml still writes it out.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so "65536" or "-1" fails conversion and this field
        /// keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn turns it into the relative name, so index 3 yields
        /// "HDisisTreeCalcStats15min-3".
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart hold the raw attribute text. LoadFromXml does not
        /// parse them into a date type or check them against the timestamp patterns in their
        /// descriptors.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Runs statistics use 64-bit fields: ulong for the five counters, parsed with ToUInt64,
        /// and long for runsTr, parsed with ToInt64.
        /// </summary>
        private ulong runsAvg;
        private ulong runsCum;
        private ulong runsMax;
        private ulong runsMin;
        private ulong runsPer;
        private double runsRate;
        private ushort runsSpct;
        private string runsThr;
        private long runsTr;

        private static Dictionary<string, int> sourceMoTable = null;

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, so the getters
        /// return those defaults until LoadFromXml runs.
        /// </summary>
        public IsisTreeCalcStatsHist15min()
        {
        }

        /// <summary>
        /// Attaches the new node under pMo. pMo must not be null, because its AddManagedObject is
        /// called directly and a null reference throws NullReferenceException.
        /// </summary>
        public IsisTreeCalcStatsHist15min(ManagedObject pMo)
        {
            // The parent reference is set before the node is handed to the parent, so the parent
            // receives a node that already points back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 instead of adding single bits.
        /// WriteXml with WriteXmlOption.Dirty calls IsDirty to decide whether to write anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public uint AvgCalcEffAvg
        {
            get {
                 return this.avgCalcEffAvg; 
            }
        }
        public uint AvgCalcEffCum
        {
            get {
                 return this.avgCalcEffCum; 
            }
        }
        public uint AvgCalcEffMax
        {
            get {
                 return this.avgCalcEffMax; 
            }
        }
        public uint AvgCalcEffMin
        {
            get {
                 return this.avgCalcEffMin; 
            }
        }
        public uint AvgCalcEffPer
        {
            get {
                 return this.avgCalcEffPer; 
            }
        }
        /// <summary>
        /// Rate values are doubles converted with XmlConvert, so they round-trip through the
        /// culture-invariant text form, and infinity appears as "INF" in the XML.
        /// </summary>
        public double AvgCalcEffRate
        {
            get {
                 return this.avgCalcEffRate; 
            }
        }
        public ushort AvgCalcEffSpct
        {
            get {
                 return this.avgCalcEffSpct; 
            }
        }
        /// <summary>
        /// Threshold text exactly as read from XML. Its descriptor pattern describes a
        /// comma-separated list of threshold names such as "maxCrit,avgWarn".
        /// </summary>
        public string AvgCalcEffThr
        {
            get {
                 return this.avgCalcEffThr; 
            }
        }
        /// <summary>
        /// Tr is a signed int, unlike the unsigned counters beside it, so attribute text such as
        /// "-5" parses. For runs the matching field is a long.
        /// </summary>
        public int AvgCalcEffTr
        {
            get {
                 return this.avgCalcEffTr; 
            }
        }
        public uint CalcEffAvg
        {
            get {
                 return this.calcEffAvg; 
            }
        }
        public uint CalcEffCum
        {
            get {
                 return this.calcEffCum; 
            }
        }
        public uint CalcEffMax
        {
            get {
                 return this.calcEffMax; 
            }
        }
        public uint CalcEffMin
        {
            get {
                 return this.calcEffMin; 
            }
        }
        public uint CalcEffPer
        {
            get {
                 return this.calcEffPer; 
            }
        }
        public double CalcEffRate
        {
            get {
                 return this.calcEffRate; 
            }
        }
        public ushort CalcEffSpct
        {
            get {
                 return this.calcEffSpct; 
            }
        }
        public string CalcEffThr
        {
            get {
                 return this.calcEffThr; 
            }
        }
        public int CalcEffTr
        {
            get {
                 return this.calcEffTr; 
            }
        }
        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the public getters. The
        /// value still appears in WriteXml output.
        /// </summary>
        protected internal string ChildAction
        { 
            get { 
                 return this.childAction;
              }
        }
        public ushort Cnt
        {
            get {
                 return this.cnt; 
            }
        }
        /// <summary>
        /// Index is the only value MakeRn reads, so it must be loaded before a relative name is
        /// built from it.
        /// </summary>
        public ushort Index
        {
            get {
                 return this.index; 
            }
        }
        public uint LastCollOffset
        {
            get {
                 return this.lastCollOffset; 
            }
        }
        /// <summary>
        /// Returns the attribute text unchanged. If no modTs attribute was ever loaded, this is
        /// null.
        /// </summary>
        public string ModTs
        {
            get {
                 return this.modTs; 
            }
        }
        public string RepIntvEnd
        {
            get {
                 return this.repIntvEnd; 
            }
        }
        public string RepIntvStart
        {
            get {
                 return this.repIntvStart; 
            }
        }
        /// <summary>
        /// Runs getters return the 64-bit values from LoadFromXml, so counts above the uint range
        /// are kept whole.
        /// </summary>
        public ulong RunsAvg
        {
            get {
                 return this.runsAvg; 
            }
        }
        public ulong RunsCum
        {
            get {
                 return this.runsCum; 
            }
        }
        public ulong RunsMax
        {
            get {
                 return this.runsMax; 
            }
        }
        public ulong RunsMin
        {
            get {
                 return this.runsMin; 
            }
        }
        public ulong RunsPer
        {
            get {
                 return this.runsPer; 
            }
        }
        public double RunsRate
        {
            get {
                 return this.runsRate; 
            }
        }
        public ushort RunsSpct
        {
            get {
                 return this.runsSpct; 
            }
        }
        public string RunsThr
        {
            get {
                 return this.runsThr; 
            }
        }
        /// <summary>
        /// RunsTr is the one long-typed getter, and its signed type admits negative values.
        /// </summary>
        public long RunsTr
        {
            get {
                 return this.runsTr; 
            }
        }
        /// <summary>
        /// Appends to the inherited child list that WriteXml serializes through childWriteXml. The
        /// cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes the element under its fixed XML name isisTreeCalcStatsHist15min by delegating to
        /// the overload that takes a name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisTreeCalcStatsHist15min", option);
        }

        /// <summary>
        /// Serializes this node as one element with the given local name. With WriteXmlOption.All
        /// every attribute is written in alphabetical order, followed by the children. With any
        /// other option the element gets no attributes, and only its children go through
        /// childWriteXml.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean node produces nothing at all, not even an empty element, so
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute has its own All check. Numeric fields go through XmlConvert.ToString,
            // so output is culture-invariant: 1234 is written as "1234", never "1,234".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffAvg", System.Xml.XmlConvert.ToString(this.avgCalcEffAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffCum", System.Xml.XmlConvert.ToString(this.avgCalcEffCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffMax", System.Xml.XmlConvert.ToString(this.avgCalcEffMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffMin", System.Xml.XmlConvert.ToString(this.avgCalcEffMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffPer", System.Xml.XmlConvert.ToString(this.avgCalcEffPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffRate", System.Xml.XmlConvert.ToString(this.avgCalcEffRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffSpct", System.Xml.XmlConvert.ToString(this.avgCalcEffSpct));
            // String fields are written directly, so text loaded from XML is emitted unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffThr", this.avgCalcEffThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffTr", System.Xml.XmlConvert.ToString(this.avgCalcEffTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffAvg", System.Xml.XmlConvert.ToString(this.calcEffAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffCum", System.Xml.XmlConvert.ToString(this.calcEffCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffMax", System.Xml.XmlConvert.ToString(this.calcEffMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffMin", System.Xml.XmlConvert.ToString(this.calcEffMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffPer", System.Xml.XmlConvert.ToString(this.calcEffPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffRate", System.Xml.XmlConvert.ToString(this.calcEffRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffSpct", System.Xml.XmlConvert.ToString(this.calcEffSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffThr", this.calcEffThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffTr", System.Xml.XmlConvert.ToString(this.calcEffTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            // dn is inherited state rather than a field of this class. It is written in its
            // alphabetical place between cnt and index.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the written rn is derived from dn: the
            // balancing-group pattern strips everything up to the last slash outside square
            // brackets. "a/b[c/d]/e" gives "e", while "a/b[c/d]" gives "b[c/d]", because its only
            // slash outside brackets is the first. A dn with no such slash, such as "abc", is
            // written whole. The derived value is not stored back into rn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsAvg", System.Xml.XmlConvert.ToString(this.runsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsCum", System.Xml.XmlConvert.ToString(this.runsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsMax", System.Xml.XmlConvert.ToString(this.runsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsMin", System.Xml.XmlConvert.ToString(this.runsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsPer", System.Xml.XmlConvert.ToString(this.runsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsRate", System.Xml.XmlConvert.ToString(this.runsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsSpct", System.Xml.XmlConvert.ToString(this.runsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsThr", this.runsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsTr", System.Xml.XmlConvert.ToString(this.runsTr));
            // status is inherited state and is the last attribute. Its descriptor is the only one
            // marked ReadWrite.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children come after all attributes, because XmlWriter requires attributes to be
            // written before any child content.
            this.childWriteXml(w, option);
            // Closes the element opened above. Every path past the Dirty check reaches this call,
            // so the start and end tags stay paired.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this node from a reader positioned on its start element: attributes first, then
        /// each nested element becomes a child that ClassFactory creates and that is loaded
        /// recursively. Fields whose attribute is absent keep their current values, so loading into
        /// a used object merges rather than resets.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement reports false and a self-closing element could no longer be detected.
            bool empty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // each child's LoadFromXml.
            SetHandle( Acihandle);
            // Attributes are handled in document order. This matters for rn, whose fallback reads
            // this.dn and so derives a value only if dn came earlier in the element.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is by exact, case-sensitive attribute name. A numeric case throws
                    // when its XmlConvert method rejects the text; the catch below deals with that
                    // single attribute and the loop moves on.
                    switch(r.Name)
                    {
                        case "avgCalcEffAvg": 
                        {
                            // XmlConvert.ToUInt32 accepts 0 to 4294967295. "-1" or "4294967296"
                            // throws OverflowException and "abc" throws FormatException, and
                            // either one lands in the catch.
                            avgCalcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgCalcEffCum": 
                        {
                            avgCalcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgCalcEffMax": 
                        {
                            avgCalcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgCalcEffMin": 
                        {
                            avgCalcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgCalcEffPer": 
                        {
                            avgCalcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgCalcEffRate": 
                        {
                            avgCalcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "avgCalcEffSpct": 
                        {
                            avgCalcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "avgCalcEffThr": 
                        {
                            // String attributes are stored as they are, with no pattern check, so
                            // a threshold list outside the descriptor pattern is still accepted.
                            avgCalcEffThr = r.Value;
                            break;
                        }
                        case "avgCalcEffTr": 
                        {
                            avgCalcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        }
                        case "calcEffAvg": 
                        {
                            calcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "calcEffCum": 
                        {
                            calcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "calcEffMax": 
                        {
                            calcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "calcEffMin": 
                        {
                            calcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "calcEffPer": 
                        {
                            calcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "calcEffRate": 
                        {
                            calcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "calcEffSpct": 
                        {
                            calcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "calcEffThr": 
                        {
                            calcEffThr = r.Value;
                            break;
                        }
                        case "calcEffTr": 
                        {
                            calcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        }
                        case "childAction": 
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "cnt": 
                        {
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "dn": 
                        {
                            // dn goes into inherited state, where later attributes of the same
                            // element, such as rn, can read it.
                            dn = r.Value;
                            break;
                        }
                        case "index": 
                        {
                            // index is also parsed as a ushort. A failed parse leaves the previous
                            // index, which MakeRn would then use.
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset": 
                        {
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "modTs": 
                        {
                            modTs = r.Value;
                            break;
                        }
                        case "repIntvEnd": 
                        {
                            repIntvEnd = r.Value;
                            break;
                        }
                        case "repIntvStart": 
                        {
                            repIntvStart = r.Value;
                            break;
                        }
                        case "rn": 
                        {
                            // An empty rn with a known dn falls back to the last top-level segment
                            // of dn, using the same pattern as WriteXml. For dn
                            // "x/y/HDisisTreeCalcStats15min-2", rn becomes
                            // "HDisisTreeCalcStats15min-2". A non-empty rn is taken verbatim.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        }
                        case "runsAvg": 
                        {
                            // Runs counters accept the full 64-bit unsigned range, up to
                            // 18446744073709551615.
                            runsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "runsCum": 
                        {
                            runsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "runsMax": 
                        {
                            runsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "runsMin": 
                        {
                            runsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "runsPer": 
                        {
                            runsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "runsRate": 
                        {
                            runsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "runsSpct": 
                        {
                            runsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "runsThr": 
                        {
                            runsThr = r.Value;
                            break;
                        }
                        case "runsTr": 
                        {
                            // runsTr accepts negative text through ToInt64.
                            runsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "status": 
                        {
                            status = r.Value;
                            break;
                        }
                    // Unrecognized attributes are kept in xtraProperty under the name returned by
                    // Utils.FirstCharUpper. That way they survive loading even though no field
                    // holds them.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // A value that fails to convert, such as a number out of range for its field type,
                // is caught here and stored in xtraProperty as raw text; the typed field keeps
                // whatever value it held before.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // content that belongs to the parent.
        if (empty)
            return;
        // Each Read advances through this element's content. The loop ends at this element's end
        // tag or when the reader runs out of input.
        while (r.Read())
        {
            // The first end element reached here belongs to this node, provided each child's
            // LoadFromXml consumes its own content and end tag before control returns.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            continue;
            // The element name selects the class to create. The child is added to the list before
            // it is loaded, so it is already in the tree if its loading throws.
            AciBase acibase = ClassFactory.CreateObject(r.Name);
            child.Add(acibase);
            acibase.LoadFromXml(r, Acihandle);
        }
        }
        /// <summary>
        /// Builds the relative name from the fixed prefix, a hyphen and the decimal index, matching
        /// the "HDisisTreeCalcStats15min-{index}" format given to Meta. Index 0 gives
        /// "HDisisTreeCalcStats15min-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDisisTreeCalcStats15min" + "-" + "{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the literal text "None" for every instance; no parent name is computed from
        /// state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Same five privilege names as those passed to Meta. The two arrays are separate objects,
        /// so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}; 

        /// <summary>
        /// Each descriptor gives the property name, the XML attribute name, the field type, the
        /// version tag and the access kind. For the counters, the three arguments after the access
        /// kind are null. Dn and Rn pass 0 and 256 in the first two of those slots, and string
        /// properties with a format pass a pattern in the third.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg",  "avgCalcEffAvg",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum",  "avgCalcEffCum",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax",  "avgCalcEffMax",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin",  "avgCalcEffMin",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer",  "avgCalcEffPer",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate",  "avgCalcEffRate",  typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct",  "avgCalcEffSpct",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Threshold pattern: up to 57 names each followed by a comma, then at most one final name.
        /// "maxCrit", "maxCrit,avgWarn" and the empty string all fit. The same pattern is repeated
        /// for CalcEffThr and RunsThr.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr",  "avgCalcEffThr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr",  "avgCalcEffTr",  typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg",  "calcEffAvg",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum",  "calcEffCum",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax",  "calcEffMax",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin",  "calcEffMin",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer",  "calcEffPer",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate",  "calcEffRate",  typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct",  "calcEffSpct",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr",  "calcEffThr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr",  "calcEffTr",  typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",  "cnt",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors with 0 and 256 in the two slots after the access
        /// kind.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Only Index uses the Naming access kind, which matches its role in MakeRn and in the Meta
        /// name format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",  "index",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",  "lastCollOffset",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01–12, a two-digit day up to 31, hour 00–23,
        /// minutes and seconds 00–59, an optional three-digit fraction after a dot, and an optional
        /// offset written as plus and hh:mm. Only ModTs also lists "defaultValue" and "never" as
        /// extra strings.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// repIntvEnd and repIntvStart use the same timestamp pattern, without extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",  "repIntvEnd",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",  "repIntvStart",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg",  "runsAvg",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum",  "runsCum",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax",  "runsMax",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin",  "runsMin",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer",  "runsPer",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate",  "runsRate",  typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct",  "runsSpct",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr",  "runsThr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr",  "runsTr",  typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only descriptor marked ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted separated by commas, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Class descriptor that ties the XML element name isisTreeCalcStatsHist15min and the rn
        /// format "HDisisTreeCalcStats15min-{index}" to all 36 property descriptors above, listed
        /// alphabetically. The class itself is marked OutputOnly, while Status alone among its
        /// properties is ReadWrite.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist15min", "isisTreeCalcStatsHist15min", "HDisisTreeCalcStats15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[]{AvgCalcEffAvgMeta,AvgCalcEffCumMeta,AvgCalcEffMaxMeta,AvgCalcEffMinMeta,AvgCalcEffPerMeta,AvgCalcEffRateMeta,AvgCalcEffSpctMeta,AvgCalcEffThrMeta,AvgCalcEffTrMeta,CalcEffAvgMeta,CalcEffCumMeta,CalcEffMaxMeta,CalcEffMinMeta,CalcEffPerMeta,CalcEffRateMeta,CalcEffSpctMeta,CalcEffThrMeta,CalcEffTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RunsAvgMeta,RunsCumMeta,RunsMaxMeta,RunsMinMeta,RunsPerMeta,RunsRateMeta,RunsSpctMeta,RunsThrMeta,RunsTrMeta,StatusMeta});
    }
}
