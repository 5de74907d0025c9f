/*
 * Holds one record of yearly egress byte-count history: flood, multicast and unicast counters,
 * rates, thresholds and trends, plus the reporting interval bounds. The fields are filled only by
 * LoadFromXml, which reads an element's attributes and then builds nested child objects through
 * ClassFactory. WriteXml writes the same values back as attributes of an "eqptEgrBytesHist1year"
 * element, followed by the children. Attributes that are unknown or fail to parse are kept in
 * xtraProperty under their name rather than being dropped. Static metadata records each property's
 * XML name, type, access and value pattern, and the rn template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;using System.Runtime.CompilerServices;using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Apart from the fields declared here, its methods rely on members not declared in this class:
    /// dn, rn, status, child, xtraProperty and dirtyMask0.
    /// </summary>
    public class EqptEgrBytesHist1year : ManagedObject {
        /// <summary>
        /// Raw attribute text, stored with no check. It is exposed only through the protected
        /// internal ChildAction.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value such as "70000" overflows. The catch in
        /// LoadFromXml then keeps the text in xtraProperty, and this field keeps its earlier value,
        /// which is 0 on a fresh object.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Cum, Max, Min and Per values of each traffic group are unsigned 64-bit. Text
        /// such as "-1" fails to parse and goes to xtraProperty instead.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// Read and written through XmlConvert, so the text uses invariant formatting whatever the
        /// current culture is, and "INF", "-INF" and "NaN" are accepted.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Threshold text is kept exactly as received. FloodThrMeta describes its comma-separated
        /// form, but nothing in this class checks the text against that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// A signed 64-bit value, unlike the unsigned flood counters above, so a negative value
        /// such as "-5" parses here and does not fall into xtraProperty.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// The naming value: MakeRn puts it into the relative name, so two records under one parent
        /// differ only through this number.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit, so it accepts 0 to 4294967295. Any value outside that range is sent to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// A timestamp kept as plain text. ModTsMeta gives its expected shape, and also the words
        /// "defaultValue" and "never".
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group repeats the flood layout and adds its own rate statistics. Note that
        /// multicastRateTr is a double while multicastTr is a long.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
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
        /// Both interval bounds are stored as text, not as DateTime, so no time-zone or format
        /// conversion happens on load or write.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group has exactly the same shape and parse rules as the multicast group
        /// above.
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
        /// Sets the four lowest bits. MarkDirty copies it whole into dirtyMask0 and does not set
        /// single bits for separate fields.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs. A
        /// WriteXml call before loading writes those zeros, together with whatever the null strings
        /// turn into.
        /// </summary>
        public EqptEgrBytesHist1year() {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with pMo, so the parent sees a
        /// child whose parent is already set. A null pMo fails no later than the AddManagedObject
        /// call.
        /// </summary>
        public EqptEgrBytesHist1year(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object dirty by setting all four bits of dirtyMask0 at once. WriteXml with the
        /// Dirty option then depends on IsDirty to decide whether to write anything.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0;}
        /// <summary>
        /// Its protected internal access limits it to this assembly and to derived types, unlike
        /// the public getters below.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every property in this class has a getter only. LoadFromXml is the only code here that
        /// assigns the fields behind them.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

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

        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        /// <summary>
        /// Returns the signed trend value. Callers must allow for negative results here, which the
        /// unsigned flood counters never give.
        /// </summary>
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        /// <summary>
        /// Returns the same value that MakeRn formats into the relative name.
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
        /// Returns the text unparsed. Comparing two timestamps means parsing them first.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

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

        public string MulticastRateThr {
            get {
                return this.multicastRateThr;
            }
        }

        /// <summary>
        /// This rate trend is a double, while MulticastTr is a long, so the two trend values cannot
        /// be swapped without a conversion.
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
        /// Both interval getters return exactly the text read from XML, or null when the attribute
        /// was never present.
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

        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException.
        /// Duplicates are not checked, and no parent link is set, unlike the constructor that takes
        /// a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "eqptEgrBytesHist1year" as the element name. The overload below lets a caller
        /// choose another name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptEgrBytesHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all: no element, no
            // attributes and none of its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than All writes no attributes for this object. A dirty object under
            // the Dirty option therefore produces an empty element that holds only its children's
            // output.
            bool all = option == WriteXmlOption.All;
            // Attributes are written in alphabetical order by name, with the inherited dn, rn and
            // status placed among this class's own fields.
            if (all) w.WriteAttributeString("childAction", this.childAction);
            // Numbers go through XmlConvert.ToString, which uses invariant formatting, so
            // LoadFromXml's XmlConvert parsing can read them back, and the text does not depend on
            // culture.
            if (all) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (all) w.WriteAttributeString("dn", this.dn);
            if (all) w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if (all) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if (all) w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if (all) w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if (all) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            // XmlConvert formats double values so that parsing them back gives the same value, and
            // writes infinity as "INF" or "-INF".
            if (all) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if (all) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if (all) w.WriteAttributeString("floodThr", this.floodThr);
            if (all) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if (all) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (all) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (all) w.WriteAttributeString("modTs", this.modTs);
            if (all) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if (all) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if (all) w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if (all) w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if (all) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if (all) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if (all) w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(this.multicastRateAvg));
            if (all) w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(this.multicastRateMax));
            if (all) w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(this.multicastRateMin));
            if (all) w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(this.multicastRateSpct));
            if (all) w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            if (all) w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(this.multicastRateTr));
            if (all) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if (all) w.WriteAttributeString("multicastThr", this.multicastThr);
            if (all) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if (all) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (all) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, this removes everything up to and including the last
            // "/" that is not inside square brackets. The balancing group d tracks bracket depth,
            // and the conditional refuses a match while d is non-empty. For example,
            // "uni/a-[x/y]/HDeqptEgrBytes1year-3" gives "HDeqptEgrBytes1year-3", and "a/b-[x/y]"
            // gives "b-[x/y]".
            if (all) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (all) w.WriteAttributeString("status", this.status);
            if (all) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if (all) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if (all) w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if (all) w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if (all) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if (all) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (all) w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(this.unicastRateAvg));
            if (all) w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(this.unicastRateMax));
            if (all) w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(this.unicastRateMin));
            if (all) w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(this.unicastRateSpct));
            if (all) w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            if (all) w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(this.unicastRateTr));
            if (all) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if (all) w.WriteAttributeString("unicastThr", this.unicastThr);
            if (all) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            // Children are written inside this element, after all attributes, and they receive the
            // same option. With Dirty, each child decides for itself whether it writes anything.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into fields, then reads nested elements as
        /// child objects until this element's end tag. On return the reader sits on that end tag,
        /// or on the element itself when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement applies to the
            // element node. Once the reader is on an attribute, this value is no longer available.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed on to
            // every child below.
            this.SetHandle(Acihandle);
            // Each attribute is handled on its own. A failure on one attribute does not stop the
            // loop from reading the rest.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching on the attribute name is exact and case-sensitive. "Cnt" does not
                    // reach the cnt case; it falls to default and goes to xtraProperty.
                    switch (r.Name) {
                        case "childAction": this.childAction = r.Value; break;
                        // Example: cnt="42" sets cnt to 42. cnt="x" or cnt="70000" throws inside
                        // the try, and the catch below keeps the text in xtraProperty under the
                        // converted name.
                        case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
                        // dn must come before rn in the attribute order for the rn rule below to
                        // use it. Attributes are read in document order.
                        case "dn": this.dn = r.Value; break;
                        case "floodAvg": this.floodAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "floodCum": this.floodCum = XmlConvert.ToUInt64(r.Value); break;
                        case "floodMax": this.floodMax = XmlConvert.ToUInt64(r.Value); break;
                        case "floodMin": this.floodMin = XmlConvert.ToUInt64(r.Value); break;
                        case "floodPer": this.floodPer = XmlConvert.ToUInt64(r.Value); break;
                        case "floodRate": this.floodRate = XmlConvert.ToDouble(r.Value); break;
                        case "floodSpct": this.floodSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "floodThr": this.floodThr = r.Value; break;
                        case "floodTr": this.floodTr = XmlConvert.ToInt64(r.Value); break;
                        case "index": this.index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": this.modTs = r.Value; break;
                        case "multicastAvg": this.multicastAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastCum": this.multicastCum = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastMax": this.multicastMax = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastMin": this.multicastMin = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastPer": this.multicastPer = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastRate": this.multicastRate = XmlConvert.ToDouble(r.Value); break;
                        case "multicastRateAvg": this.multicastRateAvg = XmlConvert.ToDouble(r.Value); break;
                        case "multicastRateMax": this.multicastRateMax = XmlConvert.ToDouble(r.Value); break;
                        case "multicastRateMin": this.multicastRateMin = XmlConvert.ToDouble(r.Value); break;
                        case "multicastRateSpct": this.multicastRateSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "multicastRateThr": this.multicastRateThr = r.Value; break;
                        case "multicastRateTr": this.multicastRateTr = XmlConvert.ToDouble(r.Value); break;
                        case "multicastSpct": this.multicastSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "multicastThr": this.multicastThr = r.Value; break;
                        case "multicastTr": this.multicastTr = XmlConvert.ToInt64(r.Value); break;
                        case "repIntvEnd": this.repIntvEnd = r.Value; break;
                        case "repIntvStart": this.repIntvStart = r.Value; break;
                        // If rn is empty and dn is already set, rn is derived from dn by the same
                        // bracket-aware regex that WriteXml uses. If dn has not been read yet, rn
                        // stays empty.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "unicastAvg": this.unicastAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastCum": this.unicastCum = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastMax": this.unicastMax = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastMin": this.unicastMin = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastPer": this.unicastPer = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastRate": this.unicastRate = XmlConvert.ToDouble(r.Value); break;
                        case "unicastRateAvg": this.unicastRateAvg = XmlConvert.ToDouble(r.Value); break;
                        case "unicastRateMax": this.unicastRateMax = XmlConvert.ToDouble(r.Value); break;
                        case "unicastRateMin": this.unicastRateMin = XmlConvert.ToDouble(r.Value); break;
                        case "unicastRateSpct": this.unicastRateSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "unicastRateThr": this.unicastRateThr = r.Value; break;
                        case "unicastRateTr": this.unicastRateTr = XmlConvert.ToDouble(r.Value); break;
                        case "unicastSpct": this.unicastSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "unicastThr": this.unicastThr = r.Value; break;
                        case "unicastTr": this.unicastTr = XmlConvert.ToInt64(r.Value); break;
                        // Unknown names are kept under their name passed through
                        // Utils.FirstCharUpper. If this Add throws, for example for a key already
                        // present, the catch stores the value by indexer instead.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Also catches conversion failures from the typed cases above. The field
                    // involved keeps its previous value, and the raw text is stored here instead,
                    // overwriting any earlier entry with that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element with no content has no child nodes or end tag to read, so reading further
            // would step past this element.
            if (isEmpty) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. Only start elements create children,
            // and the first end tag at this level ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The child type is chosen from the element name through ClassFactory. Each
                    // child's own LoadFromXml reads its subtree up to its end tag before this loop
                    // continues.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads. If loading throws, a partly
                    // filled child remains in the list.
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Example: index 3 gives "HDeqptEgrBytes1year-3", which matches the
        /// "HDeqptEgrBytes1year-{index}" template in Meta. Index is a ushort, so the number part is
        /// between 0 and 65535.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptEgrBytes1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// Always returns the fixed text "None", whatever the object's state. string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The single privilege listed here, "admin", is the same one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { 
            "admin"};
        /// <summary>
        /// Each property meta pairs a display name with its XML attribute name and .NET type, then
        /// gives the access kind, two optional numeric bounds, an optional pattern, a list of named
        /// values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric positions; every
        /// other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The threshold pattern allows up to 57 comma-terminated names followed by at most one
        /// more, so 58 names at most, for example "maxCrit,avgWarn". The four threshold entries
        /// share this pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The only property with Naming access, which matches its role in MakeRn and in the Meta
        /// rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Expects four-digit year-month-day, a "T", then hour:minute:second, an optional
        /// three-digit fraction and an optional "+HH:MM" offset. It also lists "defaultValue" and
        /// "never" as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no named values, so only the
        /// timestamp shape applies.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Rn uses the same 0 and 256 bounds as Dn. WriteXml and LoadFromXml both derive it from dn
        /// when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Ties together the class name, the XML element name, the rn template, OutputOnly access,
        /// the "admin" privilege and the list of property metas. The list follows the same
        /// alphabetical order that WriteXml uses for attributes, leaving out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytesHist1year", "eqptEgrBytesHist1year", "HDeqptEgrBytes1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
                    "admin"
                }, new AciPropertyMeta[] {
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
                    UnicastTrMeta});}
    }
