/*
 * Holds one output-only managed object whose attributes are avg, max and min statistics in five
 * groups: 1m, 5m and 15m load averages, and running and total process counts. It also carries a
 * few timestamp strings, and it moves all of this to and from XML. LoadFromXml fills the private
 * fields from element attributes. Attributes that fail to parse or are not recognised go to
 * xtraProperty, and child elements are built through ClassFactory. WriteXml writes the same
 * attributes back in alphabetical order, followed by the children. The static AciPropertyMeta
 * fields describe each attribute and are gathered into Meta, whose rn template matches MakeRn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Members such as dn, rn, status, child, xtraProperty, dirtyMask0, IsDirty, SetHandle and
    /// childWriteXml are not declared here, so they come from ManagedObject or its bases. This
    /// class only adds its own attributes and their XML mapping.
    /// </summary>
    public class ProcSysLoadHist1year : ManagedObject {
        /// <summary>
        /// Leaves every field at its type default (null strings, zero numbers) until LoadFromXml
        /// runs. This constructor attaches no parent.
        /// </summary>
        public ProcSysLoadHist1year() {
        }

        /// <summary>
        /// Links this object to pMo in both directions. The parent reference is set first, and then
        /// pMo registers this object among its children.
        /// </summary>
        public ProcSysLoadHist1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole constant fldMask0 to dirtyMask0 instead of OR-ing bits in, so any
        /// earlier mask value is replaced. WriteXml's Dirty path later consults IsDirty to decide
        /// whether to write anything at all.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = fldMask0;
        }

        /// <summary>
        /// Protected internal, unlike the public accessors that follow. childAction is written to
        /// XML, but it has no AciPropertyMeta entry in Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every accessor below is get-only. Each returns the field as LoadFromXml last set it, or
        /// the type default if that attribute never arrived. If a later attribute fails to parse,
        /// the accessor keeps returning the earlier value.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// Index is the naming property: both MakeRn and the template in Meta build the relative
        /// name from it.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The 1m, 5m and 15m load-average groups share one layout: Avg, Max, Min and Tr are
        /// double, Spct is ushort and Thr is string.
        /// </summary>
        public double LoadAverage15mAvg {
            get {
                return this.loadAverage15mAvg;
            }
        }

        public double LoadAverage15mMax {
            get {
                return this.loadAverage15mMax;
            }
        }

        public double LoadAverage15mMin {
            get {
                return this.loadAverage15mMin;
            }
        }

        /// <summary>
        /// Spct values are ushort, so LoadFromXml accepts only 0 to 65535. A text such as 65536
        /// ends up in xtraProperty instead.
        /// </summary>
        public ushort LoadAverage15mSpct {
            get {
                return this.loadAverage15mSpct;
            }
        }

        /// <summary>
        /// Thr values are kept as raw text. Their metas describe a comma-separated list of tokens
        /// rather than a single value.
        /// </summary>
        public string LoadAverage15mThr {
            get {
                return this.loadAverage15mThr;
            }
        }

        public double LoadAverage15mTr {
            get {
                return this.loadAverage15mTr;
            }
        }

        public double LoadAverage1mAvg {
            get {
                return this.loadAverage1mAvg;
            }
        }

        public double LoadAverage1mMax {
            get {
                return this.loadAverage1mMax;
            }
        }

        public double LoadAverage1mMin {
            get {
                return this.loadAverage1mMin;
            }
        }

        public ushort LoadAverage1mSpct {
            get {
                return this.loadAverage1mSpct;
            }
        }

        public string LoadAverage1mThr {
            get {
                return this.loadAverage1mThr;
            }
        }

        public double LoadAverage1mTr {
            get {
                return this.loadAverage1mTr;
            }
        }

        public double LoadAverage5mAvg {
            get {
                return this.loadAverage5mAvg;
            }
        }

        public double LoadAverage5mMax {
            get {
                return this.loadAverage5mMax;
            }
        }

        public double LoadAverage5mMin {
            get {
                return this.loadAverage5mMin;
            }
        }

        public ushort LoadAverage5mSpct {
            get {
                return this.loadAverage5mSpct;
            }
        }

        public string LoadAverage5mThr {
            get {
                return this.loadAverage5mThr;
            }
        }

        public double LoadAverage5mTr {
            get {
                return this.loadAverage5mTr;
            }
        }

        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart stay as strings and are never parsed into DateTime
        /// here. Their metas only attach a timestamp-shaped pattern.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// The running and total process groups mirror the load-average layout. However, Avg, Max
        /// and Min are uint and Tr is signed int, so only Tr can hold a negative count such as -3.
        /// </summary>
        public uint RunProcAvg {
            get {
                return this.runProcAvg;
            }
        }

        public uint RunProcMax {
            get {
                return this.runProcMax;
            }
        }

        public uint RunProcMin {
            get {
                return this.runProcMin;
            }
        }

        public ushort RunProcSpct {
            get {
                return this.runProcSpct;
            }
        }

        public string RunProcThr {
            get {
                return this.runProcThr;
            }
        }

        public int RunProcTr {
            get {
                return this.runProcTr;
            }
        }

        public uint TotalProcAvg {
            get {
                return this.totalProcAvg;
            }
        }

        public uint TotalProcMax {
            get {
                return this.totalProcMax;
            }
        }

        public uint TotalProcMin {
            get {
                return this.totalProcMin;
            }
        }

        public ushort TotalProcSpct {
            get {
                return this.totalProcSpct;
            }
        }

        public string TotalProcThr {
            get {
                return this.totalProcThr;
            }
        }

        public int TotalProcTr {
            get {
                return this.totalProcTr;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child collection with no check of its own. Unlike the
        /// constructor that takes a parent, it does not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Convenience overload that fixes the element name to procSysLoadHist1year, the same XML
        /// name that Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procSysLoadHist1year", option);
        }

        /// <summary>
        /// With Dirty, an object that IsDirty reports clean writes nothing, not even its children.
        /// A dirty object writes an element with no attributes, because every attribute below is
        /// guarded by option == All, but its children are still written. Any option other than All
        /// skips all attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                   return;
                }
            }
            // The start tag must be open before any WriteAttributeString call. The attributes then
            // follow in alphabetical order by name, the same order as the cases in LoadFromXml.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numbers pass through XmlConvert, which formats with invariant rules. A cnt of
                // 1200 is therefore written as 1200 with no group separator whatever the thread
                // culture is, and XmlConvert.ToUInt16 in LoadFromXml reads it back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString(this.loadAverage15mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString(this.loadAverage15mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString(this.loadAverage15mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString(this.loadAverage15mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString(this.loadAverage15mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString(this.loadAverage1mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString(this.loadAverage1mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString(this.loadAverage1mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString(this.loadAverage1mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString(this.loadAverage1mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString(this.loadAverage5mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString(this.loadAverage5mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString(this.loadAverage5mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString(this.loadAverage5mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString(this.loadAverage5mTr));
            }
            if (option == WriteXmlOption.All) {
                // The timestamp strings are written exactly as they were loaded; no formatting or
                // validation against their meta patterns happens here.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is not, rn is derived from dn. The pattern counts [ and
                // ] with the balancing group d, and (?(d)(?!)) rejects any slash reached while a
                // bracket is open, so the greedy prefix ends at the last / outside brackets. For
                // example, sys/procsys/HDprocSysLoad1year-7 yields HDprocSysLoad1year-7, and
                // a/b-[x/y] yields b-[x/y]. A dn with no such slash is written unchanged. The
                // derived value is only written, never stored back into rn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcAvg", XmlConvert.ToString(this.runProcAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMax", XmlConvert.ToString(this.runProcMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMin", XmlConvert.ToString(this.runProcMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcSpct", XmlConvert.ToString(this.runProcSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcThr", this.runProcThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcTr", XmlConvert.ToString(this.runProcTr));
            }
            if (option == WriteXmlOption.All) {
                // status is the only attribute whose meta is ReadWrite. Even so, it is written
                // only under All, like the rest.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcAvg", XmlConvert.ToString(this.totalProcAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMax", XmlConvert.ToString(this.totalProcMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMin", XmlConvert.ToString(this.totalProcMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcSpct", XmlConvert.ToString(this.totalProcSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcThr", this.totalProcThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcTr", XmlConvert.ToString(this.totalProcTr));
            }
            // Children are written after every attribute because XmlWriter refuses attributes once
            // element content has begun. Moving this call above the attribute block would make
            // those writes throw.
            childWriteXml(w,option);           
            // If no child produced content, XmlWriter closes the element as a self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this object's start element. It reads the attributes first. For
        /// a non-empty element it then consumes the child elements until it reaches this element's
        /// end tag and returns with the reader on that end tag, so a parent's loop steps past it on
        /// its next Read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // inner is the caller's reader itself, not a subtree reader, so every move here also
            // advances the caller's position.
            var inner = r;
            // Must be read before MoveToNextAttribute, because IsEmptyElement returns false once
            // the reader is on an attribute node. Captured afterwards, it would send empty
            // elements into the Read loop below.
            bool isNav = r.IsEmptyElement;
            // Runs even when Acihandle is null. The same handle is then passed to every child
            // created below.
            SetHandle(Acihandle);
            // Walks the attributes in document order and returns false after the last one, leaving
            // the reader on that attribute. The following Read then moves into the element's
            // content.
            while (inner.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (inner.Name) {
                        case "childAction": this.childAction = inner.Value; break;
                        // XmlConvert parses with invariant rules. For example, cnt="70000"
                        // overflows UInt16, and "1,5" is not a valid double. Either failure goes
                        // to the catch below, and the field keeps its earlier value.
                        case "cnt": this.cnt = XmlConvert.ToUInt16(inner.Value); break;
                        case "dn": this.dn = inner.Value; break;
                        case "index": this.index = XmlConvert.ToUInt16(inner.Value); break;
                        case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(inner.Value); break;
                        // Load-average texts such as 0.75 or INF parse to double here; a value
                        // with a culture-specific decimal comma does not.
                        case "loadAverage15mAvg": this.loadAverage15mAvg = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage15mMax": this.loadAverage15mMax = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage15mMin": this.loadAverage15mMin = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage15mSpct": this.loadAverage15mSpct = XmlConvert.ToUInt16(inner.Value); break;
                        case "loadAverage15mThr": this.loadAverage15mThr = inner.Value; break;
                        case "loadAverage15mTr": this.loadAverage15mTr = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage1mAvg": this.loadAverage1mAvg = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage1mMax": this.loadAverage1mMax = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage1mMin": this.loadAverage1mMin = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage1mSpct": this.loadAverage1mSpct = XmlConvert.ToUInt16(inner.Value); break;
                        case "loadAverage1mThr": this.loadAverage1mThr = inner.Value; break;
                        case "loadAverage1mTr": this.loadAverage1mTr = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage5mAvg": this.loadAverage5mAvg = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage5mMax": this.loadAverage5mMax = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage5mMin": this.loadAverage5mMin = XmlConvert.ToDouble(inner.Value); break;
                        case "loadAverage5mSpct": this.loadAverage5mSpct = XmlConvert.ToUInt16(inner.Value); break;
                        case "loadAverage5mThr": this.loadAverage5mThr = inner.Value; break;
                        case "loadAverage5mTr": this.loadAverage5mTr = XmlConvert.ToDouble(inner.Value); break;
                        // String attributes are stored as given, including an empty string; no
                        // pattern from the metas is checked on load.
                        case "modTs": this.modTs = inner.Value; break;
                        case "repIntvEnd": this.repIntvEnd = inner.Value; break;
                        case "repIntvStart": this.repIntvStart = inner.Value; break;
                        // Depends on dn already being set, because it reads whatever the dn field
                        // holds at this moment. If an empty rn appears before dn in the document,
                        // it stays empty, or it is derived from a dn left by an earlier load. A
                        // non-empty rn is stored as given.
                        case "rn": this.rn = (string.IsNullOrEmpty(inner.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : inner.Value; break;
                        case "runProcAvg": this.runProcAvg = XmlConvert.ToUInt32(inner.Value); break;
                        case "runProcMax": this.runProcMax = XmlConvert.ToUInt32(inner.Value); break;
                        case "runProcMin": this.runProcMin = XmlConvert.ToUInt32(inner.Value); break;
                        case "runProcSpct": this.runProcSpct = XmlConvert.ToUInt16(inner.Value); break;
                        case "runProcThr": this.runProcThr = inner.Value; break;
                        // Tr values for the process groups parse as Int32, so "-3" is accepted
                        // here. The same text in a uint field such as runProcAvg is rejected and
                        // goes to the catch.
                        case "runProcTr": this.runProcTr = XmlConvert.ToInt32(inner.Value); break;
                        case "status": this.status = inner.Value; break;
                        case "totalProcAvg": this.totalProcAvg = XmlConvert.ToUInt32(inner.Value); break;
                        case "totalProcMax": this.totalProcMax = XmlConvert.ToUInt32(inner.Value); break;
                        case "totalProcMin": this.totalProcMin = XmlConvert.ToUInt32(inner.Value); break;
                        case "totalProcSpct": this.totalProcSpct = XmlConvert.ToUInt16(inner.Value); break;
                        case "totalProcThr": this.totalProcThr = inner.Value; break;
                        case "totalProcTr": this.totalProcTr = XmlConvert.ToInt32(inner.Value); break;
                        // Attributes with no matching case are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of the attribute name. If Add throws, the catch
                        // below assigns the value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(inner.Name), inner.Value); break;
                    }
                }
                catch (Exception) {
                        // Stores the raw text under the same key form the default case uses. A
                        // value that failed to parse is therefore still available, while the typed
                        // field is left unchanged.
                        xtraProperty[Utils.FirstCharUpper(inner.Name)] = inner.Value;
                }
            }
            
            // An empty element has no content and no end tag. Calling Read here would move past
            // this object into the parent's remaining content.
            if (isNav)
                return;
            // Each Read advances one node. The first EndElement met at this level is this object's
            // own end tag, because each child's LoadFromXml stops on its own end tag, which the
            // next Read here steps over.
            while (inner.Read()) {
                if (inner.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (inner.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the type from the element name. The new object is added to
                // child before it loads, so it stays in the list even if its loading throws.
                AciBase mo = ClassFactory.CreateObject(inner.Name);
                child.Add(mo);
                mo.LoadFromXml(inner, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone; for example, index 7 gives
        /// HDprocSysLoad1year-7. The result agrees with the HDprocSysLoad1year-{index} template in
        /// Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocSysLoad1year-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text sys/procsys for every instance; string.Format with no braces and
        /// no arguments returns it unchanged. Joining it with MakeRn by a slash would give
        /// sys/procsys/HDprocSysLoad1year-7, which the rn regex in WriteXml reduces back to the
        /// MakeRn value.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/procsys");
        }

   /// <summary>
   /// A public mutable array. Meta is given its own separate array with the same two entries, so
   /// changing one does not change the other.
   /// </summary>
   public static string[] AccessPrivilege = new string[] {"admin","ops"}; 
        /// <summary>
        /// Each property meta starts with the property name, the XML attribute name, the CLR type,
        /// a version constant and an access type, followed by further arguments. The attribute name
        /// must match the strings used in WriteXml and LoadFromXml for the meta to describe the
        /// same attribute.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only property metas that pass non-null values, 0u and 256u, in
        /// the two arguments after the access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u,256u , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// IndexMeta is the only meta with AccessType.Naming. Every other property meta is ReadOnly
        /// except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// The Thr metas share one pattern: up to 57 tokens, each followed by a comma, then one
        /// optional final token. All tokens come from the same 58-name alternation, so a list can
        /// name every token once, and the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as LoadAverage15mThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional +hh:mm
        /// offset. Only ModTsMeta adds the extra list defaultValue and never; the RepIntv metas
        /// pass an empty list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {"defaultValue","never"}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Described like DnMeta, yet rn is also derived from dn in both WriteXml and LoadFromXml
        /// when it arrives empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u,256u , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as the load-average Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows a comma-separated list of at most three of created, modified and
        /// deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" , new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null , null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Backing fields. Within this class they are assigned only in LoadFromXml, so the
        /// accessors never change between loads.
        /// </summary>
        private string childAction;

        private ushort cnt;

        /// <summary>
        /// index is ushort, so MakeRn can only produce suffixes 0 through 65535.
        /// </summary>
        private ushort index;

        private uint lastCollOffset;

        private double loadAverage15mAvg;

        private double loadAverage15mMax;

        private double loadAverage15mMin;

        private ushort loadAverage15mSpct;

        private string loadAverage15mThr;

        private double loadAverage15mTr;

        private double loadAverage1mAvg;

        private double loadAverage1mMax;

        private double loadAverage1mMin;

        private ushort loadAverage1mSpct;

        private string loadAverage1mThr;

        private double loadAverage1mTr;

        private double loadAverage5mAvg;

        private double loadAverage5mMax;

        private double loadAverage5mMin;

        private ushort loadAverage5mSpct;

        private string loadAverage5mThr;

        private double loadAverage5mTr;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private uint runProcAvg;

        private uint runProcMax;

        private uint runProcMin;

        private ushort runProcSpct;

        private string runProcThr;

        private int runProcTr;

        private uint totalProcAvg;

        private uint totalProcMax;

        private uint totalProcMin;

        private ushort totalProcSpct;

        private string totalProcThr;

        private int totalProcTr;

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const UInt32  fldMask0 = 15u;
        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml and the rn template
        /// matching MakeRn, and lists all 39 property metas in alphabetical order. Static
        /// initializers run in textual order, so Meta must stay below the metas it lists; placed
        /// above them, it would capture null entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist1year", "procSysLoadHist1year", "HDprocSysLoad1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new[] {"admin","ops"}, new AciPropertyMeta[] {CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,LoadAverage15mAvgMeta,LoadAverage15mMaxMeta,LoadAverage15mMinMeta,LoadAverage15mSpctMeta,LoadAverage15mThrMeta,LoadAverage15mTrMeta,LoadAverage1mAvgMeta,LoadAverage1mMaxMeta,LoadAverage1mMinMeta,LoadAverage1mSpctMeta,LoadAverage1mThrMeta,LoadAverage1mTrMeta,LoadAverage5mAvgMeta,LoadAverage5mMaxMeta,LoadAverage5mMinMeta,LoadAverage5mSpctMeta,LoadAverage5mThrMeta,LoadAverage5mTrMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RunProcAvgMeta,RunProcMaxMeta,RunProcMinMeta,RunProcSpctMeta,RunProcThrMeta,RunProcTrMeta,StatusMeta,TotalProcAvgMeta,TotalProcMaxMeta,TotalProcMinMeta,TotalProcSpctMeta,TotalProcThrMeta,TotalProcTrMeta}
        );

        private static Dictionary<string, int> propertyIndex = null;
    }

}
