/*
 * Holds one record of egress byte statistics, kept separately for flood, multicast and unicast
 * traffic, and moves it between XML and typed fields. LoadFromXml reads each attribute of the
 * element into a field. Text that will not parse is kept as an extra property, and every child
 * element is built through ClassFactory and loaded recursively. WriteXml writes the element back
 * with all its attributes in full mode and then hands off to the children. The record shares
 * inherited state with the base class (dn, rn, status, the child list, xtraProperty and
 * dirtyMask0), and MakeRn rebuilds the relative name from index. The static meta objects describe
 * each property and the class for the wider library.
 */
using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
    
namespace Calranex.Aci {
    /// <summary>
    /// The getters are the only accessors, so every value comes from LoadFromXml or stays at its
    /// type default (zero or null). An instance is therefore a read-only snapshot of whatever XML
    /// was last loaded into it.
    /// </summary>
    public class EqptEgrBytesHist1d : ManagedObject {
        /// <summary>
        /// Kept as raw attribute text. It is written and read like the other attributes, but unlike
        /// them it has no entry in the Meta property list below.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535 (say "70000") throws and the
        /// raw text lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood group has a single double rate field (floodRate), while multicast and unicast
        /// also carry rate Avg, Max, Min, Spct, Thr and Tr fields. Code that loops over the three
        /// traffic kinds cannot treat them uniformly.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        /// <summary>
        /// The Spct fields are ushort, and the Tr fields are signed long, so a trend value can be
        /// negative where the counters cannot.
        /// </summary>
        private ushort floodSpct;
        /// <summary>
        /// Threshold fields stay raw strings; the pattern in FloodThrMeta describes their shape,
        /// but nothing in this class checks the text against it.
        /// </summary>
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The naming property: MakeRn formats it into the relative name, and IndexMeta is the only
        /// property meta marked with AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp kept as the text received; it is never parsed into a date type here, so
        /// comparing two values compares strings.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        /// <summary>
        /// Multicast rate statistics are doubles, unlike the ulong byte counters above. The rate
        /// trend field multicastRateTr is a double, while the counter trend multicastTr is a long.
        /// </summary>
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Both report interval bounds are stored as the text received, with the same pattern as
        /// modTs in their meta.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Mirrors the multicast group field for field, with the same types for each matching name.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// MarkDirty copies this whole constant into dirtyMask0 in one step instead of setting bits
        /// one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Needed by ClassFactory.CreateObject, which builds this type by element name in
        /// LoadFromXml before any attributes are known.
        /// </summary>
        public EqptEgrBytesHist1d() {
        }
        
