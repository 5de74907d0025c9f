/*
 * Holds a record of unsigned, signed and floating-point statistics and moves it to and from an XML
 * element named isisTreeCalcStatsHist1qtr. LoadFromXml is the only place in the class that assigns
 * the value fields. It parses each attribute into its typed field, sends unknown or unparsable
 * attributes to xtraProperty, and then builds nested child objects through ClassFactory. WriteXml
 * writes the same fields back out as attributes when asked for everything; for other options it
 * may emit only the element and its children, depending on the dirty state that MarkDirty sets.
 * The static metadata describes each property's XML name, type, access kind and allowed pattern,
 * plus the naming pattern that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Calranex.Aci {
    /// <summary>
    /// Every value field is exposed through a get-only property and is assigned only while parsing
    /// XML, so an instance built in code keeps numeric zeros and null strings until LoadFromXml
    /// runs.
    /// </summary>
    public class IsisTreeCalcStatsHist1qtr : ManagedObject {
        
        #region Constructors 
        /// <summary>
        /// Creates a detached instance whose parent, handle and fields stay unset until a caller
        /// attaches it or loads it from XML.
        /// </summary>
        public IsisTreeCalcStatsHist1qtr() { } 
        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as parent, then adds
        /// itself to pMo's collection. pMo must be non-null, because the second call dereferences
        /// it.
        /// </summary>
        public IsisTreeCalcStatsHist1qtr(ManagedObject pMo) { SetParentManagedObject(pMo);pMo.AddManagedObject(this); } 

        #endregion 
        #region Mark Dirty 
        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 constant instead of combining bits, so
        /// any earlier mask value is replaced. WriteXml with WriteXmlOption.Dirty returns early
        /// when IsDirty reports false, so this state decides whether such a pass emits the element
        /// at all.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        #endregion 

        #region Access Properties 
        /// <summary>
        /// Each accessor returns its backing field unchanged and none has a setter, so these values
        /// change only through LoadFromXml; numeric ones read 0 and string ones read null until a
        /// matching attribute is parsed.
        /// </summary>
        public uint AvgCalcEffAvg {get { return avgCalcEffAvg; } } 
        public uint AvgCalcEffCum {get { return avgCalcEffCum; } } 
        public uint AvgCalcEffMax {get { return avgCalcEffMax; } } 
        public uint AvgCalcEffMin {get { return avgCalcEffMin; } } 
        public uint AvgCalcEffPer {get { return avgCalcEffPer; } } 
        public double AvgCalcEffRate {get { return avgCalcEffRate; } } 
        public ushort AvgCalcEffSpct {get { return avgCalcEffSpct; } } 
        /// <summary>
        /// The Thr strings are kept exactly as received; the metadata pattern describes them as a
        /// comma-separated list of names, but nothing in this class checks that pattern.
        /// </summary>
        public string AvgCalcEffThr {get { return avgCalcEffThr; } } 
        public int AvgCalcEffTr {get { return avgCalcEffTr; } } 
        public uint CalcEffAvg {get { return calcEffAvg; } } 
        public uint CalcEffCum {get { return calcEffCum; } } 
        public uint CalcEffMax {get { return calcEffMax; } } 
        public uint CalcEffMin {get { return calcEffMin; } } 
        public uint CalcEffPer {get { return calcEffPer; } } 
        public double CalcEffRate {get { return calcEffRate; } } 
        public ushort CalcEffSpct {get { return calcEffSpct; } } 
        public string CalcEffThr {get { return calcEffThr; } } 
        public int CalcEffTr {get { return calcEffTr; } } 
        /// <summary>
        /// Narrower visibility than its neighbours: only derived types and the same assembly can
        /// read it, though WriteXml still emits it as the childAction attribute.
        /// </summary>
        protected internal string ChildAction {get { return childAction; } } 
        public ushort Cnt {get { return cnt; } } 
        public ushort Index {get { return index; } } 
        public uint LastCollOffset {get { return lastCollOffset; } } 
        /// <summary>
        /// The timestamp and interval bounds are stored as raw strings, not parsed into dates, so
        /// any text in the attribute is kept as is and written back unchanged.
        /// </summary>
        public string ModTs {get { return modTs; } } 
        public string RepIntvEnd {get { return repIntvEnd; } } 
        public string RepIntvStart {get { return repIntvStart; } } 
        public ulong RunsAvg {get { return runsAvg; } } 
        public ulong RunsCum {get { return runsCum; } } 
        public ulong RunsMax {get { return runsMax; } } 
        public ulong RunsMin {get { return runsMin; } } 
        public ulong RunsPer {get { return runsPer; } } 
        public double RunsRate {get { return runsRate; } } 
        public ushort RunsSpct {get { return runsSpct; } } 
        public string RunsThr {get { return runsThr; } } 
        public long RunsTr {get { return runsTr; } } 
        #endregion 
        #region Add child Properties 

 
        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills; no check is made for
        /// duplicates or null.
        /// </summary>
        public void AddChild(ManagedObject mo)  { child.Add(mo); } 
        #endregion 

        #region Read/Write XML
        /// <summary>
        /// Delegates with the fixed element name isisTreeCalcStatsHist1qtr, the same XML name that
        /// Meta declares for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "isisTreeCalcStatsHist1qtr" , option); } 
        /// <summary>
        /// Callers may pass another localName to write the same content under a different element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, an object that is not dirty writes nothing at all, not
            // even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Every attribute below is guarded by option == WriteXmlOption.All. For any other
            // option, such as a dirty pass, the element is written with no attributes and only its
            // children follow. Attributes appear in alphabetical order of their XML names, with
            // the inherited dn, rn and status placed among the class's own fields.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString((uint)avgCalcEffAvg));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString((uint)avgCalcEffCum));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString((uint)avgCalcEffMax));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString((uint)avgCalcEffMin));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString((uint)avgCalcEffPer));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString((double)avgCalcEffRate));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString((ushort)avgCalcEffSpct));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString((int)avgCalcEffTr));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffAvg", XmlConvert.ToString((uint)calcEffAvg));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffCum", XmlConvert.ToString((uint)calcEffCum));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffMax", XmlConvert.ToString((uint)calcEffMax));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffMin", XmlConvert.ToString((uint)calcEffMin));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffPer", XmlConvert.ToString((uint)calcEffPer));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffRate", XmlConvert.ToString((double)calcEffRate));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffSpct", XmlConvert.ToString((ushort)calcEffSpct));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffThr", calcEffThr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("calcEffTr", XmlConvert.ToString((int)calcEffTr));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the written value is derived from dn. The
            // balancing-group regex matches from the start up to the last slash that is outside
            // all square brackets and deletes that prefix. Tracing dn
            // "a/b-[x/y]/HDisisTreeCalcStats1qtr-5": the slash inside [x/y] is rejected because
            // the open-bracket count is nonzero there, so the result is
            // "HDisisTreeCalcStats1qtr-5". A dn with no such slash is left whole. The stored rn
            // field is not updated.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsAvg", XmlConvert.ToString((ulong)runsAvg));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsCum", XmlConvert.ToString((ulong)runsCum));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsMax", XmlConvert.ToString((ulong)runsMax));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsMin", XmlConvert.ToString((ulong)runsMin));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsPer", XmlConvert.ToString((ulong)runsPer));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsRate", XmlConvert.ToString((double)runsRate));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsSpct", XmlConvert.ToString((ushort)runsSpct));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsThr", runsThr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("runsTr", XmlConvert.ToString((long)runsTr));
            // status comes last, after the runs group, matching the alphabetical order of the
            // other attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written after all attributes and before the end tag, with the same
            // option passed down, so a dirty pass that got past the IsDirty check still descends
            // into children.
            childWriteXml(w, option);
            w.WriteEndElement();
        } 

        /// <summary>
        /// Reads the element the reader is positioned on, then consumes nested elements. Acihandle
        /// is stored first and passed on to every child. When the element has content, the reader
        /// is left on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle =null) {
            // Captured before attributes are visited, because once the reader moves onto an
            // attribute IsEmptyElement no longer describes the element, and an empty element has
            // no end tag for the child loop to stop at.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order; this matters for rn, whose fallback reads dn
            // as it stands at that moment.
            while (r.MoveToNextAttribute()) {
                 // A parse failure, such as "abc" or "-1" for an unsigned field or "70000" for a
                 // ushort, throws before the assignment. The field keeps its previous value and
                 // the raw text goes to xtraProperty instead.
                 try {
                switch (r.Name) {
                    case "avgCalcEffAvg":
                        avgCalcEffAvg = XmlConvert.ToUInt32(r.Value); break; 
                    case "avgCalcEffCum":
                        avgCalcEffCum = XmlConvert.ToUInt32(r.Value); break; 
                    case "avgCalcEffMax":
                        avgCalcEffMax = XmlConvert.ToUInt32(r.Value); break; 
                    case "avgCalcEffMin":
                        avgCalcEffMin = XmlConvert.ToUInt32(r.Value); break; 
                    case "avgCalcEffPer":
                        avgCalcEffPer = XmlConvert.ToUInt32(r.Value); break; 
                    case "avgCalcEffRate":
                        avgCalcEffRate = XmlConvert.ToDouble(r.Value); break; 
                    case "avgCalcEffSpct":
                        avgCalcEffSpct = XmlConvert.ToUInt16(r.Value); break; 
                    case "avgCalcEffThr":
                        // Strings are copied verbatim; no metadata pattern or length limit is
                        // applied on load.
                        avgCalcEffThr = r.Value; break; 
                    case "avgCalcEffTr":
                        avgCalcEffTr = XmlConvert.ToInt32(r.Value); break; 
                    case "calcEffAvg":
                        calcEffAvg = XmlConvert.ToUInt32(r.Value); break; 
                    case "calcEffCum":
                        calcEffCum = XmlConvert.ToUInt32(r.Value); break; 
                    case "calcEffMax":
                        calcEffMax = XmlConvert.ToUInt32(r.Value); break; 
                    case "calcEffMin":
                        calcEffMin = XmlConvert.ToUInt32(r.Value); break; 
                    case "calcEffPer":
                        calcEffPer = XmlConvert.ToUInt32(r.Value); break; 
                    case "calcEffRate":
                        calcEffRate = XmlConvert.ToDouble(r.Value); break; 
                    case "calcEffSpct":
                        calcEffSpct = XmlConvert.ToUInt16(r.Value); break; 
                    case "calcEffThr":
                        calcEffThr = r.Value; break; 
                    case "calcEffTr":
                        calcEffTr = XmlConvert.ToInt32(r.Value); break; 
                    case "childAction":
                        childAction = r.Value; break; 
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value); break; 
                    // An empty rn attribute can use this dn in its fallback only if dn comes
                    // earlier in the attribute list; otherwise the fallback sees whatever dn held
                    // before this load.
                    case "dn":
                        dn = r.Value; break; 
                    case "index":
                        index = XmlConvert.ToUInt16(r.Value); break; 
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value); break; 
                    case "modTs":
                        modTs = r.Value; break; 
                    case "repIntvEnd":
                        repIntvEnd = r.Value; break; 
                    case "repIntvStart":
                        repIntvStart = r.Value; break; 
                    case "rn":
                        // Same dn-to-rn derivation as in WriteXml, but here the result is stored
                        // in rn. A non-empty rn attribute is kept as given, even if it differs
                        // from the last segment of dn.
                        rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; 
                    case "runsAvg":
                        runsAvg = XmlConvert.ToUInt64(r.Value); break; 
                    case "runsCum":
                        runsCum = XmlConvert.ToUInt64(r.Value); break; 
                    case "runsMax":
                        runsMax = XmlConvert.ToUInt64(r.Value); break; 
                    case "runsMin":
                        runsMin = XmlConvert.ToUInt64(r.Value); break; 
                    case "runsPer":
                        runsPer = XmlConvert.ToUInt64(r.Value); break; 
                    case "runsRate":
                        runsRate = XmlConvert.ToDouble(r.Value); break; 
                    case "runsSpct":
                        runsSpct = XmlConvert.ToUInt16(r.Value); break; 
                    case "runsThr":
                        runsThr = r.Value; break; 
                    case "runsTr":
                        runsTr = XmlConvert.ToInt64(r.Value); break; 
                    case "status":
                        status = r.Value; break; 
                    default:
                        // Unrecognised attribute names are kept as text under the key that
                        // Utils.FirstCharUpper builds from the name. Any exception from this Add,
                        // like one from the parses above, falls into the catch, which assigns
                        // through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; 
                    }  } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
            }
            // A self-closing element has neither children nor an end tag, so returning here keeps
            // the reader from moving into the parent's remaining content.
            if (isEmptyElement) return;
 
            // Read moves from the attributes into the element content. Stopping at the first end
            // tag is correct only if each child's LoadFromXml leaves the reader on that child's
            // own end tag, so nested end tags are consumed there and not here.
            while (r.Read()) {
                if ( r.NodeType == XmlNodeType.EndElement ) break; 
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ( r.NodeType != XmlNodeType.Element ) continue; 

                // The element name selects the object ClassFactory creates. The child is added to
                // the collection before it loads, and it receives the same handle.
                AciBase aciChild = ClassFactory.CreateObject(r.Name); 
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle); 
            }
        }
 
        #endregion 
        #region Make Rn 
        /// <summary>
        /// Builds the relative name from the naming property index alone, following the
        /// HDisisTreeCalcStats1qtr-{index} pattern in Meta: index 3 gives
        /// "HDisisTreeCalcStats1qtr-3". This is separate from the rn that WriteXml derives from dn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisTreeCalcStats1qtr-{0}", index.ToString()); 
        } 

 

        #endregion 
        #region Make PDn 
        /// <summary>
        /// Returns the literal text "None" through a format string that has no placeholders; no
        /// field takes part.
        /// </summary>
        public string MakePDn() {
            return string.Format("None"); 
        } 
        #endregion 
        #region Privilege Decl 
        /// <summary>
        /// Holds the same five privilege names that Meta receives. The two lists are separate
        /// arrays, so a change to one must be repeated in the other to keep them equal.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        #endregion 
        #region MetaData Decl 
        /// <summary>
        /// Each entry passes, in order, the C# property name, the XML attribute name, the field
        /// type, a version constant and an access kind. The rest are two null slots, an optional
        /// value pattern, an array of extra strings and the range string "0-4294967295", which
        /// every entry here carries.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of names from the listed set: zero to 57
        /// name-plus-comma groups followed by an optional final name, so at most 58 names, and the
        /// empty string also matches. For example, "avgMajor,rateHigh" matches as one group
        /// followed by a final name.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in place of the two null slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property with Naming access, which matches its use in MakeRn and in
        /// the Meta naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern requires a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minutes and seconds 00 to 59. A three-digit fraction and a +hh:mm offset are optional.
        /// ModTs is the only entry whose extra string list is non-empty, holding defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry; its pattern allows up to three of created, modified
        /// and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML name, the naming pattern that MakeRn follows,
        /// OutputOnly access, the privilege names and all 36 property entries. The property array
        /// lists them in alphabetical order of their names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist1qtr", "isisTreeCalcStatsHist1qtr", "HDisisTreeCalcStats1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] {AvgCalcEffAvgMeta, AvgCalcEffCumMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, CalcEffAvgMeta, CalcEffCumMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsCumMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, StatusMeta}); 
        #endregion 
        #region Private Variables 
        /// <summary>
        /// Backing fields for the get-only properties. They are assigned only in LoadFromXml and
        /// read by the accessors and WriteXml, so an object that was never loaded reports their
        /// zero or null defaults and writes "0" for every number.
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
        private uint calcEffAvg;
        private uint calcEffCum;
        private uint calcEffMax;
        private uint calcEffMin;
        private uint calcEffPer;
        private double calcEffRate;
        private ushort calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The runs group uses 64-bit fields, wider than the 32-bit calcEff fields, and runsTr is a
        /// signed long where the two calcEff trend fields are int.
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
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 in full.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0FU;
        private static Dictionary<string, int> propertyIndex;
        #endregion 
    }
} 
