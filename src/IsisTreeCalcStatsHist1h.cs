/*
 * Holds one record of numeric counters and text values for a single object in a managed-object
 * tree, loaded from and written back to XML. LoadFromXml copies each known attribute into a
 * private field, using XmlConvert for numbers. Unknown or unparsable attributes go into the
 * inherited xtraProperty store. It then builds a child object for every nested element through
 * ClassFactory and recurses. WriteXml does the reverse, emitting the fields as attributes and then
 * the children. MakeRn builds the relative name from index, and the static meta entries describe
 * each property for callers that inspect the schema.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
        /// <summary>
        /// Every counter field is private and has only a getter, so LoadFromXml is the one place in
        /// this class that assigns them. The dn, rn, status, child, xtraProperty and dirtyMask0
        /// members used below come from the base classes.
        /// </summary>
        public class IsisTreeCalcStatsHist1h : ManagedObject {
        /// <summary>
        /// All numeric fields start at zero and all string fields at null until LoadFromXml runs.
        /// Reading a getter before loading returns those defaults.
        /// </summary>
        public IsisTreeCalcStatsHist1h() {
        }
        /// <summary>
        /// Attaches the new object to pMo right away. The object records pMo as its parent, and pMo
        /// is handed this object through AddManagedObject.
        /// </summary>
        public  IsisTreeCalcStatsHist1h(ManagedObject pMo) {
            // The parent is set before pMo sees the object, so whatever AddManagedObject does can
            // already find this object's parent.
            SetParentManagedObject(pMo);
            // A null pMo makes this call throw NullReferenceException after SetParentManagedObject
            // has already run.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This is the value MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0x0fU;
        /// <summary>
        /// The avgCalcEff, calcEff and runs families each have nine members with the suffixes Avg,
        /// Cum, Max, Min, Per, Rate, Spct, Thr and Tr. Each member is filled from the XML attribute
        /// of the same name. This one is UInt32, so XmlConvert.ToUInt32 rejects a value such as
        /// "4294967296" or "-1". The catch then stores the raw text in xtraProperty, and this field
        /// keeps its earlier value.
        /// </summary>
        private UInt32 avgCalcEffAvg;
        private UInt32 avgCalcEffCum;
        private UInt32 avgCalcEffMax;
        private UInt32 avgCalcEffMin;
        private UInt32 avgCalcEffPer;
        private Double avgCalcEffRate;
        /// <summary>
        /// The UInt16 range is 0 to 65535. An attribute of "70000" overflows, and this field stays
        /// unchanged.
        /// </summary>
        private UInt16 avgCalcEffSpct;
        /// <summary>
        /// Stored as the raw attribute text with no check against the pattern in AvgCalcEffThrMeta.
        /// </summary>
        private String avgCalcEffThr;
        /// <summary>
        /// The one signed member of this family, so it alone can hold a negative value such as
        /// "-3".
        /// </summary>
        private Int32 avgCalcEffTr;
        /// <summary>
        /// Same layout and parsing rules as the avgCalcEff family above: UInt32 counters, a Double
        /// rate, a UInt16 Spct, a string Thr and an Int32 Tr.
        /// </summary>
        private UInt32 calcEffAvg;
        private UInt32 calcEffCum;
        private UInt32 calcEffMax;
        private UInt32 calcEffMin;
        private UInt32 calcEffPer;
        private Double calcEffRate;
        private UInt16 calcEffSpct;
        private String calcEffThr;
        private Int32 calcEffTr;
        /// <summary>
        /// Kept as raw text and exposed only through a protected internal getter.
        /// </summary>
        private String childAction;
        /// <summary>
        /// UInt16, so any attribute value above 65535 lands in xtraProperty instead of here.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// The only field MakeRn uses. An index of 7 gives the relative name
        /// "HDisisTreeCalcStats1h-7".
        /// </summary>
        private UInt16 index;
        private UInt32 lastCollOffset;
        /// <summary>
        /// Raw text. ModTsMeta records a timestamp pattern plus the extra strings "defaultValue"
        /// and "never", but nothing here checks the value against them.
        /// </summary>
        private String modTs;
        /// <summary>
        /// Both interval bounds are kept as text. They are not parsed as dates, and their order is
        /// not compared.
        /// </summary>
        private String repIntvEnd;
        private String repIntvStart;
        /// <summary>
        /// The runs family widens the counters to UInt64, so values up to 18446744073709551615 load
        /// without overflow.
        /// </summary>
        private UInt64 runsAvg;
        private UInt64 runsCum;
        private UInt64 runsMax;
        private UInt64 runsMin;
        private UInt64 runsPer;
        private Double runsRate;
        private UInt16 runsSpct;
        private String runsThr;
        /// <summary>
        /// Int64 is the signed partner of the UInt64 runs counters and can be negative.
        /// </summary>
        private Int64 runsTr;
        /// <summary>
        /// Assigns the whole mask rather than adding bits, so any bits set earlier are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Getters return whatever the last LoadFromXml stored. There are no setters and no
        /// validation.
        /// </summary>
        public UInt32 AvgCalcEffAvg { get { return avgCalcEffAvg; } }
        public UInt32 AvgCalcEffCum { get { return avgCalcEffCum; } }
        public UInt32 AvgCalcEffMax { get { return avgCalcEffMax; } }
        public UInt32 AvgCalcEffMin { get { return avgCalcEffMin; } }
        public UInt32 AvgCalcEffPer { get { return avgCalcEffPer; } }
        public Double AvgCalcEffRate { get { return avgCalcEffRate; } }
        public UInt16 AvgCalcEffSpct { get { return avgCalcEffSpct; } }
        public String AvgCalcEffThr { get { return avgCalcEffThr; } }
        public Int32 AvgCalcEffTr { get { return avgCalcEffTr; } }
        public UInt32 CalcEffAvg { get { return calcEffAvg; } }
        public UInt32 CalcEffCum { get { return calcEffCum; } }
        public UInt32 CalcEffMax { get { return calcEffMax; } }
        public UInt32 CalcEffMin { get { return calcEffMin; } }
        public UInt32 CalcEffPer { get { return calcEffPer; } }
        public Double CalcEffRate { get { return calcEffRate; } }
        public UInt16 CalcEffSpct { get { return calcEffSpct; } }
        public String CalcEffThr { get { return calcEffThr; } }
        public Int32 CalcEffTr { get { return calcEffTr; } }
        /// <summary>
        /// Unlike the other getters, this one is not public.
        /// </summary>
        protected internal String ChildAction { get { return childAction; } }
        public UInt16 Cnt { get { return cnt; } }
        public UInt16 Index { get { return index; } }
        public UInt32 LastCollOffset { get { return lastCollOffset; } }
        public String ModTs { get { return modTs; } }
        public String RepIntvEnd { get { return repIntvEnd; } }
        public String RepIntvStart { get { return repIntvStart; } }
        public UInt64 RunsAvg { get { return runsAvg; } }
        public UInt64 RunsCum { get { return runsCum; } }
        public UInt64 RunsMax { get { return runsMax; } }
        public UInt64 RunsMin { get { return runsMin; } }
        public UInt64 RunsPer { get { return runsPer; } }
        public Double RunsRate { get { return runsRate; } }
        public UInt16 RunsSpct { get { return runsSpct; } }
        public String RunsThr { get { return runsThr; } }
        public Int64 RunsTr { get { return runsTr; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the pMo
        /// constructor, this adds to the list without setting any parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Recursively write XML-Gen-2 and childrens.
        /// option : defines what need to get written in xml.     
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Passes a fixed tag name, the same one Meta records as the XML name, so output
            // elements are named like the elements LoadFromXml is fed.
            WriteXml(w, "isisTreeCalcStatsHist1h", option);
        }

        /// <summary>
        /// Recursively write XML-Gen-2 and childrens.
        /// <param name="w">XmlWriter object.</param>
        /// <param name="localName">custom name to give in XMl Tag.</param>
        /// <param name="option">defines what need to get written in xml.</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) { 
            // With Dirty and a clean object, nothing is written, and childWriteXml below is
            // skipped too, so the whole subtree is left out.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // The start tag is written for every option that gets past the check above, including
            // Dirty.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Any other option writes a bare tag that
            // holds only the children. Attributes come out in alphabetical order of their XML
            // names.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffAvg", System.Xml.XmlConvert.ToString((uint)avgCalcEffAvg));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffCum", System.Xml.XmlConvert.ToString((uint)avgCalcEffCum));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffMax", System.Xml.XmlConvert.ToString((uint)avgCalcEffMax));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffMin", System.Xml.XmlConvert.ToString((uint)avgCalcEffMin));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffPer", System.Xml.XmlConvert.ToString((uint)avgCalcEffPer));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffRate", System.Xml.XmlConvert.ToString((double)avgCalcEffRate));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffSpct", System.Xml.XmlConvert.ToString((ushort)avgCalcEffSpct));
            // String values go out exactly as stored, with no pattern check.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("avgCalcEffTr", System.Xml.XmlConvert.ToString((int)avgCalcEffTr));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffAvg", System.Xml.XmlConvert.ToString((uint)calcEffAvg));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffCum", System.Xml.XmlConvert.ToString((uint)calcEffCum));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffMax", System.Xml.XmlConvert.ToString((uint)calcEffMax));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffMin", System.Xml.XmlConvert.ToString((uint)calcEffMin));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffPer", System.Xml.XmlConvert.ToString((uint)calcEffPer));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffRate", System.Xml.XmlConvert.ToString((double)calcEffRate));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffSpct", System.Xml.XmlConvert.ToString((ushort)calcEffSpct));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffThr", calcEffThr);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("calcEffTr", System.Xml.XmlConvert.ToString((int)calcEffTr));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            // dn is inherited and set from the "dn" attribute in LoadFromXml.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is known, the name is derived from dn for output only and is
            // not stored back into rn.
            if (option == WriteXmlOption.All) {
                // The balancing-group pattern matches from the start, keeping a count of open "["
                // minus "]". It must end at a "/" where that count is zero. Because it is greedy,
                // it removes everything up to the last top-level slash. For example,
                // "uni/a-[p/q]/HDisisTreeCalcStats1h-3" becomes "HDisisTreeCalcStats1h-3", and the
                // slash inside the brackets is ignored. If dn has no top-level slash, nothing is
                // removed and rn equals dn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            // ulong output matches the UInt64 parsing used in LoadFromXml.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsAvg", System.Xml.XmlConvert.ToString((ulong)runsAvg));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsCum", System.Xml.XmlConvert.ToString((ulong)runsCum));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsMax", System.Xml.XmlConvert.ToString((ulong)runsMax));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsMin", System.Xml.XmlConvert.ToString((ulong)runsMin));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsPer", System.Xml.XmlConvert.ToString((ulong)runsPer));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsRate", System.Xml.XmlConvert.ToString((double)runsRate));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsSpct", System.Xml.XmlConvert.ToString((ushort)runsSpct));
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsThr", runsThr);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("runsTr", System.Xml.XmlConvert.ToString((long)runsTr));
            // status is inherited, and its meta allows up to three comma-separated words from
            // created, modified and deleted.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("status", status);
            // Children are written after the attributes and before the end tag, with the same
            // option, so Dirty filtering applies at every level.
            childWriteXml(w, option);
            // Closes the element opened above, which keeps the output well formed even when no
            // attributes were written.
            w.WriteEndElement();
        }
        /// <summary>
        /// Load XmlReader into AciBase object.        
        /// </summary>
        /// <param name="r">XmlReader Object after Read() method.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute
            // node, IsEmptyElement reports false, and an empty element would then look like it has
            // content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before anything else is loaded and is also passed down to every
            // child on the recursive call below.
            SetHandle(Acihandle);
            // Walks every attribute of the current element in document order. With no attributes,
            // the loop body never runs.
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value affects only that attribute
                // and the loop goes on with the next.
                try {
                    // Names match exactly and by case. An attribute spelled "AvgCalcEffAvg" falls
                    // through to the default branch.
                    switch(r.Name)
                    {
                        case "avgCalcEffAvg":
                        {
                            // Overflow or a non-numeric value throws here before the assignment,
                            // so the field keeps its previous value.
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
                            // Same culture-invariant double parsing as the other Rate fields.
                            avgCalcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "avgCalcEffSpct":
                        {
                            // UInt16 parse; "65536" throws OverflowException and goes to the
                            // catch.
                            avgCalcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "avgCalcEffThr":
                        {
                            // Strings are taken as-is, so an empty attribute stores "" rather than
                            // null.
                            avgCalcEffThr = r.Value;
                            break;
                        }
                        case "avgCalcEffTr":
                        {
                            // Int32 parse; leading "-" is accepted here, unlike the unsigned
                            // fields.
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
                            // dn must be loaded before rn if the rn case below is to derive from
                            // it. Attributes are handled in document order, so an rn that comes
                            // before dn sees the earlier dn value, or null if none was loaded yet.
                            dn = r.Value;
                            break;
                        }
                        case "index":
                        {
                            // This value feeds MakeRn; a bad value leaves index unchanged.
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
                            // An empty rn attribute is replaced by the last top-level segment of
                            // the dn held at this moment, with the same pattern as WriteXml. A
                            // non-empty rn is kept verbatim, and an empty rn with no dn stays
                            // empty.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        }
                        case "runsAvg":
                        {
                            // 64-bit unsigned parse for the runs counters.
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
                            // Int64 parse; the only 64-bit signed field.
                            runsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "status":
                        {
                            // Status text is stored raw without checking it against the pattern in
                            // StatusMeta.
                            status = r.Value;
                            break;
                        }
                        // Any attribute this class does not name is kept rather than dropped.
                        default:
                        // The key is the attribute name with its first character made upper case,
                        // e.g. "fooBar" becomes "FooBar". If Add throws, for instance on a key
                        // already present, the catch below stores the value anyway.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                }
                } catch {
                // Handles any exception from the switch, whether a failed conversion or a failed
                // Add. The raw text is stored under the same capitalized key with the indexer,
                // which overwrites rather than throwing. A value like "abc" for cnt therefore ends
                // up in xtraProperty under "Cnt".
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes belonging to the parent.
            if (empty) return;
            // Read moves off the last attribute to the element's content and then advances one
            // node at a time.
            while (r.Read()) {
                // This element's own end tag stops the loop, because each child's LoadFromXml has
                // already consumed the child's end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name decides which class is created.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its load
                // throws partway.
                child.Add(ch);
                // The recursive load leaves the reader at the child's end tag, or on its last
                // attribute if the child is empty. The next Read here then moves past it.
                ch.LoadFromXml(r,Acihandle);
            }
        }

        private static Dictionary<string,int> propertyIndex;

        /// <summary>
        /// Joins the fixed prefix, a hyphen and the decimal index. An index of 0 gives
        /// "HDisisTreeCalcStats1h-0", matching the "{index}" format string in Meta.
        /// </summary>
        public override string MakeRn() {
            List<string> rnFormat = new List<string>();
            rnFormat.Add("HDisisTreeCalcStats1h");
            rnFormat.Add("-");
            rnFormat.Add(index.ToString());

            // The joined text is used as a format string with no arguments. It comes out unchanged
            // because none of its parts contain braces.
            return string.Format(string.Join("", rnFormat));
        }
        /// <summary>
        /// Always returns the literal text "None". Nothing in this object's state is used.
        /// </summary>
        public string MakePDn() {
            List<string> pdnFormat = new List<string>();
            pdnFormat.Add("None");
            return string.Format(string.Join("", pdnFormat));
        }

        /// <summary>
        /// The same five privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" };
        /// <summary>
        /// Each entry records the getter name, the XML attribute name, the field type, a version
        /// marker and an access type. It then holds two more values, a pattern or null, a list of
        /// extra strings and a range list. Every entry in this class has the same range text.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta(
                "AvgCalcEffAvg",
                "avgCalcEffAvg",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta(
                "AvgCalcEffCum",
                "avgCalcEffCum",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta(
                "AvgCalcEffMax",
                "avgCalcEffMax",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta(
                "AvgCalcEffMin",
                "avgCalcEffMin",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta(
                "AvgCalcEffPer",
                "avgCalcEffPer",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta(
                "AvgCalcEffRate",
                "avgCalcEffRate",
                typeof(Double),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta(
                "AvgCalcEffSpct",
                "avgCalcEffSpct",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts up to 57 flag words each followed by a comma, then one optional last
        /// word, all from the same fixed set, for example "avgMajor,rateHigh". The three Thr meta
        /// entries share this pattern.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta(
                "AvgCalcEffThr",
                "avgCalcEffThr",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta(
                "AvgCalcEffTr",
                "avgCalcEffTr",
                typeof(Int32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta(
                "CalcEffAvg",
                "calcEffAvg",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta(
                "CalcEffCum",
                "calcEffCum",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta(
                "CalcEffMax",
                "calcEffMax",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta(
                "CalcEffMin",
                "calcEffMin",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta(
                "CalcEffPer",
                "calcEffPer",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta(
                "CalcEffRate",
                "calcEffRate",
                typeof(Double),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta(
                "CalcEffSpct",
                "calcEffSpct",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta(
                "CalcEffThr",
                "calcEffThr",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta(
                "CalcEffTr",
                "calcEffTr",
                typeof(Int32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
                "Cnt",
                "cnt",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Dn and Rn are the only entries here with non-null values in the two slots after the
        /// access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0x0U,
                0x100U,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The only entry with Naming access. It matches the "{index}" placeholder in Meta and the
        /// index used by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
                "Index",
                "index",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
                "LastCollOffset",
                "lastCollOffset",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day, "T", a 24-hour
        /// time with seconds, an optional three-digit fraction and an optional "+hh:mm" offset.
        /// This entry alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {"defaultValue","never"
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
                "RepIntvEnd",
                "repIntvEnd",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
                "RepIntvStart",
                "repIntvStart",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Same shape as DnMeta; rn is inherited and may be derived from dn during load and write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0x0U,
                0x100U,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta(
                "RunsAvg",
                "runsAvg",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta(
                "RunsCum",
                "runsCum",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta(
                "RunsMax",
                "runsMax",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta(
                "RunsMin",
                "runsMin",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta(
                "RunsPer",
                "runsPer",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta(
                "RunsRate",
                "runsRate",
                typeof(Double),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta(
                "RunsSpct",
                "runsSpct",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta(
                "RunsThr",
                "runsThr",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta(
                "RunsTr",
                "runsTr",
                typeof(Int64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The only ReadWrite entry; all the others are ReadOnly, apart from Index, which is
        /// Naming.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(String),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {
                },
                new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Ties the class together: the class name, the XML element name, the rn format built by
        /// MakeRn, an OutputOnly access type, an empty list, the privilege names and the property
        /// metas in alphabetical order of their XML names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "IsisTreeCalcStatsHist1h",
                "isisTreeCalcStatsHist1h",
                "HDisisTreeCalcStats1h-{index}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {},
                new string[] { "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" },
                new AciPropertyMeta[] { AvgCalcEffAvgMeta,AvgCalcEffCumMeta,AvgCalcEffMaxMeta,AvgCalcEffMinMeta,AvgCalcEffPerMeta,AvgCalcEffRateMeta,AvgCalcEffSpctMeta,AvgCalcEffThrMeta,AvgCalcEffTrMeta,CalcEffAvgMeta,CalcEffCumMeta,CalcEffMaxMeta,CalcEffMinMeta,CalcEffPerMeta,CalcEffRateMeta,CalcEffSpctMeta,CalcEffThrMeta,CalcEffTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RunsAvgMeta,RunsCumMeta,RunsMaxMeta,RunsMinMeta,RunsPerMeta,RunsRateMeta,RunsSpctMeta,RunsThrMeta,RunsTrMeta,StatusMeta }
        );
    }
}