        /// <summary>
        /// Links both ways: the new object records its parent and the parent lists it as a child. A
        /// null pMo throws at the AddManagedObject call.
        /// </summary>
        public EqptEgrBytesHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole dirtyMask0 rather than OR-ing into it, so after this call the mask
        /// equals FLD_MASK0 whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    
        /// <summary>
        /// Exposed only inside the assembly and to subclasses, unlike the other getters, which are
        /// public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Returns zero until a "cnt" attribute has been loaded successfully.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Each flood getter returns the last value LoadFromXml parsed, or zero if the attribute
        /// was missing or failed to parse.
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }
        
        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }
        
        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }
        
        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }
        
        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }
        
        /// <summary>
        /// A double loaded through XmlConvert, so the special values "INF", "-INF" and "NaN" in the
        /// XML arrive here as infinities or NaN.
        /// </summary>
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }
        
        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }
        
        /// <summary>
        /// Null if the attribute never appeared, because string fields have no default text.
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }
        
        /// <summary>
        /// Signed, so a falling trend can be reported as a negative value.
        /// </summary>
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }
        
        /// <summary>
        /// The value MakeRn uses; for index 3 the relative name is "HDeqptEgrBytes1d-3".
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        
        /// <summary>
        /// A uint, so the XML value must fit 0 to 4294967295 or it is routed to xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Raw timestamp text, or null when the attribute was absent.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Multicast byte statistics, stored as ulong and parsed with XmlConvert.ToUInt64.
        /// </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }
        
        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }
        
        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }
        
        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }
        
        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }
        
        /// <summary>
        /// The multicast rate getters return doubles, including any infinities or NaN parsed from
        /// XML.
        /// </summary>
        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }
        
        public double MulticastRateAvg {
            get {
                return this.multicastRateAvg;
            }
        }
        
        public double MulticastRateMax {
            get {
                return this.multicastRateMax;
            }
        }
        
        public double MulticastRateMin {
            get {
                return this.multicastRateMin;
            }
        }
        
        public ushort MulticastRateSpct {
            get {
                return this.multicastRateSpct;
            }
        }
        
        /// <summary>
        /// Raw threshold text, in the shape described by MulticastRateThrMeta.
        /// </summary>
        public string MulticastRateThr {
            get {
                return this.multicastRateThr;
            }
        }
        
        /// <summary>
        /// A double, while the counter trend MulticastTr below is a long.
        /// </summary>
        public double MulticastRateTr {
            get {
                return this.multicastRateTr;
            }
        }
        
        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }
        
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }
        
        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }
        
        /// <summary>
        /// Raw interval text; callers that need a time value must parse it themselves.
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
        /// Unicast byte statistics, stored as ulong in the same way as the multicast group.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }
        
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }
        
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }
        
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }
        
        /// <summary>
        /// The unicast rate getters return doubles, like their multicast counterparts.
        /// </summary>
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }
        
        public double UnicastRateAvg {
            get {
                return this.unicastRateAvg;
            }
        }
        
        public double UnicastRateMax {
            get {
                return this.unicastRateMax;
            }
        }
        
        public double UnicastRateMin {
            get {
                return this.unicastRateMin;
            }
        }
        
        public ushort UnicastRateSpct {
            get {
                return this.unicastRateSpct;
            }
        }
        
        /// <summary>
        /// Raw threshold text, or null if absent.
        /// </summary>
        public string UnicastRateThr {
            get {
                return this.unicastRateThr;
            }
        }
        
        public double UnicastRateTr {
            get {
                return this.unicastRateTr;
            }
        }
        
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }
        
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }
        
        /// <summary>
        /// Signed long, like FloodTr and MulticastTr.
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        /// <summary>
        /// Adds to the inherited child list without setting the child's parent, unlike the
        /// ManagedObject constructor. The explicit cast throws InvalidCastException for an object
        /// that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses "eqptEgrBytesHist1d" as the element name, which matches the XML name given in Meta,
        /// so the output can be read back by the same LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptEgrBytesHist1d", option);
        }
        
        /// <summary>
        /// Attributes are written only when option is All; any other option still writes the start
        /// tag and the children but no attributes. With Dirty, a clean object is skipped entirely,
        /// including its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Checked before anything is written, so a skipped object leaves no empty element in
            // the output.
            if (((option == WriteXmlOption.Dirty) 
                        && (!IsDirty() == true))) {
                return;
            }
            // Opens the element that the WriteEndElement at the bottom closes; the attributes and
            // children fall between these two calls.
            w.WriteStartElement(localName);
            // Attributes come out in alphabetical order of their XML names, with the inherited dn,
            // rn and status slotted into that order.
            if ((option == WriteXmlOption.All)) {
                // String fields are passed as they are, with no pattern check against their meta.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-independent text, so output does not depend on the
                // machine's number format and parses back with the matching XmlConvert.To call in
                // LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn comes from the base class and is written before rn, so LoadFromXml sees dn
                // before rn and can derive an empty rn from it.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A long, so negative trend values are written with a leading minus sign.
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                // The naming value is written as a plain attribute like the rest; MakeRn is not
                // called here.
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                // Raw timestamp text, written back exactly as loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(this.multicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(this.multicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(this.multicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(this.multicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(this.multicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The regex strips
                // everything up to and including the last "/" outside square brackets, with the
                // balancing group d counting bracket depth. For example, "a/b/HDeqptEgrBytes1d-3"
                // gives "HDeqptEgrBytes1d-3", and "a/p-[x/y]" gives "p-[x/y]". With no top-level
                // slash, dn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // Inherited status; StatusMeta marks it as the only ReadWrite property of this
                // class.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(this.unicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(this.unicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(this.unicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(this.unicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(this.unicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Children are written with the same option, so Dirty filtering applies to each child
            // on its own.
            this.childWriteXml(w, option);
            // Closes the element after the children, so they nest inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Must be called with the reader on this object's start element. It returns with the
        /// reader on the matching end tag, or still on the attributes when the element is empty.
        /// Fields whose attributes are absent keep their previous values, so reloading into a used
        /// instance can mix old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and then passed unchanged to every child loaded below.
            SetHandle(Acihandle);
            // Walks every attribute; the try sits inside the loop, so one bad value affects only
            // that attribute and loading goes on with the next.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching is exact and case-sensitive, so "Cnt" falls to the default case and
                    // is not stored in cnt.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert.ToUInt16 throws on "70000", on "-1" and on non-numeric
                            // text; the catch below then keeps the raw text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn has no conversion, so any text is accepted; the rn case below
                            // depends on dn having been read first.
                            this.dn = r.Value;
                            break;

                        case "floodAvg":
                            // ulong parse, so any value from 0 up to 18446744073709551615 is
                            // accepted.
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodRate":
                            // Accepts XML Schema double text, including "INF", "-INF" and "NaN".
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "floodThr":
                            // Threshold text is stored without checking it against FloodThrMeta's
                            // pattern.
                            this.floodThr = r.Value;
                            break;

                        case "floodTr":
                            // Signed long parse, so negative trend text is accepted.
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            // uint parse, so values above 4294967295 throw and are kept as extra
                            // properties.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            // No date parsing happens, so any text, including an empty string, is
                            // stored.
                            this.modTs = r.Value;
                            break;

                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastRateAvg":
                            this.multicastRateAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastRateMax":
                            this.multicastRateMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastRateMin":
                            this.multicastRateMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastRateSpct":
                            this.multicastRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "multicastRateThr":
                            this.multicastRateThr = r.Value;
                            break;

                        case "multicastRateTr":
                            this.multicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;

                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // An empty rn is replaced by the last top-level segment of dn, using
                            // the same regex as WriteXml. This works only if the dn attribute came
                            // earlier in the element; if rn comes first, dn is still unset and the
                            // empty value stays.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) 
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);

                            break;

                        case "status":
                            // Inherited status is stored as text, with no check against the
                            // created/modified/deleted pattern.
                            this.status = r.Value;
                            break;

                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastRateAvg":
                            this.unicastRateAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastRateMax":
                            this.unicastRateMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastRateMin":
                            this.unicastRateMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastRateSpct":
                            this.unicastRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "unicastRateThr":
                            this.unicastRateThr = r.Value;
                            break;

                        case "unicastRateTr":
                            this.unicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;

                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept instead of dropped, keyed by the name
                            // passed through Utils.FirstCharUpper. If Add throws, control reaches
                            // the catch, which stores the value through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Catches parse failures such as FormatException and OverflowException and
                    // keeps the raw text by indexer assignment, so a repeated key overwrites
                    // rather than throws. The typed field keeps its prior value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag; returning here leaves the reader on the
            // last attribute for the caller's next Read.
            if (isEmpty) {
                return;
            }
            // Each Read moves to the next node inside this element; when the reader runs out of
            // input, the loop simply ends.
            while (r.Read()) {
                // The first end tag seen here belongs to this element, because each child's
                // LoadFromXml consumes its own content before control comes back.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class to build, and the dynamic result is converted
                // to AciBase. A name the factory cannot handle, or a result that is not an
                // AciBase, throws here, outside the attribute try/catch.
                AciBase am = (dynamic)(ClassFactory.CreateObject(r.Name));
                // The child is listed before it loads, so it stays in the list even if its own
                // load throws partway through.
                child.Add(am);
                // Recursion: the child reads its own attributes and subtree and hands the reader
                // back positioned for this loop's next Read.
                am.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index alone, matching the "HDeqptEgrBytes1d-{index}"
        /// format in Meta; index 0 gives "HDeqptEgrBytes1d-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptEgrBytes1d-{0}", index.ToString());
        }
        
        /// <summary>
        /// string.Format with no arguments returns the format text, so this always yields the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Matches the privilege list passed to the AciMoMeta constructor at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// The constructor arguments are, in order: property name, XML attribute name, field type,
        /// version constant, access type, two unsigned values, a pattern, a string list and a range
        /// list. Most properties leave the unsigned values and the pattern null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties here that set the two unsigned values, both to 0u and
        /// 256u.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// As written, the pattern describes a comma-separated list of up to 58 names from a fixed
        /// set: up to 57 comma-terminated names and then one optional final name. Since both parts
        /// are optional, an empty value fits as well.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta with AccessType.Naming, matching index's role in MakeRn and in the rn
        /// format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern has the shape YYYY-MM-DDThh:mm:ss. It allows a three-digit
        /// fraction after a dot and an offset written with "+", both optional. ModTs is the only
        /// property with a non-empty string list, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold-list pattern as FloodThrMeta, applied to the multicast rate
        /// threshold.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same pattern again, for the multicast byte threshold.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Read-only like most properties, even though LoadFromXml and WriteXml may derive rn from
        /// dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of up to three of created, modified and
        /// deleted; this is the only property marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold-list pattern, for the unicast rate threshold.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold-list pattern, for the unicast byte threshold.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the class as a whole: its type name, XML element name, rn format using
        /// {index}, version, OutputOnly access, an empty string list, the admin privilege, and 48
        /// property meta entries in alphabetical order. The list has no entry for childAction,
        /// although WriteXml and LoadFromXml handle that attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytesHist1d", "eqptEgrBytesHist1d", "HDeqptEgrBytes1d-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
                    CntMeta, 
                    DnMeta, 
                    FloodAvgMeta, 
                    FloodCumMeta, 
                    FloodMaxMeta, 
                    FloodMinMeta, 
                    FloodPerMeta, 
                    FloodRateMeta, 
                    FloodSpctMeta, 
                    FloodThrMeta, 
                    FloodTrMeta, 
                    IndexMeta, 
                    LastCollOffsetMeta, 
                    ModTsMeta, 
                    MulticastAvgMeta, 
                    MulticastCumMeta, 
                    MulticastMaxMeta, 
                    MulticastMinMeta, 
                    MulticastPerMeta, 
                    MulticastRateMeta, 
                    MulticastRateAvgMeta, 
                    MulticastRateMaxMeta, 
                    MulticastRateMinMeta, 
                    MulticastRateSpctMeta, 
                    MulticastRateThrMeta, 
                    MulticastRateTrMeta, 
                    MulticastSpctMeta, 
                    MulticastThrMeta, 
                    MulticastTrMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    StatusMeta, 
                    UnicastAvgMeta, 
                    UnicastCumMeta, 
                    UnicastMaxMeta, 
                    UnicastMinMeta, 
                    UnicastPerMeta, 
                    UnicastRateMeta, 
                    UnicastRateAvgMeta, 
                    UnicastRateMaxMeta, 
                    UnicastRateMinMeta, 
                    UnicastRateSpctMeta, 
                    UnicastRateThrMeta, 
                    UnicastRateTrMeta, 
                    UnicastSpctMeta, 
                    UnicastThrMeta, 
                    UnicastTrMeta});
    }
}
