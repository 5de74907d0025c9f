/*
 * Holds one record of idle, kernel and user figures, with counters, thresholds and interval
 * bounds, and moves it to and from XML. LoadFromXml fills the private fields from one element's
 * attributes, keeps any attribute it cannot handle in xtraProperty, and then builds child objects
 * from nested elements through ClassFactory. WriteXml writes the same attribute names back in
 * alphabetical order and then hands the children to childWriteXml. When rn is missing, it is
 * derived from dn with a bracket-aware regular expression, while MakeRn builds it from the index
 * field. The static meta objects at the end list each attribute's type, access kind and allowed
 * pattern.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
namespace Calranex.Aci{
/// <summary>
/// Every data field has only a getter, so values enter only through LoadFromXml. Until then, the
/// numbers stay at zero and the strings at null. The members dn, rn, status, child, xtraProperty
/// and dirtyMask0 are used here but not declared in this class.
/// </summary>
public class ProcSysCPUHist15min : ManagedObject{
        /// <summary>
        /// childAction is loaded and written like the other attributes, but it has no entry in Meta
        /// and is exposed only as protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The 16-bit fields (cnt, index and the Spct fields) take values up to 65535. A larger XML
        /// value makes XmlConvert.ToUInt16 throw, so LoadFromXml stores the raw text in
        /// xtraProperty and the field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Max, Min and Tr doubles of each group are read and written with XmlConvert,
        /// which uses invariant formatting. A value such as 12.5 therefore round-trips as "12.5"
        /// whatever the current culture.
        /// </summary>
        private double idleAvg;
        private double idleMax;
        private double idleMin;
        private ushort idleSpct;
        /// <summary>
        /// The Thr strings are stored as received and are not checked against the comma-separated
        /// token pattern in their meta entries.
        /// </summary>
        private string idleThr;
        private double idleTr;
        private ushort index;
        private double kernelAvg;
        private double kernelMax;
        private double kernelMin;
        private ushort kernelSpct;
        private string kernelThr;
        private double kernelTr;
        /// <summary>
        /// lastCollOffset is the only field parsed with ToUInt32, so it accepts values up to
        /// 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// These three timestamps are kept as raw strings, and the timestamp shape in their meta
        /// patterns is not enforced when loading.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double userAvg;
        private double userMax;
        private double userMin;
        private ushort userSpct;
        private string userThr;
        private double userTr;
        /// <summary>
        /// MarkDirty assigns this whole constant to dirtyMask0. It replaces any earlier bits
        /// instead of combining with them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves the object without a parent, with all fields at their defaults until LoadFromXml
        /// fills them.
        /// </summary>
        public ProcSysCPUHist15min() {
            }

        /// <summary>
        /// Sets the parent link first and then registers this object in pMo's children, so both
        /// sides of the relationship exist once construction ends. A null pMo fails no later than
        /// the AddManagedObject call.
        /// </summary>
        public ProcSysCPUHist15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            }

        /// <summary>
        /// Sets the dirty mask to FLD_MASK0. WriteXml called with WriteXmlOption.Dirty writes
        /// nothing when IsDirty reports false.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
            }

        /// <summary>
        /// None of these properties has a setter, so outside code can change the values only by
        /// loading XML again.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
                }
            }

        public ushort Cnt {
            get {
                return (this.cnt);
                }
            }

        public double IdleAvg {
            get {
                return (this.idleAvg);
                }
            }

        public double IdleMax {
            get {
                return (this.idleMax);
                }
            }

        public double IdleMin {
            get {
                return (this.idleMin);
                }
            }

        public ushort IdleSpct {
            get {
                return (this.idleSpct);
                }
            }

        public string IdleThr {
            get {
                return (this.idleThr);
                }
            }

        public double IdleTr {
            get {
                return (this.idleTr);
                }
            }

        /// <summary>
        /// Index is the naming value: MakeRn formats it into the relative name, and IndexMeta is
        /// the only entry with AccessType.Naming.
        /// </summary>
        public ushort Index {
            get {
                return (this.index);
                }
            }

        public double KernelAvg {
            get {
                return (this.kernelAvg);
                }
            }

        public double KernelMax {
            get {
                return (this.kernelMax);
                }
            }

        public double KernelMin {
            get {
                return (this.kernelMin);
                }
            }

        public ushort KernelSpct {
            get {
                return (this.kernelSpct);
                }
            }

        public string KernelThr {
            get {
                return (this.kernelThr);
                }
            }

        public double KernelTr {
            get {
                return (this.kernelTr);
                }
            }

        public uint LastCollOffset {
            get {
                return (this.lastCollOffset);
                }
            }

        public string ModTs {
            get {
                return (this.modTs);
                }
            }

        public string RepIntvEnd {
            get {
                return (this.repIntvEnd);
                }
            }

        public string RepIntvStart {
            get {
                return (this.repIntvStart);
                }
            }

        public double UserAvg {
            get {
                return (this.userAvg);
                }
            }

        public double UserMax {
            get {
                return (this.userMax);
                }
            }

        public double UserMin {
            get {
                return (this.userMin);
                }
            }

        public ushort UserSpct {
            get {
                return (this.userSpct);
                }
            }

        public string UserThr {
            get {
                return (this.userThr);
                }
            }

        public double UserTr {
            get {
                return (this.userTr);
                }
            }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the second
        /// constructor, this method does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "procSysCPUHist15min" as the element name, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSysCPUHist15min", option);
        }

        /// <summary>
        /// Writes one element named localName. It holds all attributes when option is All, then the
        /// children written by childWriteXml, and then the closing tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, the method returns before opening the
            // element. Neither this element nor any of its children is written.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. Any other option that gets past
            // the dirty check therefore writes an element with no attributes, holding only its
            // children. The order is alphabetical and includes dn, rn and status.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Integers and doubles are formatted with XmlConvert so that LoadFromXml's
                // matching XmlConvert.To… calls can parse them back unchanged.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idleAvg", System.Xml.XmlConvert.ToString(this.idleAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idleMax", System.Xml.XmlConvert.ToString(this.idleMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idleMin", System.Xml.XmlConvert.ToString(this.idleMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idleSpct", System.Xml.XmlConvert.ToString(this.idleSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idleThr", this.idleThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idleTr", System.Xml.XmlConvert.ToString(this.idleTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelAvg", System.Xml.XmlConvert.ToString(this.kernelAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMax", System.Xml.XmlConvert.ToString(this.kernelMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMin", System.Xml.XmlConvert.ToString(this.kernelMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelSpct", System.Xml.XmlConvert.ToString(this.kernelSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelThr", this.kernelThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelTr", System.Xml.XmlConvert.ToString(this.kernelTr));
            }
            if (option == WriteXmlOption.All)
            {
                // lastCollOffset is written as an unsigned 32-bit number, matching the ToUInt32
                // parse on load.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex removes everything up to the last '/'
                // that is outside square brackets. The balancing group d counts open '[' and the
                // conditional fails while any remain open. For "sys/procsys/HDprocSysCPU15min-7"
                // this gives "HDprocSysCPU15min-7". For "a/b-[x/y]" it gives "b-[x/y]", because
                // the inner '/' sits inside brackets.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("userAvg", System.Xml.XmlConvert.ToString(this.userAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("userMax", System.Xml.XmlConvert.ToString(this.userMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("userMin", System.Xml.XmlConvert.ToString(this.userMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("userSpct", System.Xml.XmlConvert.ToString(this.userSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("userThr", this.userThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("userTr", System.Xml.XmlConvert.ToString(this.userTr));
            }
            // Children are written inside this element, before it is closed, with the same option
            // passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes into fields and then loads each nested element as a
        /// child. The reader must be positioned on this element's start tag when the method is
        /// called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before moving to the attributes, because once the
            // reader sits on an attribute it no longer reports the element's emptiness. Without
            // this, a self-closing element would cause the child loop to read into the parent's
            // content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any children are loaded, and the same Acihandle is
            // passed to each child below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. Each name either sets its field or falls
            // through to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                // Any exception from one attribute is caught here, so a bad value never stops the
                // load. The reader stays on that attribute and the loop moves on to the next one.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "cnt":
                            {
                                // For example, cnt="abc" throws FormatException and cnt="70000"
                                // throws OverflowException. Both leave cnt unchanged and store the
                                // text in xtraProperty under the key that Utils.FirstCharUpper
                                // makes from "cnt".
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "idleAvg":
                            {
                                this.idleAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "idleMax":
                            {
                                this.idleMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "idleMin":
                            {
                                this.idleMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "idleSpct":
                            {
                                this.idleSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "idleThr":
                            {
                                this.idleThr = r.Value;
                                break;
                            }
                        case "idleTr":
                            {
                                this.idleTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "index":
                            {
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "kernelAvg":
                            {
                                this.kernelAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "kernelMax":
                            {
                                this.kernelMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "kernelMin":
                            {
                                this.kernelMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "kernelSpct":
                            {
                                this.kernelSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "kernelThr":
                            {
                                this.kernelThr = r.Value;
                                break;
                            }
                        case "kernelTr":
                            {
                                this.kernelTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "lastCollOffset":
                            {
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "repIntvEnd":
                            {
                                this.repIntvEnd = r.Value;
                                break;
                            }
                        case "repIntvStart":
                            {
                                this.repIntvStart = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // rn is derived from this.dn only if the dn attribute came earlier
                                // in document order. If rn="" appears before dn, the empty string
                                // is kept.
                                this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "userAvg":
                            {
                                this.userAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "userMax":
                            {
                                this.userMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "userMin":
                            {
                                this.userMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "userSpct":
                            {
                                this.userSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "userThr":
                            {
                                this.userThr = r.Value;
                                break;
                            }
                        case "userTr":
                            {
                                this.userTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }

                        // An attribute with no matching case is stored in xtraProperty under the
                        // key that Utils.FirstCharUpper makes from its name. If this Add throws,
                        // the catch below stores the value again through the indexer.
                        default:
                            {
                               this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                               break;
                            }
                    }
                }
                catch
                {
                        // The indexer assigns instead of adding, so the raw text ends up under
                        // this key even when an entry already exists or a typed parse failed.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so the method stops here and
            // leaves the reader on the last attribute.
            if (isEmpty)
            {
                return;
            }
            // The first EndElement met at this level is this element's own closing tag. That holds
            // only when each child's LoadFromXml consumes its whole subtree the way this method
            // does.
            while (r.Read())
            {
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
                // The child's type is chosen by ClassFactory from the element name alone.
                AciBase child = ClassFactory.CreateObject(r.Name);
                
                // The child is added to the list before it loads, so it stays in the list even if
                // its own load throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The result depends only on index: index 7 gives "HDprocSysCPU15min-7", and a fresh
        /// object with index 0 gives "HDprocSysCPU15min-0". This matches the
        /// "HDprocSysCPU15min-{index}" template in Meta.
        /// </summary>
        public override string MakeRn() {
            return String.Format("HDprocSysCPU15min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed string "sys/procsys" whatever the object's state; formatting with
        /// "{0}" leaves it unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("{0}", "sys/procsys");
        }

        /// <summary>
        /// Holds the same two privileges that Meta receives in its own array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","ops"};
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the type, a version tag and
        /// an access kind. The later positions carry the 0 and 256 bounds on DnMeta and RnMeta,
        /// pattern strings on the Thr, timestamp and status entries, and named values on ModTsMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern allows up to 57 "token," repetitions plus one optional final token, so at
        /// most 58 tokens. For example, "avgMajor,minWarn" matches, and so does the empty string,
        /// because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// IndexMeta is the only entry marked AccessType.Naming, and index is the field that MakeRn
        /// formats into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Same token-list pattern as IdleThrMeta, applied to kernelThr.
        /// </summary>
        public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a two-digit day, 'T', an
        /// hour from 00 to 23, minutes and seconds, an optional three-digit fraction and an
        /// optional '+hh:mm' offset. ModTsMeta also lists "defaultValue" and "never" as named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        /// <summary>
        /// repIntvEnd and repIntvStart share modTs's timestamp pattern but list no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// RnMeta has the same 0 and 256 bounds as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// StatusMeta is the only ReadWrite entry. Its pattern allows up to three comma-separated
        /// words drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Same token-list pattern as IdleThrMeta, applied to userThr.
        /// </summary>
        public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});

        /// <summary>
        /// Ties together the class name, the XML element name, the rn template with its {index}
        /// placeholder, OutputOnly access, the admin and ops privileges, and the 27 property metas
        /// in alphabetical order. childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist15min", "procSysCPUHist15min", "HDprocSysCPU15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","ops",}, new AciPropertyMeta[]{ CntMeta, DnMeta, IdleAvgMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IndexMeta, KernelAvgMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta });
        }
}
