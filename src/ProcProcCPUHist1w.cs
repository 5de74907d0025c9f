/*
 * Holds one read-only record of process CPU statistics and converts it to and from XML attributes.
 * LoadFromXml fills the private fields from an element's attributes, stores unknown or unparsable
 * attributes in xtraProperty, and then builds a child object through ClassFactory for each nested
 * element. WriteXml emits the same attribute names in alphabetical order, followed by the
 * children. The public properties only read the fields, so parsing XML is the only way shown here
 * to give them values. The static AciPropertyMeta fields describe each attribute's type, access
 * and value pattern, and Meta gathers all 39 of them with the naming pattern that MakeRn follows.
 */
using System;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// Most statistics come as groups of six fields sharing a prefix (avgExec, invoked, maxExec,
    /// totalExec, usage), each with Avg, Max, Min, Spct, Thr and Tr members. The members dn, rn,
    /// status, child, xtraProperty and dirtyMask0 used below are not declared in this class, so
    /// they come from ManagedObject or its bases.
    /// </summary>
    public class ProcProcCPUHist1w : ManagedObject {
        private double avgExecAvg;
        private double avgExecMax;
        private double avgExecMin;
        /// <summary>
        /// A ushort, parsed with XmlConvert.ToUInt16, so any text above 65535 or below zero fails
        /// to parse, and the raw text goes to xtraProperty instead while this field keeps its old
        /// value.
        /// </summary>
        private ushort avgExecSpct;
        /// <summary>
        /// Kept as raw text. AvgExecThrMeta describes it as a comma-separated list of threshold
        /// tokens, but nothing in this class checks the value against that pattern.
        /// </summary>
        private string avgExecThr;
        private double avgExecTr;
        /// <summary>
        /// Carries the childAction attribute as plain text in both directions. Unlike the other
        /// fields, its property is internal protected rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A 16-bit count, read with ToUInt16 and written with the matching XmlConvert overload, so
        /// values read here always round-trip.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property meta marked Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// An unsigned 64-bit value. Text with a minus sign fails ToUInt64, and the raw text is
        /// then routed to xtraProperty.
        /// </summary>
        private ulong invokedAvg;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        /// <summary>
        /// Unlike the other invoked fields, this is a signed long read with ToInt64, so negative
        /// values such as "-5" parse and are written back unchanged.
        /// </summary>
        private long invokedTr;
        /// <summary>
        /// A 32-bit unsigned value, parsed with ToUInt32. Text larger than 4294967295 overflows and
        /// lands in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private double maxExecAvg;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        /// <summary>
        /// Stored as text and never parsed to a date, so any string the XML carries is kept and
        /// written back verbatim.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like repIntvStart, a timestamp kept as a string. The two are not compared or validated
        /// against each other anywhere in this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double usageAvg;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;
        /// <summary>
        /// Leaves every numeric field at zero and every string field null. A null string field is
        /// later passed to WriteAttributeString as it stands.
        /// </summary>
        public ProcProcCPUHist1w() {
        }
        /// <summary>
        /// Links the new object in both directions: it records pMo as its parent, and it registers
        /// itself with pMo. pMo must not be null, because the second call dereferences it.
        /// </summary>
        public ProcProcCPUHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The low four bits that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so any other bits previously set in dirtyMask0
        /// are cleared and the low four are set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        // Accessors
        public double AvgExecAvg {
            // Each property below only returns its backing field. None has a setter, so values
            // change only through LoadFromXml.
            get {
                return this.avgExecAvg;
            }
        }
        public double AvgExecMax {
            get {
                return this.avgExecMax;
            }
        }
        public double AvgExecMin {
            get {
                return this.avgExecMin;
            }
        }
        public ushort AvgExecSpct {
            get {
                return this.avgExecSpct;
            }
        }
        public string AvgExecThr {
            get {
                return this.avgExecThr;
            }
        }
        public double AvgExecTr {
            get {
                return this.avgExecTr;
            }
        }
        /// <summary>
        /// Visible to derived types and to code in the same assembly, not to outside callers. It
        /// reads the same field that the childAction attribute fills.
        /// </summary>
        internal protected string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Returns the parsed cnt attribute, or zero if the attribute was absent or failed to parse
        /// on the first load.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        /// <summary>
        /// The same value that MakeRn formats into the relative name, so changing how index is
        /// filled changes the object's rn.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        public ulong InvokedAvg {
            get {
                return this.invokedAvg;
            }
        }
        public ulong InvokedMax {
            get {
                return this.invokedMax;
            }
        }
        public ulong InvokedMin {
            get {
                return this.invokedMin;
            }
        }
        public ushort InvokedSpct {
            get {
                return this.invokedSpct;
            }
        }
        public string InvokedThr {
            get {
                return this.invokedThr;
            }
        }
        /// <summary>
        /// Signed, unlike InvokedAvg, InvokedMax and InvokedMin, which are ulong. Callers mixing
        /// them need an explicit conversion.
        /// </summary>
        public long InvokedTr {
            get {
                return this.invokedTr;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        public double MaxExecAvg {
            get {
                return this.maxExecAvg;
            }
        }
        public double MaxExecMax {
            get {
                return this.maxExecMax;
            }
        }
        public double MaxExecMin {
            get {
                return this.maxExecMin;
            }
        }
        public ushort MaxExecSpct {
            get {
                return this.maxExecSpct;
            }
        }
        public string MaxExecThr {
            get {
                return this.maxExecThr;
            }
        }
        public double MaxExecTr {
            get {
                return this.maxExecTr;
            }
        }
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
        public double TotalExecAvg {
            get {
                return this.totalExecAvg;
            }
        }
        public double TotalExecMax {
            get {
                return this.totalExecMax;
            }
        }
        public double TotalExecMin {
            get {
                return this.totalExecMin;
            }
        }
        public ushort TotalExecSpct {
            get {
                return this.totalExecSpct;
            }
        }
        public string TotalExecThr {
            get {
                return this.totalExecThr;
            }
        }
        public double TotalExecTr {
            get {
                return this.totalExecTr;
            }
        }
        public double UsageAvg {
            get {
                return this.usageAvg;
            }
        }
        public double UsageMax {
            get {
                return this.usageMax;
            }
        }
        public double UsageMin {
            get {
                return this.usageMin;
            }
        }
        public ushort UsageSpct {
            get {
                return this.usageSpct;
            }
        }
        public string UsageThr {
            get {
                return this.usageThr;
            }
        }
        public double UsageTr {
            get {
                return this.usageTr;
            }
        }

        /// <summary>
        /// Only appends to the child collection; it does not call SetParentManagedObject the way
        /// the parent-taking constructor does. A ManagedObject that is not an AciBase throws
        /// InvalidCastException on the cast.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses "procProcCPUHist1w" as the element name, the same XML name given to Meta.
        /// ClassFactory receives element names like this when LoadFromXml meets a nested element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procProcCPUHist1w", option);
        }
        /// <summary>
        /// With option All, it writes every attribute of this class in alphabetical order,
        /// including dn, rn and status. With Dirty, it returns at once when IsDirty is false; when
        /// it is true, it writes only the element and its children, because every attribute is
        /// gated on All. Any other option likewise writes the bare element plus the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Skipping here also skips the whole child subtree, since childWriteXml is reached
            // only after this check.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The caller supplies localName, so the same object can be emitted under an element
            // name other than the default used by the one-argument overload.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgExecAvg", XmlConvert.ToString((double)avgExecAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgExecMax", XmlConvert.ToString((double)avgExecMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgExecMin", XmlConvert.ToString((double)avgExecMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgExecSpct", XmlConvert.ToString((ushort)avgExecSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgExecThr", this.avgExecThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgExecTr", XmlConvert.ToString((double)avgExecTr));
            }
            if (option == WriteXmlOption.All) {
                // String attributes are written from the field as they stand, with no escaping or
                // pattern check here beyond what XmlWriter itself applies.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All) {
                // The distinguished name comes from the base object. It is also the source that rn
                // falls back to below.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invokedAvg", XmlConvert.ToString((ulong)invokedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invokedMax", XmlConvert.ToString((ulong)invokedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invokedMin", XmlConvert.ToString((ulong)invokedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invokedSpct", XmlConvert.ToString((ushort)invokedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invokedThr", this.invokedThr);
            }
            if (option == WriteXmlOption.All) {
                // Written with the long overload, matching the ToInt64 used when reading, so
                // negative trends survive the round trip.
                w.WriteAttributeString("invokedTr", XmlConvert.ToString((long)invokedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxExecAvg", XmlConvert.ToString((double)maxExecAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxExecMax", XmlConvert.ToString((double)maxExecMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxExecMin", XmlConvert.ToString((double)maxExecMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxExecSpct", XmlConvert.ToString((ushort)maxExecSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxExecThr", this.maxExecThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxExecTr", XmlConvert.ToString((double)maxExecTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty and dn is not, rn is derived by deleting the longest
                // prefix of dn that ends in a "/" outside square brackets; the balancing group d
                // counts open brackets, and (?(d)(?!)) rejects a slash while any bracket is open.
                // For dn "a/b[c/d]/HDprocProcCPU1w-3", the slash inside the brackets is skipped
                // and rn becomes "HDprocProcCPU1w-3". If dn has no such slash, the regex does not
                // match and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // Status comes from the base object. StatusMeta allows up to three of created,
                // modified and deleted, comma-separated.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalExecAvg", XmlConvert.ToString((double)totalExecAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalExecMax", XmlConvert.ToString((double)totalExecMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalExecMin", XmlConvert.ToString((double)totalExecMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalExecSpct", XmlConvert.ToString((ushort)totalExecSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalExecThr", this.totalExecThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalExecTr", XmlConvert.ToString((double)totalExecTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString((double)usageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMax", XmlConvert.ToString((double)usageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMin", XmlConvert.ToString((double)usageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString((ushort)usageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTr", XmlConvert.ToString((double)usageTr));
            }
            // Passes the same option down, so in Dirty mode each child decides for itself whether
            // to appear.
            childWriteXml(w, option);
            // Closes the element after the children, so they are nested inside this element rather
            // than written as siblings.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the reader's current element: first every attribute into fields, then, for a
        /// non-empty element, each nested element as a child object. It must be called with the
        /// reader on the start element, and for a non-empty element it returns after consuming the
        /// matching end element. A field whose attribute is absent keeps its previous value, so
        /// loading into a reused object can mix old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement describes the element
            // node and no longer applies once MoveToNextAttribute has moved the reader onto an
            // attribute. True means the element is self-closing and has no children to read.
            bool hasChild = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole subtree
            // shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value is diverted to xtraProperty
                // and the loop still goes on to the remaining attributes.
                try {
                    // Attribute names are matched case-sensitively. "Cnt" would not hit the cnt
                    // case and would go to xtraProperty through the default branch.
                    switch (r.Name.ToString()) {
                    case "avgExecAvg":
                        this.avgExecAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecMax":
                        this.avgExecMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecMin":
                        this.avgExecMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgExecSpct":
                        // For example, "70000" exceeds the ushort range, so ToUInt16 throws
                        // OverflowException. The catch then stores "70000" under the key
                        // "AvgExecSpct", and avgExecSpct keeps its previous value.
                        this.avgExecSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgExecThr":
                        this.avgExecThr = r.Value;
                        break;
                    case "avgExecTr":
                        this.avgExecTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Must be read before rn for the rn fallback to use the new dn, because
                        // the rn case reads this.dn at the moment it is reached.
                        this.dn = r.Value;
                        break;
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "invokedAvg":
                        // A value such as "-1" makes ToUInt64 throw, so the text ends up in
                        // xtraProperty rather than wrapping around to a large number.
                        this.invokedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedMax":
                        this.invokedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedMin":
                        this.invokedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "invokedSpct":
                        this.invokedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "invokedThr":
                        this.invokedThr = r.Value;
                        break;
                    case "invokedTr":
                        this.invokedTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "maxExecAvg":
                        this.maxExecAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecMax":
                        this.maxExecMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecMin":
                        this.maxExecMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "maxExecSpct":
                        this.maxExecSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "maxExecThr":
                        this.maxExecThr = r.Value;
                        break;
                    case "maxExecTr":
                        this.maxExecTr = XmlConvert.ToDouble(r.Value);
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
                        // An empty rn attribute is replaced by the tail of dn, using the same
                        // bracket-aware regex as WriteXml. The result depends on attribute order:
                        // if rn comes before dn in the element, the dn from any earlier load, or
                        // null, is used. A null dn leaves rn empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "totalExecAvg":
                        this.totalExecAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecMax":
                        this.totalExecMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecMin":
                        this.totalExecMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalExecSpct":
                        this.totalExecSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "totalExecThr":
                        this.totalExecThr = r.Value;
                        break;
                    case "totalExecTr":
                        this.totalExecTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageAvg":
                        this.usageAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageMax":
                        this.usageMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageMin":
                        this.usageMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "usageSpct":
                        this.usageSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usageThr":
                        this.usageThr = r.Value;
                        break;
                    case "usageTr":
                        this.usageTr = XmlConvert.ToDouble(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a name whose first character is
                        // upper-cased, for example "foo" becoming "Foo". If Add throws, for
                        // instance on a key already present, the catch below stores the value
                        // instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    };
                }
                catch {
                    // Uses the indexer, which overwrites an existing entry, so both failed parses
                    // and failed Adds still record the latest raw text under the upper-cased name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so there is nothing more to read. Looping on
            // Read here would consume nodes belonging to the parent.
            if (hasChild)
                return;
            // Walks the content of this element. Each nested element becomes a child object that
            // consumes its own subtree, so the next EndElement seen at this level is this
            // element's own.
            while (r.Read()) {
                // Relies on each child's LoadFromXml leaving the reader on that child's end
                // element or on its attributes. Otherwise a child's closing tag would end this
                // loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped, not stored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                {
                    // The element name selects the class to create. The cast throws
                    // InvalidCastException if the factory returns something that is not an
                    // AciBase.
                    var managedObj = (AciBase)ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so it stays in the collection even
                    // if its LoadFromXml throws partway through.
                    this.child.Add(managedObj);
                    // Hands over the reader still positioned on the child's start element, along
                    // with the same handle used for this object.
                    managedObj.LoadFromXml(r, Acihandle);
                };
            }
        }
        /// <summary>
        /// Formats index into the pattern that Meta records as "HDprocProcCPU1w-{index}". For
        /// example, index 3 gives "HDprocProcCPU1w-3", which is also what the rn fallback extracts
        /// from a dn ending in that name.
        /// </summary>
        public override string MakeRn() {
            return String.Format("HDprocProcCPU1w-{0}" ,this.index.ToString());
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state. String.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// Constant holding list of available access privileges
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ops"};
        
        // Property meta
        public static readonly AciPropertyMeta AvgExecAvgMeta =
                new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// Each meta passes, in order: the property name, the XML attribute name, the field's type,
        /// the version constant, the access type, then two values that are null here, a value
        /// pattern or null, a list of named values, and the range list "0-4294967295", which every
        /// meta in this class repeats.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecMaxMeta =
                new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta AvgExecMinMeta =
                new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta AvgExecSpctMeta =
                new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// The pattern accepts up to 57 "token," pairs followed by at most one final token, so a
        /// valid value holds at most 58 tokens. For example, "avgMajor,maxCrit" is one pair
        /// followed by a final token, and the empty string also fits. The other Thr metas use a
        /// pattern of the same form.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta =
                new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta AvgExecTrMeta =
                new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// The declared type is ushort, the same as the cnt field, so the meta and the parser agree
        /// on a 0 to 65535 value space.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta =
                new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 in the two slots that are null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
                new AciPropertyMeta("Dn", "dn", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , 0
                , 256, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// The only meta with AccessType.Naming. It is the {index} placeholder in Meta's
        /// relative-name pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta =
                new AciPropertyMeta("Index", "index", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta InvokedAvgMeta =
                new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta InvokedMaxMeta =
                new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta InvokedMinMeta =
                new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta InvokedSpctMeta =
                new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta InvokedThrMeta =
                new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// Typed long, matching the signed invokedTr field, while the other invoked metas are typed
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrMeta =
                new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta LastCollOffsetMeta =
                new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta MaxExecAvgMeta =
                new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta MaxExecMaxMeta =
                new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta MaxExecMinMeta =
                new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta MaxExecSpctMeta =
                new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta MaxExecThrMeta =
                new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta MaxExecTrMeta =
                new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// The pattern requires a four-digit year, a two-digit month from 01 to 12, a two-digit
        /// day, "T", hours 00 to 23, minutes and seconds, with an optional three-digit fraction and
        /// an optional offset that may only begin with "+". ModTs is the only meta whose
        /// named-value list is non-empty: "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
                new AciPropertyMeta("ModTs", "modTs", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] {"defaultValue","never"}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty named-value list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta =
                new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta RepIntvStartMeta =
                new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// Shares Dn's 0 and 256 values. Rn is not a field of this class, but it is listed here
        /// because WriteXml and LoadFromXml both handle it.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta =
                new AciPropertyMeta("Rn", "rn", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , 0
                , 256, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        /// <summary>
        /// The only meta marked ReadWrite. Its pattern allows up to three of created, modified and
        /// deleted, comma-separated, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
                new AciPropertyMeta("Status", "status", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite
                    , null
                , null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta TotalExecAvgMeta =
                new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta TotalExecMaxMeta =
                new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta TotalExecMinMeta =
                new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta TotalExecSpctMeta =
                new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta TotalExecThrMeta =
                new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta TotalExecTrMeta =
                new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta UsageAvgMeta =
                new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta UsageMaxMeta =
                new AciPropertyMeta("UsageMax", "usageMax", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta UsageMinMeta =
                new AciPropertyMeta("UsageMin", "usageMin", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta UsageSpctMeta =
                new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta UsageThrMeta =
                new AciPropertyMeta("UsageThr", "usageThr", typeof(string),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );
        public static readonly AciPropertyMeta UsageTrMeta =
                new AciPropertyMeta("UsageTr", "usageTr", typeof(double),
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                    , null
                , null, null
                , new string[] {}
                    , new string[] { "0-4294967295"}
                
                );

        /// <summary>
        /// Describes the class as a whole: its C# and XML names, the relative-name pattern MakeRn
        /// produces, OutputOnly access, the same privileges as AccessPrivilege, and all 39 property
        /// metas in the same alphabetical order that WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist1w", "procProcCPUHist1w", "HDprocProcCPU1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","ops"}, new AciPropertyMeta[] {AvgExecAvgMeta,AvgExecMaxMeta,AvgExecMinMeta,AvgExecSpctMeta,AvgExecThrMeta,AvgExecTrMeta,CntMeta,DnMeta,IndexMeta,InvokedAvgMeta,InvokedMaxMeta,InvokedMinMeta,InvokedSpctMeta,InvokedThrMeta,InvokedTrMeta,LastCollOffsetMeta,MaxExecAvgMeta,MaxExecMaxMeta,MaxExecMinMeta,MaxExecSpctMeta,MaxExecThrMeta,MaxExecTrMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TotalExecAvgMeta,TotalExecMaxMeta,TotalExecMinMeta,TotalExecSpctMeta,TotalExecThrMeta,TotalExecTrMeta,UsageAvgMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta});
    
    }
}
