/*
 * Holds one record of load-average and process-count statistics as a managed object that is read
 * from and written back to XML. For each of three load-average windows, and for running and total
 * processes, it keeps an average, minimum, maximum, trend, a ushort value and a threshold string.
 * LoadFromXml fills the private fields from one element's attributes, puts unknown or unparsable
 * attributes into xtraProperty, and then builds child objects from nested elements through
 * ClassFactory. The read-only properties expose those fields, and WriteXml emits them again, under
 * option All only, followed by the children. The static meta objects describe each attribute's XML
 * name, CLR type, access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// Every public data property is get-only, and the fields change only in LoadFromXml. A new
    /// instance therefore holds null strings and zero numbers until it is loaded.
    /// </summary>
    public class ProcSysLoadHist15min : ManagedObject {
        /// <summary>
        /// Creates an object with no parent link and all fields at their defaults.
        /// </summary>
        public ProcSysLoadHist15min() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with pMo. A null pMo therefore fails at pMo.AddManagedObject at the latest.
        /// </summary>
        public ProcSysLoadHist15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 (15, the four lowest bits set) to dirtyMask0 instead of OR-ing bits
        /// in, so any earlier mask value is replaced. WriteXml with option Dirty calls IsDirty and
        /// writes nothing for a clean object.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Unlike the public data getters, this one is protected internal. The value comes only
        /// from the childAction attribute and is written back under option All, but the Meta
        /// property list has no entry for it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Filled by XmlConvert.ToUInt16. An attribute value such as "70000" or "abc" throws there,
        /// so this keeps its earlier value and the raw text goes to xtraProperty under the key
        /// "Cnt".
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        /// <summary>
        /// The naming value: MakeRn embeds it in the relative name, and IndexMeta is the only
        /// property meta with AccessType.Naming.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute leaves this
        /// unchanged and lands in xtraProperty instead.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// The 15m, 1m and 5m groups share one layout: double Avg, Max, Min and Tr, a ushort Spct
        /// and a string Thr, each filled from the attribute with the same lower-camel name.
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
        /// The ushort type caps this at 65535 on load; a larger attribute value is diverted to
        /// xtraProperty by the catch in LoadFromXml.
        /// </summary>
        public ushort LoadAverage15mSpct {
            get {
                return this.loadAverage15mSpct;
            }
        }
        /// <summary>
        /// Stored as the raw attribute text with no splitting or checking here.
        /// LoadAverage15mThrMeta holds the pattern of comma-joined tokens this text is described
        /// by.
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
        /// <summary>
        /// Same ushort rules as LoadAverage15mSpct: values above 65535 never reach this field.
        /// </summary>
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
        /// <summary>
        /// Third load-average group, laid out and parsed exactly like the 15m and 1m groups above.
        /// </summary>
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
        /// Kept as the attribute string rather than converted to DateTime, so WriteXml emits
        /// exactly the text that was read. ModTsMeta describes its timestamp format.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// Same string handling as ModTs, with no check here that the end comes after RepIntvStart.
        /// </summary>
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
        /// The running-process group uses uint Avg, Max and Min, a ushort Spct, a string Thr and a
        /// signed int Tr.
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
        /// <summary>
        /// Signed, unlike the uint Avg, Max and Min beside it. XmlConvert.ToInt32 accepts a value
        /// such as "-3" here, while the same text for runProcAvg would fail ToUInt32 and go to
        /// xtraProperty.
        /// </summary>
        public int RunProcTr {
            get {
                return this.runProcTr;
            }
        }
        /// <summary>
        /// The total-process group mirrors the running-process group type for type, including the
        /// signed int TotalProcTr.
        /// </summary>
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
        /// Appends to the same child list that LoadFromXml fills while reading nested elements. It
        /// does not set the child's parent, unlike the parent-taking constructor. The explicit cast
        /// to AciBase decides at run time whether mo can be stored.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        /// <summary>
        /// Uses "procSysLoadHist15min" as the element name, the same XML name given in Meta.
        /// Callers that nest this object under another tag use the overload with localName.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option= Calranex.Aci.WriteXmlOption.All) {
            this.WriteXml(w, "procSysLoadHist15min", option);
        }
        /// <summary>
        /// Writes one element named localName. Under option All it carries every field as an
        /// attribute, then children come through childWriteXml. The element is always closed before
        /// returning unless the early dirty check skips it entirely.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option= Calranex.Aci.WriteXmlOption.All) {
            // With option Dirty, a clean object produces no output at all, not even an empty
            // element. Any other option falls through and writes.
            if ((option == Calranex.Aci.WriteXmlOption.Dirty) && !this.IsDirty()) {
                return ;
            }
            // The element is opened before any attribute is written, because XmlWriter attaches
            // attributes to the most recently started element.
            w.WriteStartElement(localName);
            // Every attribute below has this same guard. Under option Dirty on a dirty object, no
            // guard passes, so the element carries no attributes and only its children are
            // written.
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // XmlConvert.ToString gives culture-invariant text, which keeps the output
                // readable by the XmlConvert parsers in LoadFromXml. For example, cnt 7 becomes
                // "7".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // dn is written as stored; it is filled only by LoadFromXml, so an object built
                // without loading writes the field's default here.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage15mAvg", System.Xml.XmlConvert.ToString(this.loadAverage15mAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage15mMax", System.Xml.XmlConvert.ToString(this.loadAverage15mMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage15mMin", System.Xml.XmlConvert.ToString(this.loadAverage15mMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage15mSpct", System.Xml.XmlConvert.ToString(this.loadAverage15mSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // Threshold strings go out unchanged, with no pattern check against
                // LoadAverage15mThrMeta before writing.
                w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage15mTr", System.Xml.XmlConvert.ToString(this.loadAverage15mTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage1mAvg", System.Xml.XmlConvert.ToString(this.loadAverage1mAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage1mMax", System.Xml.XmlConvert.ToString(this.loadAverage1mMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage1mMin", System.Xml.XmlConvert.ToString(this.loadAverage1mMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage1mSpct", System.Xml.XmlConvert.ToString(this.loadAverage1mSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage1mTr", System.Xml.XmlConvert.ToString(this.loadAverage1mTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage5mAvg", System.Xml.XmlConvert.ToString(this.loadAverage5mAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage5mMax", System.Xml.XmlConvert.ToString(this.loadAverage5mMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage5mMin", System.Xml.XmlConvert.ToString(this.loadAverage5mMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage5mSpct", System.Xml.XmlConvert.ToString(this.loadAverage5mSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("loadAverage5mTr", System.Xml.XmlConvert.ToString(this.loadAverage5mTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // Timestamps are plain strings, so they are written exactly as loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks
                // square-bracket depth with a balancing group and removes everything up to and
                // including the last '/' at depth zero. Example: dn
                // "sys/procsys/HDprocSysLoad15min-3" gives "HDprocSysLoad15min-3". For "a/b[x/y]",
                // the slash inside the brackets is skipped, giving "b[x/y]". The stored rn field
                // itself is left unchanged.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("runProcAvg", System.Xml.XmlConvert.ToString(this.runProcAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("runProcMax", System.Xml.XmlConvert.ToString(this.runProcMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("runProcMin", System.Xml.XmlConvert.ToString(this.runProcMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("runProcSpct", System.Xml.XmlConvert.ToString(this.runProcSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("runProcThr", this.runProcThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("runProcTr", System.Xml.XmlConvert.ToString(this.runProcTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // status sits between the runProc and totalProc attributes because attributes are
                // written in alphabetical order, the same order as the Meta property list.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("totalProcAvg", System.Xml.XmlConvert.ToString(this.totalProcAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("totalProcMax", System.Xml.XmlConvert.ToString(this.totalProcMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("totalProcMin", System.Xml.XmlConvert.ToString(this.totalProcMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("totalProcSpct", System.Xml.XmlConvert.ToString(this.totalProcSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("totalProcThr", this.totalProcThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("totalProcTr", System.Xml.XmlConvert.ToString(this.totalProcTr));
            }
            // Children must follow all attributes, since XmlWriter throws if an attribute is
            // written after element content has started.
            this.childWriteXml(w, option);
            // Closes this element after its children, so nested output stays balanced.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads the attributes, then
        /// the nested child elements, and stops on this element's end tag. Acihandle is applied
        /// here and passed to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle= null) {
            // Captured before any attribute move, because IsEmptyElement only reports correctly
            // while the reader sits on the element node itself.
            bool fromOne = r.IsEmptyElement;
            // The handle is set before any field is read, and the same handle is given to each
            // child below.
            this.SetHandle(Acihandle);
            // MoveToNextAttribute walks every attribute of the current element in document order
            // and returns false after the last one.
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value is captured and
                // the loop goes on with the remaining attributes.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 rejects text outside 0 to 65535 and non-numeric
                            // text. The catch below then keeps the raw text instead of failing the
                            // load.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for rn's fallback derivation to see it.
                            // The attribute order in the input decides this.
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadAverage15mAvg":
                            this.loadAverage15mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage15mMax":
                            this.loadAverage15mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage15mMin":
                            this.loadAverage15mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage15mSpct":
                            this.loadAverage15mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "loadAverage15mThr":
                            this.loadAverage15mThr = r.Value;
                            break;
                        case "loadAverage15mTr":
                            this.loadAverage15mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mAvg":
                            this.loadAverage1mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mMax":
                            this.loadAverage1mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mMin":
                            this.loadAverage1mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mSpct":
                            this.loadAverage1mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "loadAverage1mThr":
                            this.loadAverage1mThr = r.Value;
                            break;
                        case "loadAverage1mTr":
                            this.loadAverage1mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mAvg":
                            this.loadAverage5mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mMax":
                            this.loadAverage5mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mMin":
                            this.loadAverage5mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mSpct":
                            this.loadAverage5mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "loadAverage5mThr":
                            this.loadAverage5mThr = r.Value;
                            break;
                        case "loadAverage5mTr":
                            this.loadAverage5mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn with the same depth-aware regex as
                            // WriteXml, but only if dn was already read. If rn comes first,
                            // this.dn is still unset and rn keeps the empty value.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runProcAvg":
                            this.runProcAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "runProcMax":
                            this.runProcMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "runProcMin":
                            this.runProcMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "runProcSpct":
                            this.runProcSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "runProcThr":
                            this.runProcThr = r.Value;
                            break;
                        case "runProcTr":
                            // Signed parse, so a negative trend such as "-2" is accepted for
                            // runProcTr.
                            this.runProcTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalProcAvg":
                            this.totalProcAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totalProcMax":
                            this.totalProcMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totalProcMin":
                            this.totalProcMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totalProcSpct":
                            this.totalProcSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalProcThr":
                            this.totalProcThr = r.Value;
                            break;
                        case "totalProcTr":
                            this.totalProcTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept under their name with the first
                            // letter raised, e.g. "fooBar" becomes "FooBar". Add can throw on a
                            // key already present; the catch then overwrites that entry through
                            // the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // Reached on any parse failure or failed Add. The raw text is stored under the
                    // capitalised attribute name, e.g. a bad "cnt" becomes xtraProperty["Cnt"],
                    // and the typed field keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so returning here avoids
            // reading past it into the following nodes.
            if ((fromOne == true)) {
                return ;
            }
            // Each Read moves forward through the content; the method returns from inside the loop
            // at this element's end tag.
            while (r.Read()) {
                // The first EndElement seen is taken as this element's close, so each child's
                // LoadFromXml must consume its whole subtree, including its own end tag.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return ;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name chooses the child's type through ClassFactory, so nested
                // elements can be of any registered class.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is listed before it loads, so if its load throws, a partly filled
                // child remains in the list.
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from index alone, matching the "HDprocSysLoad15min-{index}"
        /// format in Meta. Index 3 gives "HDprocSysLoad15min-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocSysLoad15min-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the same fixed parent path for every instance, independent of any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/procsys");
        }
        /// <summary>
        /// A static array that can be changed, shared by all instances; it holds the same two
        /// privileges as the Meta constructor call.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "ops"};
        /// <summary>
        /// Each property meta takes, in order, the property name, the XML attribute name, the
        /// field's CLR type, a version value and an access type, followed by further arguments. A
        /// non-null pattern appears only on string properties.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Dn and Rn are the only metas with 0 and 256 instead of null in the two slots after the
        /// access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// AccessType.Naming marks index as the value MakeRn builds the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// The pattern is a comma-joined list of up to 58 tokens, with the final token optional.
        /// The 58 alternatives repeat the same token set for each entry. "maxCrit,avgWarn" matches
        /// as one token with its comma plus a final token, and the empty string matches because
        /// every part may repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Same threshold-token pattern as LoadAverage15mThrMeta, applied to the 1m threshold
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Same threshold-token pattern, applied to the 5m threshold string.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Matches a timestamp of a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to
        /// 23, minutes and seconds, an optional three-digit fraction and an optional offset. The
        /// offset group accepts only a '+' sign. The two-word list is the only non-empty one among
        /// these metas, and the timestamp pattern itself would not match either word.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty word list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Same timestamp pattern again, for the start of the interval.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Shares Dn's 0 and 256 arguments. WriteXml and LoadFromXml can derive rn from dn when rn
        /// is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Same threshold-token pattern as the load-average metas, applied to runProcThr.
        /// </summary>
        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Declared as int, matching the signed field and the ToInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// The only meta with AccessType.ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Same threshold-token pattern, applied to totalProcThr.
        /// </summary>
        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// int like RunProcTrMeta, unlike the uint metas of the other total-process values.
        /// </summary>
        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295",
                    });
        /// <summary>
        /// Class-level meta: class name, XML element name, relative-name format, version,
        /// OutputOnly access, an empty list, the two privileges and the 39 property metas in
        /// alphabetical order. childAction has no entry, although WriteXml and LoadFromXml both
        /// handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist15min", "procSysLoadHist15min", "HDprocSysLoad15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "admin",
                    "ops"}, new AciPropertyMeta[] {
                    CntMeta,  DnMeta,  IndexMeta,  LastCollOffsetMeta,  LoadAverage15mAvgMeta,  LoadAverage15mMaxMeta,  LoadAverage15mMinMeta,  LoadAverage15mSpctMeta,  LoadAverage15mThrMeta,  LoadAverage15mTrMeta,  LoadAverage1mAvgMeta,  LoadAverage1mMaxMeta,  LoadAverage1mMinMeta,  LoadAverage1mSpctMeta,  LoadAverage1mThrMeta,  LoadAverage1mTrMeta,  LoadAverage5mAvgMeta,  LoadAverage5mMaxMeta,  LoadAverage5mMinMeta,  LoadAverage5mSpctMeta,  LoadAverage5mThrMeta,  LoadAverage5mTrMeta,  ModTsMeta,  RepIntvEndMeta,  RepIntvStartMeta,  RnMeta,  RunProcAvgMeta,  RunProcMaxMeta,  RunProcMinMeta,  RunProcSpctMeta,  RunProcThrMeta,  RunProcTrMeta,  StatusMeta,  TotalProcAvgMeta,  TotalProcMaxMeta,  TotalProcMinMeta,  TotalProcSpctMeta,  TotalProcThrMeta,  TotalProcTrMeta}
                );
        /// <summary>
        /// Null until a childAction attribute is loaded.
        /// </summary>
        private string childAction;
        /// <summary>
        /// ushort fields hold 0 to 65535; out-of-range input never reaches them and is kept in
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Load-average doubles start at 0.0 and change only when the matching attribute parses.
        /// </summary>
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
        /// <summary>
        /// Raw timestamp strings, null until loaded, written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// uint process counts hold 0 to 4294967295; negative input fails ToUInt32 and is diverted.
        /// </summary>
        private uint runProcAvg;
        private uint runProcMax;
        private uint runProcMin;
        private ushort runProcSpct;
        private string runProcThr;
        /// <summary>
        /// Signed so that a negative trend can be held.
        /// </summary>
        private int runProcTr;
        private uint totalProcAvg;
        private uint totalProcMax;
        private uint totalProcMin;
        private ushort totalProcSpct;
        private string totalProcThr;
        private int totalProcTr;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0: 15, the four lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;
    }
}
