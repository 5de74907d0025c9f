/*
 * Holds one read-only record of transmit packet statistics in four counter groups: drop, mcast,
 * pkts and ucast. Each group has average, base, cumulative, last, max, min, periodic, rate,
 * percentage, threshold, trend and trend-base values, and the record also has a count, a
 * collection offset and interval timestamps. Values come in only through LoadFromXml, which reads
 * the element's attributes into fields and then builds any child elements through ClassFactory.
 * Values go out through WriteXml, which writes the same attribute names back and passes children
 * to childWriteXml. The static AciPropertyMeta entries and Meta describe each property's XML name,
 * CLR type, access and accepted text pattern, and MarkDirty and WriteXml share dirty state with
 * the base type through dirtyMask0 and IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    /// <summary>
    /// A ManagedObject subtype with no public setters: a caller fills it by handing LoadFromXml a
    /// reader positioned on its element, and reads it through the properties. The two constructors
    /// differ only in whether the new object is attached to a parent.
    /// </summary>
    public class OpflexIDEpTxPkts5min : ManagedObject {
        /// <summary>
        /// Every instance field here is assigned only inside LoadFromXml. Until an attribute with
        /// the matching name is read, numeric fields stay at zero and strings stay null, and
        /// WriteXml emits whatever is currently held.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads. For example, cnt="70000"
        /// overflows, the field keeps its earlier value and the raw text lands in xtraProperty
        /// instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop fields set the shape that the mcast, pkts and ucast groups repeat: ulong
        /// counters parsed by ToUInt64, a double rate, a ushort percentage, a threshold string, a
        /// signed long trend and a ulong trend base.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Copied verbatim from the attribute text. The comma-separated threshold pattern in
        /// DropThrMeta is not applied when loading, so any string is accepted here.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The trend is the only signed counter in each group. dropTr="-3" loads as -3, while the
        /// same text on a ulong field such as dropBase makes ToUInt64 throw, leaving that field
        /// unchanged and sending the text to xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Parsed with ToUInt32, so it accepts 0 to 4294967295; negative text fails and is stored
        /// in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Multicast group, same types and parsing rules as the drop group above.
        /// </summary>
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// Stored as raw text rather than a DateTime. Neither ModTsMeta's timestamp pattern nor its
        /// extra values defaultValue and never are checked on load.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Total packet group, same types and parsing rules as the drop group.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Both interval bounds are kept as the attribute text, unparsed; callers that need times
        /// must parse them.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast group, same types and parsing rules as the drop group.
        /// </summary>
        private ulong ucastAvg;
        private ulong ucastBase;
        private ulong ucastCum;
        private ulong ucastLast;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        private ulong ucastTrBase;
        /// <summary>
        /// 15u has the four lowest bits set (binary 1111). MarkDirty copies it into dirtyMask0 as a
        /// whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>Default constructor.</summary>
        public OpflexIDEpTxPkts5min() {}
        /// <summary>Constructor for creation of a new subordinate ManagedObject.</summary>
        /// <param name="pMo">The parent ManagedObject.</param>
        public OpflexIDEpTxPkts5min(ManagedObject pMo) {
            // The parent reference is set on this object before the parent's AddManagedObject
            // receives it. A null pMo ends in an exception no later than the AddManagedObject call
            // on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Assigns rather than combining with the old mask, so afterwards dirtyMask0 equals 15
            // whatever it held before. WriteXml consults IsDirty only when called with
            // WriteXmlOption.Dirty.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>The action to be taken when merged into the model.</summary>
        protected internal string ChildAction {
            // Unlike every other attribute that LoadFromXml reads into a field, childAction has no
            // AciPropertyMeta entry in Meta, yet WriteXml still writes it under
            // WriteXmlOption.All.
            get { return childAction; }
        }
        /// <summary>Translation count property.</summary>
        public ushort Cnt {
            // Like every property in this class, getter only; the value changes only when
            // LoadFromXml reads the matching attribute.
            get { return cnt; }
        }
        /// <summary>Average for the sampling interval.</summary>
        public ulong DropAvg {
            get { return dropAvg; }
        }
        /// <summary>Baseline statistic for the sampling interval.</summary>
        public ulong DropBase {
            get { return dropBase; }
        }
        /// <summary>Cumulative total during the sampling interval. Computation depends on the particular type of statistic.</summary>
        public ulong DropCum {
            get { return dropCum; }
        }
        /// <summary>Most recent reading.</summary>
        public ulong DropLast {
            get { return dropLast; }
        }
        /// <summary>Maximum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong DropMax {
            get { return dropMax; }
        }
        /// <summary>Minimum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong DropMin {
            get { return dropMin; }
        }
        /// <summary>Most recent periodic sampling interval statistics value.</summary>
        public ulong DropPer {
            get { return dropPer; }
        }
        /// <summary>Exponential moving average: EMA(new) = alpha*Input + (1-alpha)*EMA(old) where default alpha=0.876.</summary>
        public double DropRate {
            // A double, so it can hold INF, -INF or NaN when the loaded attribute used those XML
            // forms.
            get { return dropRate; }
        }
        /// <summary>Percentage value of the property: 0 to 5% = CINT(Property Value) 5 to 50% = CINT((5 + CINT((%/5-1)*8.888)/100)*Value) 50 to 100% = CINT((.53 + CINT((% -50)/4.7)/100) *Value)</summary>
        public ushort DropSpct {
            // Held as ushort, so a loaded percentage above 65535 is rejected by ToUInt16 and never
            // reaches this property.
            get { return dropSpct; }
        }
        /// <summary>Thresholds Level for the statistic</summary>
        public string DropThr {
            get { return dropThr; }
        }
        /// <summary>Trend: (A rolling sum time average of 3 last 5s sample average).</summary>
        public long DropTr {
            // Signed, so callers must allow for negative trend values here and in the other Tr
            // properties.
            get { return dropTr; }
        }
        /// <summary>Baseline statistic of trend for the sampling interval.</summary>
        public ulong DropTrBase {
            get { return dropTrBase; }
        }
        /// <summary>Last statistics collection's time offset from seconds="00"</summary>
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        /// <summary>Average for the sampling interval.</summary>
        public ulong McastAvg {
            get { return mcastAvg; }
        }
        /// <summary>Baseline statistic for the sampling interval.</summary>
        public ulong McastBase {
            get { return mcastBase; }
        }
        /// <summary>Cumulative total during the sampling interval. Computation depends on the particular type of statistic.</summary>
        public ulong McastCum {
            get { return mcastCum; }
        }
        /// <summary>Most recent reading.</summary>
        public ulong McastLast {
            get { return mcastLast; }
        }
        /// <summary>Maximum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong McastMax {
            get { return mcastMax; }
        }
        /// <summary>Minimum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong McastMin {
            get { return mcastMin; }
        }
        /// <summary>Most recent periodic sampling interval statistics value.</summary>
        public ulong McastPer {
            get { return mcastPer; }
        }
        /// <summary>Exponential moving average: EMA(new) = alpha*Input + (1-alpha)*EMA(old) where default alpha=0.876.</summary>
        public double McastRate {
            get { return mcastRate; }
        }
        /// <summary>Percentage value of the property: 0 to 5% = CINT(Property Value) 5 to 50% = CINT((5 + CINT((%/5-1)*8.888)/100)*Value) 50 to 100% = CINT((.53 + CINT((% -50)/4.7)/100) *Value)</summary>
        public ushort McastSpct {
            get { return mcastSpct; }
        }
        /// <summary>Thresholds Level for the statistic</summary>
        public string McastThr {
            get { return mcastThr; }
        }
        /// <summary>Trend: (A rolling sum time average of 3 last 5s sample average).</summary>
        public long McastTr {
            get { return mcastTr; }
        }
        /// <summary>Baseline statistic of trend for the sampling interval.</summary>
        public ulong McastTrBase {
            get { return mcastTrBase; }
        }
        /// <summary>The Epoch time when current statistics value was modified/recalculated.</summary>
        public string ModTs {
            // Returns the timestamp text exactly as loaded, or null if no modTs attribute was
            // seen.
            get { return modTs; }
        }
        /// <summary>Average for the sampling interval.</summary>
        public ulong PktsAvg {
            get { return pktsAvg; }
        }
        /// <summary>Baseline statistic for the sampling interval.</summary>
        public ulong PktsBase {
            get { return pktsBase; }
        }
        /// <summary>Cumulative total during the sampling interval. Computation depends on the particular type of statistic.</summary>
        public ulong PktsCum {
            get { return pktsCum; }
        }
        /// <summary>Most recent reading.</summary>
        public ulong PktsLast {
            get { return pktsLast; }
        }
        /// <summary>Maximum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong PktsMax {
            get { return pktsMax; }
        }
        /// <summary>Minimum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong PktsMin {
            get { return pktsMin; }
        }
        /// <summary>Most recent periodic sampling interval statistics value.</summary>
        public ulong PktsPer {
            get { return pktsPer; }
        }
        /// <summary>Exponential moving average: EMA(new) = alpha*Input + (1-alpha)*EMA(old) where default alpha=0.876.</summary>
        public double PktsRate {
            get { return pktsRate; }
        }
        /// <summary>Percentage value of the property: 0 to 5% = CINT(Property Value) 5 to 50% = CINT((5 + CINT((%/5-1)*8.888)/100)*Value) 50 to 100% = CINT((.53 + CINT((% -50)/4.7)/100) *Value)</summary>
        public ushort PktsSpct {
            get { return pktsSpct; }
        }
        /// <summary>Thresholds Level for the statistic</summary>
        public string PktsThr {
            get { return pktsThr; }
        }
        /// <summary>Trend: (A rolling sum time average of 3 last 5s sample average).</summary>
        public long PktsTr {
            get { return pktsTr; }
        }
        /// <summary>Baseline statistic of trend for the sampling interval.</summary>
        public ulong PktsTrBase {
            get { return pktsTrBase; }
        }
        /// <summary>The end of a reporting interval in epoch time.</summary>
        public string RepIntvEnd {
            // Raw attribute text, or null when the element carried no repIntvEnd attribute.
            get { return repIntvEnd; }
        }
        /// <summary>The start of a reporting interval in epoch time.</summary>
        public string RepIntvStart {
            // Raw attribute text, or null when the element carried no repIntvStart attribute.
            get { return repIntvStart; }
        }
        /// <summary>Average for the sampling interval.</summary>
        public ulong UcastAvg {
            get { return ucastAvg; }
        }
        /// <summary>Baseline statistic for the sampling interval.</summary>
        public ulong UcastBase {
            get { return ucastBase; }
        }
        /// <summary>Cumulative total during the sampling interval. Computation depends on the particular type of statistic.</summary>
        public ulong UcastCum {
            get { return ucastCum; }
        }
        /// <summary>Most recent reading.</summary>
        public ulong UcastLast {
            get { return ucastLast; }
        }
        /// <summary>Maximum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong UcastMax {
            get { return ucastMax; }
        }
        /// <summary>Minimum value reached during the sampling interval, or during the lifetime of the object if the sampling interval is unspecified.</summary>
        public ulong UcastMin {
            get { return ucastMin; }
        }
        /// <summary>Most recent periodic sampling interval statistics value.</summary>
        public ulong UcastPer {
            get { return ucastPer; }
        }
        /// <summary>Exponential moving average: EMA(new) = alpha*Input + (1-alpha)*EMA(old) where default alpha=0.876.</summary>
        public double UcastRate {
            get { return ucastRate; }
        }
        /// <summary>Percentage value of the property: 0 to 5% = CINT(Property Value) 5 to 50% = CINT((5 + CINT((%/5-1)*8.888)/100)*Value) 50 to 100% = CINT((.53 + CINT((% -50)/4.7)/100) *Value)</summary>
        public ushort UcastSpct {
            get { return ucastSpct; }
        }
        /// <summary>Thresholds Level for the statistic</summary>
        public string UcastThr {
            get { return ucastThr; }
        }
        /// <summary>Trend: (A rolling sum time average of 3 last 5s sample average).</summary>
        public long UcastTr {
            get { return ucastTr; }
        }
        /// <summary>Baseline statistic of trend for the sampling interval.</summary>
        public ulong UcastTrBase {
            get { return ucastTrBase; }
        }
        /// <summary>Add child to the ManagedObject, for internal use only.</summary>
        /// <param name="mo">The child ManagedObject to add.</param>
        public void AddChild(ManagedObject mo) {
            // The explicit cast to AciBase throws InvalidCastException for an object that is not
            // an AciBase. Nothing else is done to mo, so it is not given this object as its parent
            // here.
            child.Add((AciBase)mo);
        }
#region Serialize/Deserialize
        /// <summary>
        /// Uses the element name opflexIDEpTxPkts5min, the same name passed as Meta's second
        /// argument, and delegates all writing to the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpTxPkts5min", option);
        }
        /// <summary>
        /// Writes one element named localName. Its attributes go out sorted by name, the same order
        /// as the cases in LoadFromXml, so output from this method loads back field for field.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute line is gated on WriteXmlOption.All. Any other option that gets past
            // the check above therefore yields an element without attributes that holds only what
            // childWriteXml writes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // Numbers are formatted with XmlConvert.ToString, which ignores the current culture.
            // The XmlConvert parsers in LoadFromXml read the text back identically on any machine.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn, rn and status are not declared in this class and come from the base type; dn is
            // written as held.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", mcastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty but dn is set, rn is derived from dn. The balancing-group
            // regex tracks square-bracket depth and greedily matches up to the last slash at depth
            // zero, and Replace deletes that prefix. For example, dn "uni/tn-a/ap-[x/y]" loses
            // "uni/tn-a/" and gives "ap-[x/y]", since the slash inside brackets is skipped. A dn
            // with no slash outside brackets is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is written as held, whatever text it contains; StatusMeta's pattern is not
            // checked here.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // The unicast attributes follow rn and status because the attribute order is
            // alphabetical across all names, not grouped by counter family.
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastThr", ucastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
            // Children are written after all attributes and before the end tag, with the same
            // option, so under Dirty each child applies its own dirty check.
            childWriteXml(w, option);
            // Closes the element opened with localName, keeping start and end tags balanced even
            // when no attributes or children were written.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r positioned on this object's start element. It reads every attribute, then,
        /// unless the element is empty, reads child elements until it reaches its own end tag,
        /// leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. Without this value, an empty element would make the
            // later loop read past it into the nodes that follow.
            bool isEmptyElm = r.IsEmptyElement;
            // The same handle is later handed to each child's LoadFromXml, so the whole loaded
            // subtree shares it.
            SetHandle(Acihandle);
            // Attributes are handled in document order. Fields whose attributes are absent keep
            // their previous values, so loading into an instance that already holds data merges
            // rather than resets.
            while(r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one unparsable value does not stop the
                // remaining attributes from loading.
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws FormatException for non-numeric text and
                            // OverflowException for values above 65535; both are handled by the
                            // catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be assigned before the rn case runs for the empty-rn
                            // fallback below to use it.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // Accepts the XML forms INF, -INF and NaN as well as ordinary decimal
                            // and exponent notation.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // ToInt64 accepts a leading minus sign, so negative trends load here
                            // where the ulong fields would throw.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Parsed with ToUInt32, so values above 4294967295 or below zero fail
                            // and go to xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "mcastTrBase":
                            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            // No parsing or pattern check: any text, including an empty string, is
                            // stored as the timestamp.
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            this.pktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            this.pktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // If the rn attribute is empty and dn is already set, rn is derived
                            // from dn with the same regex as in WriteXml; for example, dn
                            // "uni/tn-a/ap-b" gives "ap-b". Because attributes arrive in document
                            // order, dn is only seen here if its attribute came earlier or dn was
                            // set before this call; otherwise rn takes the empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as text without checking StatusMeta's created, modified or
                            // deleted pattern.
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastBase":
                            this.ucastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastLast":
                            this.ucastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            this.ucastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ucastTrBase":
                            this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Attribute names with no matching field are kept in xtraProperty
                            // under the key that Utils.FirstCharUpper produces from the name. If
                            // Add throws, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion or the Add above throws. The raw text is stored
                    // under the same key through the indexer, and the matching field keeps its
                    // earlier value. For example, dropAvg="abc" leaves dropAvg unchanged and puts
                    // "abc" in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no children and no end tag, so
            // returning here keeps the reader from consuming nodes that belong to later siblings.
            if(isEmptyElm) return;
            // The first Read moves off the last attribute to the element's first content node.
            while(r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // at this level is this element's own, and the reader is left on it.
                if(r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes inside the element are
                // passed over without being stored.
                if(r.NodeType != XmlNodeType.Element) continue;
                // The element name alone chooses the type that ClassFactory.CreateObject builds
                // for the child.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws part way.
                child.Add(childMo);
                // Recursion on the same reader and handle: the child reads its attributes and its
                // own descendants and returns at its end tag, after which this loop resumes.
                childMo.LoadFromXml(r, Acihandle);
            }
        }
#endregion
        /// <summary>
        /// string.Format with no format items returns its text unchanged, so every call yields the
        /// literal "None", independent of any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The one privilege name listed here is the same one passed to Meta as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, CLR type, a _VersionMeta
        /// constant and an access type. The later arguments carry limits, an accepted text pattern,
        /// extra allowed values and a range where the entry sets them.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries whose two numeric slots hold 0 and 256; every other entry
        /// passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The drop metas follow the field order and types above: ulong counters, double rate,
        /// ushort percentage, string threshold, long trend and ulong trend base.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then one optional final name, so at most 58 names, and the empty
        /// string also matches. McastThrMeta, PktsThrMeta and UcastThrMeta use the identical
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The multicast metas repeat the drop metas with only names changed.
        /// </summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, a two-digit month, a two-digit day, then T and
        /// hour:minute:second, with an optional three-digit fraction and an optional offset written
        /// with a plus sign. ModTsMeta is the only entry that also lists the extra values
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The total packet metas repeat the drop metas with only names changed.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra allowed values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Shares Dn's 0 and 256 limits; rn itself may be filled from dn when empty, as in WriteXml
        /// and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only entry with ReadWrite access. Its pattern accepts up to three of created,
        /// modified and deleted separated by commas, and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The unicast metas repeat the drop metas with only names changed and close the
        /// alphabetical list.
        /// </summary>
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same threshold-list pattern as DropThrMeta, so the same 58-name limit holds for
        /// ucastThr.
        /// </summary>
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the class itself: its type name, the XML element name used by WriteXml, the
        /// string CDopflexIDEpTxPkts5min, the version, OutputOnly access, an empty first list and
        /// the admin privilege. The property list follows the alphabetical attribute order of
        /// WriteXml but leaves out ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts5min", "opflexIDEpTxPkts5min", "CDopflexIDEpTxPkts5min", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ "admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta });
    }
}
