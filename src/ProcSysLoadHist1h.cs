/*
 * Holds one record of read-only load and process-count statistics, filled from an XML element's
 * attributes and written back out as one. LoadFromXml copies each known attribute into a private
 * field, sends unknown or unparsable ones to the inherited xtraProperty store and builds children
 * from nested elements via ClassFactory. WriteXml emits the fields as attributes in alphabetical
 * order and passes the children to childWriteXml. Static AciPropertyMeta and AciMoMeta entries
 * describe each attribute and the naming rule that MakeRn applies to index. An empty rn is derived
 * from dn, so dn must already be set when rn is handled.
 */
using System;
using System.Xml;

using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has a getter only, and within this class the backing fields are
    /// assigned only in LoadFromXml. An instance built by a constructor therefore reports null
    /// strings and zero numbers until it has loaded XML.
    /// </summary>
    public class ProcSysLoadHist1h : ManagedObject
    {

        /// <summary>
        /// Holds the same two roles that Meta passes to AciMoMeta. The two are separate arrays, so
        /// editing one does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ops"};
    
        /// <summary>
        /// Creates a detached instance with no parent and no handle. SetHandle is called only from
        /// LoadFromXml, which is also what gives the fields their data.
        /// </summary>
        public ProcSysLoadHist1h()
        {
        }

        /// <summary>
        /// Links both directions: pMo is recorded as this object's parent, and this object is
        /// registered with pMo. pMo must not be null, because AddManagedObject is called on it
        /// directly.
        /// </summary>
        public ProcSysLoadHist1h(ManagedObject pMo)
        {
            // The parent link is set first and pMo then adds this object, so the object is already
            // in pMo's collection before any of its fields hold data.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (15, binary 1111) to dirtyMask0 rather than OR-ing bits in. All four
        /// low bits end up set, and any higher bits that were set before are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, so only derived types and code in the same assembly can read it. It
        /// stays null until LoadFromXml sees a childAction attribute.
        /// </summary>
        protected internal string ChildAction {

            get {
                return this.childAction;
            }
            
        }

        /// <summary>
        /// Because the field is a ushort, LoadFromXml accepts 0 to 65535 here. A larger value makes
        /// the parse throw, and the field keeps its previous value.
        /// </summary>
        public ushort Cnt {

            get {
                return this.cnt;
            }
            
        }

        /// <summary>
        /// This is the naming property (AccessType.Naming in IndexMeta). MakeRn builds the relative
        /// name from it, so two siblings with the same index produce the same rn.
        /// </summary>
        public ushort Index {

            get {
                return this.index;
            }
            
        }

        /// <summary>
        /// Because the field is a uint, a negative attribute such as -1 cannot be parsed by
        /// XmlConvert.ToUInt32. Its text is kept in xtraProperty instead.
        /// </summary>
        public uint LastCollOffset {

            get {
                return this.lastCollOffset;
            }
            
        }

        /// <summary>
        /// The load-average getters form three parallel groups (15m, 1m, 5m) with the same six
        /// members each: Avg, Max, Min and Tr are double, Spct is ushort and Thr is string.
        /// </summary>
        public Double LoadAverage15mAvg {

            get {
                return this.loadAverage15mAvg;
            }
            
        }

        public Double LoadAverage15mMax {

            get {
                return this.loadAverage15mMax;
            }
            
        }

        public Double LoadAverage15mMin {

            get {
                return this.loadAverage15mMin;
            }
            
        }

        public ushort LoadAverage15mSpct {

            get {
                return this.loadAverage15mSpct;
            }
            
        }

        /// <summary>
        /// Kept as raw text. LoadAverage15mThrMeta describes the comma-separated names this value
        /// may hold, but LoadFromXml stores whatever text arrives without checking it against that
        /// pattern.
        /// </summary>
        public string LoadAverage15mThr {

            get {
                return this.loadAverage15mThr;
            }
            
        }

        public Double LoadAverage15mTr {

            get {
                return this.loadAverage15mTr;
            }
            
        }

        public Double LoadAverage1mAvg {

            get {
                return this.loadAverage1mAvg;
            }
            
        }

        public Double LoadAverage1mMax {

            get {
                return this.loadAverage1mMax;
            }
            
        }

        public Double LoadAverage1mMin {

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

        public Double LoadAverage1mTr {

            get {
                return this.loadAverage1mTr;
            }
            
        }

        public Double LoadAverage5mAvg {

            get {
                return this.loadAverage5mAvg;
            }
            
        }

        public Double LoadAverage5mMax {

            get {
                return this.loadAverage5mMax;
            }
            
        }

        public Double LoadAverage5mMin {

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

        public Double LoadAverage5mTr {

            get {
                return this.loadAverage5mTr;
            }
            
        }

        /// <summary>
        /// Held as the raw string rather than a DateTime, so no parsing or time-zone conversion
        /// happens on load.
        /// </summary>
        public string ModTs {

            get {
                return this.modTs;
            }
            
        }

        /// <summary>
        /// Stored as text only. Nothing here compares it with RepIntvStart, so an end that precedes
        /// the start passes through unchanged.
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
        /// The process-count groups (RunProc and TotalProc) use uint for Avg, Max and Min, ushort
        /// for Spct, string for Thr and signed int for Tr.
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
        /// Signed, unlike the other process counts, so a negative attribute such as -3 parses
        /// through XmlConvert.ToInt32 instead of falling into xtraProperty.
        /// </summary>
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
        /// Casts to AciBase before adding to the inherited child list, so an mo that is not an
        /// AciBase makes the cast throw InvalidCastException. Unlike the parent constructor, this
        /// does not record this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        #region WriteXml

        /// <summary>
        /// Supplies procSysLoadHist1h, the same element name that Meta carries as its XML name, so
        /// callers need not pass one.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSysLoadHist1h", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing at all. Every attribute is gated on All, so a
        /// dirty object under Dirty, or any option other than All, produces a bare element whose
        /// only content comes from childWriteXml.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // No element is written, not even an empty one, so the caller's writer gets
                // nothing for a clean object.
                return;
            }

            // The start and end calls bracket both attributes and children. Every attribute must
            // be written before childWriteXml adds content, because XmlWriter does not accept
            // attributes once element content has begun.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString produces culture-invariant text in the same form that
                // XmlConvert.ToUInt16 reads back in LoadFromXml, so the value round-trips.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {
                // dn is written before rn, which is the order LoadFromXml needs for its rn
                // fallback when this output is read back.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                // Writing index lets a reader rebuild the relative name, since MakeRn derives it
                // from this value alone.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mAvg", System.Xml.XmlConvert.ToString(this.loadAverage15mAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMax", System.Xml.XmlConvert.ToString(this.loadAverage15mMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMin", System.Xml.XmlConvert.ToString(this.loadAverage15mMin));
            }

            if (option == WriteXmlOption.All) {
                // The Spct values are ushort and are written as plain integers, with no range
                // check beyond the type itself.
                w.WriteAttributeString("loadAverage15mSpct", System.Xml.XmlConvert.ToString(this.loadAverage15mSpct));
            }

            if (option == WriteXmlOption.All) {
                // The Thr strings are written exactly as stored, with no check against the pattern
                // in their metadata.
                w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mTr", System.Xml.XmlConvert.ToString(this.loadAverage15mTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mAvg", System.Xml.XmlConvert.ToString(this.loadAverage1mAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMax", System.Xml.XmlConvert.ToString(this.loadAverage1mMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMin", System.Xml.XmlConvert.ToString(this.loadAverage1mMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mSpct", System.Xml.XmlConvert.ToString(this.loadAverage1mSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mTr", System.Xml.XmlConvert.ToString(this.loadAverage1mTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mAvg", System.Xml.XmlConvert.ToString(this.loadAverage5mAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMax", System.Xml.XmlConvert.ToString(this.loadAverage5mMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMin", System.Xml.XmlConvert.ToString(this.loadAverage5mMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mSpct", System.Xml.XmlConvert.ToString(this.loadAverage5mSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mTr", System.Xml.XmlConvert.ToString(this.loadAverage5mTr));
            }

            if (option == WriteXmlOption.All) {
                // The timestamp strings are written unchanged, in whatever form they were loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            // The regex tracks square-bracket depth with a balancing group, so only a '/' outside
            // brackets counts. A dn of sys/x-[a/b] gives the rn x-[a/b], and
            // sys/procsys/HDprocSysLoad1h-3 gives HDprocSysLoad1h-3. The derived value is only
            // written out, never stored back into rn.
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is known, the rn is taken as the text after the last '/'
                // in dn. A dn with no '/' is written whole.
                w.WriteAttributeString("rn", 
                string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)
                ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")
                :this.rn
                );
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcAvg", System.Xml.XmlConvert.ToString(this.runProcAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMax", System.Xml.XmlConvert.ToString(this.runProcMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMin", System.Xml.XmlConvert.ToString(this.runProcMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcSpct", System.Xml.XmlConvert.ToString(this.runProcSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcThr", this.runProcThr);
            }

            if (option == WriteXmlOption.All) {
                // runProcTr is an int and may be written as a negative number, unlike the unsigned
                // counts around it.
                w.WriteAttributeString("runProcTr", System.Xml.XmlConvert.ToString(this.runProcTr));
            }

            if (option == WriteXmlOption.All) {
                // status is the one property that StatusMeta marks ReadWrite, yet it is written
                // under the same All gate as the read-only ones.
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcAvg", System.Xml.XmlConvert.ToString(this.totalProcAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMax", System.Xml.XmlConvert.ToString(this.totalProcMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMin", System.Xml.XmlConvert.ToString(this.totalProcMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcSpct", System.Xml.XmlConvert.ToString(this.totalProcSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcThr", this.totalProcThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcTr", System.Xml.XmlConvert.ToString(this.totalProcTr));
            }

            // Children are written inside this element after all of its attributes, and each
            // receives the same option that was passed in here.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on the element's start tag. It reads the attributes first,
        /// then, unless the element is empty, consumes nested nodes up to the matching end tag and
        /// creates one child per nested element. Fields whose attributes are absent keep their
        /// prior values, because nothing is reset first.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because MoveToNextAttribute leaves the reader on
            // an attribute node, where IsEmptyElement is false. Read any later, a self-closing
            // element would look as if it had content, and the Read loop would consume following
            // siblings as children.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every nested child.
            SetHandle(Acihandle);

            // Attributes arrive in document order, and that order decides whether the dn-to-rn
            // fallback below can work.
            while (r.MoveToNextAttribute()) {
                // The try encloses the switch, so a failure in one attribute does not stop the
                // rest. XmlConvert throws FormatException for text such as abc and
                // OverflowException for out-of-range numbers, and the catch then keeps the raw
                // text.
                try {
                switch (r.Name) {

                    case "childAction":
                        childAction = (string)(r.Value);
                        break;

                    case "cnt":
                        // Example: cnt="70000" exceeds the ushort maximum of 65535, so ToUInt16
                        // throws, cnt keeps its old value and the catch stores 70000 in
                        // xtraProperty.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dn":
                        // For an empty rn to be derived from dn, the dn attribute must come before
                        // rn in the element.
                        dn = (string)(r.Value);
                        break;

                    case "index":
                        // index is the naming value that MakeRn turns into the rn suffix.
                        index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "loadAverage15mAvg":
                        // The double attributes are parsed invariantly, so they must use '.' as
                        // the decimal point; a comma separator fails and is kept as text.
                        loadAverage15mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage15mMax":
                        loadAverage15mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage15mMin":
                        loadAverage15mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage15mSpct":
                        loadAverage15mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "loadAverage15mThr":
                        // Threshold strings are stored as received, without validation against
                        // their metadata pattern.
                        loadAverage15mThr = (string)(r.Value);
                        break;

                    case "loadAverage15mTr":
                        loadAverage15mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage1mAvg":
                        loadAverage1mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage1mMax":
                        loadAverage1mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage1mMin":
                        loadAverage1mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage1mSpct":
                        loadAverage1mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "loadAverage1mThr":
                        loadAverage1mThr = (string)(r.Value);
                        break;

                    case "loadAverage1mTr":
                        loadAverage1mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage5mAvg":
                        loadAverage5mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage5mMax":
                        loadAverage5mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage5mMin":
                        loadAverage5mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "loadAverage5mSpct":
                        loadAverage5mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "loadAverage5mThr":
                        loadAverage5mThr = (string)(r.Value);
                        break;

                    case "loadAverage5mTr":
                        loadAverage5mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "modTs":
                        modTs = (string)(r.Value);
                        break;

                    case "repIntvEnd":
                        repIntvEnd = (string)(r.Value);
                        break;

                    case "repIntvStart":
                        repIntvStart = (string)(r.Value);
                        break;

                    case "rn":
                        // An empty rn attribute is replaced by the part of dn after its last '/'
                        // outside square brackets, using dn as read so far. If rn precedes dn in
                        // the element and dn was not set earlier, rn stays empty.
                        rn =
                        string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                        ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")
                        :(string)(r.Value);
                        break;

                    case "runProcAvg":
                        runProcAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "runProcMax":
                        runProcMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "runProcMin":
                        runProcMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "runProcSpct":
                        runProcSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "runProcThr":
                        runProcThr = (string)(r.Value);
                        break;

                    case "runProcTr":
                        // ToInt32 accepts negative values here, whereas the unsigned process
                        // counts would reject them.
                        runProcTr = System.Xml.XmlConvert.ToInt32(r.Value);
                        break;

                    case "status":
                        // Stored as text even though StatusMeta restricts it to combinations of
                        // created, modified and deleted.
                        status = (string)(r.Value);
                        break;

                    case "totalProcAvg":
                        totalProcAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "totalProcMax":
                        totalProcMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "totalProcMin":
                        totalProcMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "totalProcSpct":
                        totalProcSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "totalProcThr":
                        totalProcThr = (string)(r.Value);
                        break;

                    case "totalProcTr":
                        totalProcTr = System.Xml.XmlConvert.ToInt32(r.Value);
                        break;
                        // Unknown attribute names are kept in xtraProperty under the key that
                        // Utils.FirstCharUpper makes from the name. If Add throws, the catch below
                        // stores the value through the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name) , r.Value);
                            break;
                    }
                }
                catch {
                    // Reached on a parse error or a throwing Add. For a known attribute that
                    // failed to parse, the field is left unchanged, and the raw text is kept here
                    // under the same key scheme used for unknown attributes.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no end tag to consume, so the method
            // returns with the reader still on this element's attributes.
            if (isEmptyElement) {
                return;
            }
            // Each Read advances one node. This loop relies on each child's LoadFromXml consuming
            // its own subtree, as this one does; otherwise a child's end tag would stop the loop
            // early.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // This is the end tag matching the start tag that was passed in, and the
                    // reader is left on it.
                    return;
                }

                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the type from the element name. The child is added to the
                // list before it loads, so it remains in child even if its LoadFromXml throws.
                AciBase aci = ClassFactory.CreateObject(r.Name);
                child.Add(aci);
                aci.LoadFromXml(r, Acihandle);
            }
        }
        #endregion // WriteXml

        #region naming and containment helpers
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type.
        /// Every entry here is ReadOnly except IndexMeta, which is Naming, and StatusMeta, which is
        /// ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{},  new string[]{"0-4294967295"});
        /// <summary>
        /// Marked Naming: index is the property substituted into the {index} slot of Meta's rn
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        /// <summary>
        /// The pattern accepts up to 57 names each followed by a comma, then optionally one final
        /// name without a comma, all drawn from the same list, and it can also match an empty
        /// string. LoadFromXml does not apply it.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},  new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},  new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},  new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        /// <summary>
        /// The pattern describes a date, then a 'T', then a 24-hour time with an optional
        /// three-digit fraction and an optional '+hh:mm' offset. Only the '+' offset form appears,
        /// and the day part also admits 00. Its extra string list names defaultValue and never,
        /// which the two interval metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",},  new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty extra list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},  new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},  new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{},  new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},  new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},  new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},  new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[]{"0-4294967295" });

        /// <summary>
        /// Class metadata: XML name procSysLoadHist1h, the rn template HDprocSysLoad1h-{index} that
        /// MakeRn reproduces, OutputOnly access, and the admin and ops roles that also appear in
        /// AccessPrivilege. Its property array follows the same alphabetical order that WriteXml
        /// uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist1h", "procSysLoadHist1h", "HDprocSysLoad1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},  new string[]{"admin", "ops"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage1mAvgMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage5mAvgMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, StatusMeta, TotalProcAvgMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta});

        /// <summary>
        /// Must stay in step with Meta's template. Example: index 3 gives HDprocSysLoad1h-3, and
        /// because index is a ushort the suffix ranges from 0 to 65535.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDprocSysLoad1h-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text sys/procsys for every instance, whatever parent was set through
        /// the constructor; string.Format with no placeholders returns its format string unchanged.
        /// Joined with MakeRn by '/', index 3 would give sys/procsys/HDprocSysLoad1h-3, which the
        /// rn fallback turns back into HDprocSysLoad1h-3.
        /// </summary>
        public string MakePDn()
        {
            return string.Format ("sys/procsys");
        }

        #endregion // naming and containment helpers


        #region properties of ProcSysLoadHist1h

        /// <summary>
        /// These are the backing fields for the getters above. Strings start as null and numbers as
        /// zero until LoadFromXml assigns them.
        /// </summary>
        private string childAction;

        private ushort cnt;

        /// <summary>
        /// ushort naming value that feeds MakeRn.
        /// </summary>
        private ushort index;

        private uint lastCollOffset;

        private double loadAverage15mAvg;

        private double loadAverage15mMax;

        private double loadAverage15mMin;

        private ushort loadAverage15mSpct;

        /// <summary>
        /// Raw comma-separated text, never split into separate flags.
        /// </summary>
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
        /// Raw timestamp text with no parsing on load.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private uint runProcAvg;

        private uint runProcMax;

        private uint runProcMin;

        private ushort runProcSpct;

        private string runProcThr;

        /// <summary>
        /// Signed, so it can hold the negative values that ToInt32 accepts.
        /// </summary>
        private int runProcTr;

        private uint totalProcAvg;

        private uint totalProcMax;

        private uint totalProcMin;

        private ushort totalProcSpct;

        private string totalProcThr;

        private int totalProcTr;

        /// <summary>
        /// Four low bits (binary 1111) that MarkDirty copies into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion // Properties
    }
}
