/*
 * Holds the statistics carried by one isisTreeCalcStats1h XML element and moves them between XML
 * and memory. LoadFromXml copies each known attribute into a typed private field and keeps
 * unparseable or unknown attributes in xtraProperty. It then builds a child object for each nested
 * element through ClassFactory. WriteXml emits the same attributes and the children again,
 * rebuilding rn from dn when rn is empty. The static AciPropertyMeta entries and Meta describe
 * each attribute's name, type, access and pattern for code that works from metadata. MarkDirty
 * sets the mask that WriteXml's Dirty option depends on.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Builds on ManagedObject and uses its inherited dn, rn, status, child, xtraProperty and
    /// dirtyMask0 state. The statistic fields declared here have getters only, and LoadFromXml is
    /// the only shown code that writes them.
    /// </summary>
    public class IsisTreeCalcStats1h : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at zero and every string field at null until LoadFromXml
        /// fills them, and sets no parent.
        /// </summary>
        public IsisTreeCalcStats1h() {
        }

        /// <summary>
        /// Links both ways in this order: the parent reference is set first, then the parent
        /// registers this object, so the parent never holds a child whose parent pointer is unset.
        /// </summary>
        public IsisTreeCalcStats1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #region properties
        /// <summary>
        /// Each statistic is a private field read through a getter. A value absent from the loaded
        /// XML keeps its default: zero for numbers, null for strings.
        /// </summary>
        private uint avgCalcEffAvg;
        public uint AvgCalcEffAvg {
            get {
                return avgCalcEffAvg;
            }
        }
        private uint avgCalcEffBase;
        public uint AvgCalcEffBase {
            get {
                return avgCalcEffBase;
            }
        }
        private uint avgCalcEffCum;
        public uint AvgCalcEffCum {
            get {
                return avgCalcEffCum;
            }
        }
        private uint avgCalcEffLast;
        public uint AvgCalcEffLast {
            get {
                return avgCalcEffLast;
            }
        }
        private uint avgCalcEffMax;
        public uint AvgCalcEffMax {
            get {
                return avgCalcEffMax;
            }
        }
        private uint avgCalcEffMin;
        public uint AvgCalcEffMin {
            get {
                return avgCalcEffMin;
            }
        }
        private uint avgCalcEffPer;
        public uint AvgCalcEffPer {
            get {
                return avgCalcEffPer;
            }
        }
        /// <summary>
        /// Rate fields are double. XmlConvert writes and reads INF, -INF and NaN, so those special
        /// values survive a load followed by a write.
        /// </summary>
        private double avgCalcEffRate;
        public double AvgCalcEffRate {
            get {
                return avgCalcEffRate;
            }
        }
        /// <summary>
        /// Spct fields are ushort, so a loaded value above 65535 overflows. It is then kept in
        /// xtraProperty instead, and the field keeps its earlier value.
        /// </summary>
        private ushort avgCalcEffSpct;
        public ushort AvgCalcEffSpct {
            get {
                return avgCalcEffSpct;
            }
        }
        /// <summary>
        /// Thr fields keep the raw attribute text and are not checked against the pattern in their
        /// meta. A null here is passed to WriteAttributeString as it is.
        /// </summary>
        private string avgCalcEffThr;
        public string AvgCalcEffThr {
            get {
                return avgCalcEffThr;
            }
        }
        /// <summary>
        /// Tr fields are signed (int here and for calcEffTr, long for runsTr), while the TrBase and
        /// other counters are unsigned. Only the Tr values accept a leading minus sign when parsed.
        /// </summary>
        private int avgCalcEffTr;
        public int AvgCalcEffTr {
            get {
                return avgCalcEffTr;
            }
        }
        private uint avgCalcEffTrBase;
        public uint AvgCalcEffTrBase {
            get {
                return avgCalcEffTrBase;
            }
        }
        /// <summary>
        /// The calcEff group has the same suffixes and field types as the avgCalcEff group above,
        /// read and written with the same XmlConvert calls.
        /// </summary>
        private uint calcEffAvg;
        public uint CalcEffAvg {
            get {
                return calcEffAvg;
            }
        }
        private uint calcEffBase;
        public uint CalcEffBase {
            get {
                return calcEffBase;
            }
        }
        private uint calcEffCum;
        public uint CalcEffCum {
            get {
                return calcEffCum;
            }
        }
        private uint calcEffLast;
        public uint CalcEffLast {
            get {
                return calcEffLast;
            }
        }
        private uint calcEffMax;
        public uint CalcEffMax {
            get {
                return calcEffMax;
            }
        }
        private uint calcEffMin;
        public uint CalcEffMin {
            get {
                return calcEffMin;
            }
        }
        /// <summary>
        /// uint like most calcEff counters. The load uses ToUInt32, so values outside 0 to
        /// 4294967295 end up in xtraProperty.
        /// </summary>
        private uint calcEffPer;
        public uint CalcEffPer {
            get {
                return calcEffPer;
            }
        }
        private double calcEffRate;
        public double CalcEffRate {
            get {
                return calcEffRate;
            }
        }
        private ushort calcEffSpct;
        public ushort CalcEffSpct {
            get {
                return calcEffSpct;
            }
        }
        private string calcEffThr;
        public string CalcEffThr {
            get {
                return calcEffThr;
            }
        }
        private int calcEffTr;
        public int CalcEffTr {
            get {
                return calcEffTr;
            }
        }
        private uint calcEffTrBase;
        public uint CalcEffTrBase {
            get {
                return calcEffTrBase;
            }
        }
        /// <summary>
        /// Exposed only as protected internal, unlike the public statistics, yet still read from
        /// and written to the childAction attribute.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Parsed with ToUInt16, so a value from 0 to 65535 loads, and a larger one goes to
        /// xtraProperty with cnt unchanged.
        /// </summary>
        private ushort cnt;
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// uint, read with ToUInt32 and written with XmlConvert.ToString like the calcEff counters.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Timestamp strings are stored exactly as received and are not converted to DateTime.
        /// Comparing or sorting them is therefore text comparison.
        /// </summary>
        private string modTs;
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// Holds the raw repIntvEnd text. Its meta gives the same timestamp pattern as modTs.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        private string repIntvStart;
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        /// <summary>
        /// Runs counters are 64-bit unsigned and read with ToUInt64, so they hold values beyond the
        /// 32-bit range of the calcEff fields.
        /// </summary>
        private ulong runsAvg;
        public ulong RunsAvg {
            get {
                return runsAvg;
            }
        }
        private ulong runsBase;
        public ulong RunsBase {
            get {
                return runsBase;
            }
        }
        private ulong runsCum;
        public ulong RunsCum {
            get {
                return runsCum;
            }
        }
        private ulong runsLast;
        public ulong RunsLast {
            get {
                return runsLast;
            }
        }
        private ulong runsMax;
        public ulong RunsMax {
            get {
                return runsMax;
            }
        }
        private ulong runsMin;
        public ulong RunsMin {
            get {
                return runsMin;
            }
        }
        private ulong runsPer;
        public ulong RunsPer {
            get {
                return runsPer;
            }
        }
        private double runsRate;
        public double RunsRate {
            get {
                return runsRate;
            }
        }
        private ushort runsSpct;
        public ushort RunsSpct {
            get {
                return runsSpct;
            }
        }
        /// <summary>
        /// Raw text, like the other Thr fields. It is not split on commas.
        /// </summary>
        private string runsThr;
        public string RunsThr {
            get {
                return runsThr;
            }
        }
        /// <summary>
        /// long, parsed with ToInt64. It is the only signed runs field, so "-5" loads here but
        /// would overflow runsTrBase.
        /// </summary>
        private long runsTr;
        public long RunsTr {
            get {
                return runsTr;
            }
        }
        private ulong runsTrBase;
        public ulong RunsTrBase {
            get {
                return runsTrBase;
            }
        }
        #endregion

        /// <summary>
        /// Assigns rather than ORs, so any bits previously in dirtyMask0 are replaced by FLD_MASK0.
        /// WriteXml with the Dirty option skips this object only when IsDirty reports false.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to child without calling SetParentManagedObject, so unlike the parent-taking
        /// constructor it links only downward. LoadFromXml adds its children to the same
        /// collection.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the element name isisTreeCalcStats1h, which is also the XML name given to Meta.
        /// Callers needing another element name use the three-argument overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisTreeCalcStats1h", option);
        }

        #region write_xml
        /// <summary>
        /// With the Dirty option and IsDirty false, this writes nothing at all, not even an empty
        /// tag. Every attribute is guarded by option == All, so any other option produces only a
        /// start tag, the children and an end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty &&
                !IsDirty()) {
                return;
            }
            // Attributes follow in alphabetical order of their XML names. Because dn comes before
            // rn, LoadFromXml can derive rn from dn when reading this output back.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                // XmlConvert.ToString formats with invariant, culture-independent rules, and the
                // XmlConvert.To* calls in LoadFromXml parse that form back.
                w.WriteAttributeString("avgCalcEffAvg", System.Xml.XmlConvert.ToString(avgCalcEffAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffBase", System.Xml.XmlConvert.ToString(avgCalcEffBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffCum", System.Xml.XmlConvert.ToString(avgCalcEffCum));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffLast", System.Xml.XmlConvert.ToString(avgCalcEffLast));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffMax", System.Xml.XmlConvert.ToString(avgCalcEffMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffMin", System.Xml.XmlConvert.ToString(avgCalcEffMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffPer", System.Xml.XmlConvert.ToString(avgCalcEffPer));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffRate", System.Xml.XmlConvert.ToString(avgCalcEffRate));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffSpct", System.Xml.XmlConvert.ToString(avgCalcEffSpct));
            }
            if(option == WriteXmlOption.All) {
                // String fields are written without checking them against their meta patterns.
                w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffTr", System.Xml.XmlConvert.ToString(avgCalcEffTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("avgCalcEffTrBase", System.Xml.XmlConvert.ToString(avgCalcEffTrBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffAvg", System.Xml.XmlConvert.ToString(calcEffAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffBase", System.Xml.XmlConvert.ToString(calcEffBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffCum", System.Xml.XmlConvert.ToString(calcEffCum));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffLast", System.Xml.XmlConvert.ToString(calcEffLast));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffMax", System.Xml.XmlConvert.ToString(calcEffMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffMin", System.Xml.XmlConvert.ToString(calcEffMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffPer", System.Xml.XmlConvert.ToString(calcEffPer));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffRate", System.Xml.XmlConvert.ToString(calcEffRate));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffSpct", System.Xml.XmlConvert.ToString(calcEffSpct));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffThr", calcEffThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffTr", System.Xml.XmlConvert.ToString(calcEffTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calcEffTrBase", System.Xml.XmlConvert.ToString(calcEffTrBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                // Written through the ushort overload of XmlConvert.ToString, so the text is a
                // plain integer from 0 to 65535.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if(option == WriteXmlOption.All) {
                // dn is inherited rather than declared here, and is written from whatever value it
                // holds.
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if(option == WriteXmlOption.All) {
                // Timestamps are written back exactly as LoadFromXml stored them, with no
                // reformatting.
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty and dn is not, rn is taken from dn. The regex tracks
                // square-bracket depth with the balancing group d, and its greedy match backs off
                // until the depth is zero just before a slash. It therefore removes everything
                // through the last slash outside brackets. For a/b[x/y] the bracketed slash is
                // skipped, giving b[x/y]; for a/b/c the result is c. If there is no such slash,
                // Replace returns dn whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsAvg", System.Xml.XmlConvert.ToString(runsAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsBase", System.Xml.XmlConvert.ToString(runsBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsCum", System.Xml.XmlConvert.ToString(runsCum));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsLast", System.Xml.XmlConvert.ToString(runsLast));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsMax", System.Xml.XmlConvert.ToString(runsMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsMin", System.Xml.XmlConvert.ToString(runsMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsPer", System.Xml.XmlConvert.ToString(runsPer));
            }
            if(option == WriteXmlOption.All) {
                // Same double formatting as the other Rate attributes, so NaN is written as the
                // text NaN.
                w.WriteAttributeString("runsRate", System.Xml.XmlConvert.ToString(runsRate));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsSpct", System.Xml.XmlConvert.ToString(runsSpct));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsThr", runsThr);
            }
            if(option == WriteXmlOption.All) {
                // Signed, so a negative runsTr is written with its minus sign.
                w.WriteAttributeString("runsTr", System.Xml.XmlConvert.ToString(runsTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runsTrBase", System.Xml.XmlConvert.ToString(runsTrBase));
            }
            if(option == WriteXmlOption.All) {
                // status is inherited, and per StatusMeta it is the only ReadWrite property of
                // this class.
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute, since XmlWriter accepts no attributes
            // once element content has started. Children receive the same option as this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        /// <summary>
        /// Expects the reader on this object's start element. It stores the handle, reads the
        /// attributes, then reads nested elements up to its own end tag. The same handle is passed
        /// to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node. Without this, a self-closing element would send the child loop past
            // its end and consume the parent's end tag.
            var isEmptyElement = r.IsEmptyElement;
            // Called even when Acihandle is null, the default, so a reload without a handle
            // replaces whatever handle was set before.
            SetHandle(Acihandle);
            // Attributes are matched by exact, case-sensitive name. The try sits inside the loop,
            // so a bad value on one attribute does not stop the remaining attributes from loading.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "avgCalcEffAvg":
                            // Example: avgCalcEffAvg="-1" or "4294967296" makes ToUInt32 throw.
                            // The catch records the raw text in xtraProperty, and avgCalcEffAvg
                            // keeps its earlier value.
                            this.avgCalcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffBase":
                            this.avgCalcEffBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffCum":
                            this.avgCalcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffLast":
                            this.avgCalcEffLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffMax":
                            this.avgCalcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffMin":
                            this.avgCalcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffPer":
                            this.avgCalcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffRate":
                            this.avgCalcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgCalcEffSpct":
                            this.avgCalcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgCalcEffThr":
                            // Plain string assignments cannot throw, so these attributes never
                            // reach the catch.
                            this.avgCalcEffThr = r.Value;
                            break;
                        case "avgCalcEffTr":
                            // Signed parse: "-3" loads as -3 here, while the same text makes every
                            // ToUInt32 case above throw.
                            this.avgCalcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgCalcEffTrBase":
                            this.avgCalcEffTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffAvg":
                            this.calcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffBase":
                            this.calcEffBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffCum":
                            this.calcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffLast":
                            this.calcEffLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffMax":
                            this.calcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffMin":
                            this.calcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffPer":
                            this.calcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffRate":
                            this.calcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "calcEffSpct":
                            this.calcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "calcEffThr":
                            this.calcEffThr = r.Value;
                            break;
                        case "calcEffTr":
                            this.calcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "calcEffTrBase":
                            this.calcEffTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Same ushort limits as the Spct fields: "65536" overflows and goes to
                            // xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the rn fallback below to use it.
                            // WriteXml emits the two in that order.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn is replaced with the part of dn after its last slash
                            // outside brackets, using the same regex as WriteXml. If rn comes
                            // before dn in the element, dn still holds null or an earlier value. A
                            // null dn keeps the empty rn, and an earlier dn supplies the derived
                            // name.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runsAvg":
                            this.runsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsBase":
                            this.runsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsCum":
                            this.runsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsLast":
                            this.runsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsMax":
                            this.runsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsMin":
                            this.runsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsPer":
                            this.runsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsRate":
                            this.runsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "runsSpct":
                            this.runsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "runsThr":
                            this.runsThr = r.Value;
                            break;
                        case "runsTr":
                            // ToInt64 accepts negative text, matching runsTr's signed type.
                            this.runsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "runsTrBase":
                            this.runsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            // Stored unchecked. StatusMeta's pattern is not applied on load.
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, under the key
                            // Utils.FirstCharUpper returns for the attribute name. If Add throws,
                            // the catch below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a parse throws (bad format or overflow) or when the Add above
                    // throws. The raw text is stored under the same key form used for unknown
                    // attributes, and the typed field is left untouched.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so the method returns with the reader
            // still on its last attribute.
            if(isEmptyElement)
                return;
            // Read moves off the attribute nodes into the element's content. The loop ends at the
            // first EndElement, which is this element's own end tag as long as each child's
            // LoadFromXml stops on its own end tag, as this method does.
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name picks the class to create, and the child is loaded from the
                // same reader, which advances it past that child's subtree.
                AciBase my_child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its load throws, the partly filled
                // child is already in the collection.
                this.child.Add(my_child);
                my_child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal None for every instance and reads no field. string.Format returns a
        /// format string without placeholders unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #region privileges
        /// <summary>
        /// Holds the same five privilege names as the list passed to Meta, but as a separate array,
        /// so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        #endregion

        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name used by
        /// WriteXml and LoadFromXml. Its CLR type matches the field type and the XmlConvert call
        /// used for that field. All of them here share the same version tag and range string, and
        /// all except StatusMeta are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of names from its alternation: up to 57
        /// name-plus-comma groups followed by at most one final name. That caps the list at 58
        /// names, and the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// typeof(ushort) matches the cnt field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two arguments after the access
        /// type. Every other meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// ModTs alone carries the extra strings defaultValue and never. Its pattern, shared with
        /// the RepIntv metas, describes a four-digit year, month 01-12, day 00-31, T, hour 00-23
        /// with minutes and seconds, an optional three-digit fraction, and an optional + followed
        /// by two two-digit groups.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// RnMeta describes the value WriteXml and LoadFromXml may derive from dn when the rn
        /// attribute is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// typeof(long) matches runsTr, the one signed runs field.
        /// </summary>
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite meta. Its pattern accepts up to three of created, modified and
        /// deleted separated by commas, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the class metadata: its C# name, the XML element name used by the one-argument
        /// WriteXml, a further identifier string, the version tag, OutputOnly access, an empty
        /// string list, the privilege names, and 44 property metas listed alphabetically by XML
        /// name. Static initializers run in textual order, so each meta above is already set when
        /// this array is built; moving Meta above them would put nulls into it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats1h", "isisTreeCalcStats1h", "CDisisTreeCalcStats1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AvgCalcEffAvgMeta, AvgCalcEffBaseMeta, AvgCalcEffCumMeta, AvgCalcEffLastMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, AvgCalcEffTrBaseMeta, CalcEffAvgMeta, CalcEffBaseMeta, CalcEffCumMeta, CalcEffLastMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CalcEffTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsBaseMeta, RunsCumMeta, RunsLastMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, RunsTrBaseMeta, StatusMeta });

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

    }
}
