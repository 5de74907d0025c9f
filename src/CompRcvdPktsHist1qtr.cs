/*
 * Holds one read-only history record of received-packet counters, split into broadcast, multicast
 * and total groups, and moves it to and from XML. LoadFromXml fills the private fields from the
 * attributes of one element, parks unknown or unparsable attributes in xtraProperty, and builds a
 * child object through ClassFactory for each nested element. WriteXml emits the same attribute
 * names in a fixed order and then passes the children to childWriteXml. The fields are assigned
 * only in LoadFromXml, and the getters just return them. The static AciPropertyMeta entries and
 * Meta describe each property's type, access kind and value pattern, and the naming rule that
 * MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// A ManagedObject whose values arrive only through LoadFromXml and leave through WriteXml. dn,
    /// rn, status, child, xtraProperty and dirtyMask0 are not declared here, so they come from the
    /// base class chain.
    /// </summary>
    public class CompRcvdPktsHist1qtr : ManagedObject
    {
        /// <summary>
        /// Builds a detached instance with every field at its default (zero for numbers, null for
        /// strings) until LoadFromXml runs.
        /// </summary>
        public CompRcvdPktsHist1qtr() : base() {
        }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent first, then registers
        /// itself in pMo's collection. A null pMo fails no later than the pMo.AddManagedObject
        /// call, because that call dereferences pMo.
        /// </summary>
        public CompRcvdPktsHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full four-bit FLD_MASK0 rather than OR-ing in single
        /// bits, so every tracked bit is set whichever field changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private static Dictionary<string, int> sGlobalLookup;

        /// <summary>
        /// Broadcast average, written as the "bcastAvg" attribute and parsed with
        /// XmlConvert.ToUInt64. It has no summary like its neighbours.
        /// </summary>
        public ulong BcastAvg {
            get {
                return bcastAvg; 
            }
        }

        /**
          * <summary>
          * The running sum of packets per period between cumulative resets. Specifically, this is the accumulated value of the periodic statistics.
          * </summary>
        **/
        public ulong BcastCum {
            get {
                return bcastCum; 
            }
        }

        /**
          * <summary>
          * The maximum value of the sampled statistic. This property is updated every 1 minute.
          * </summary>
        **/
        public ulong BcastMax {
            get {
                return bcastMax; 
            }
        }

        /**
          * <summary>
          * The minimum value of the sampled statistic. This property is updated every 1 minute.
          * </summary>
        **/
        public ulong BcastMin {
            get {
                return bcastMin; 
            }
        }

        /**
          * <summary>
          * The number of bytes during the sampling interval. This property is updated every time a statistic is sampled.
          * </summary>
        **/
        public ulong BcastPer {
            get {
                return bcastPer; 
            }
        }

        /**
          * <summary>
          * A rate of change in a sampled statistic during the last sampling interval. This property is updated every time a subsequent statistic is sampled.
          * 
            The units for the rate is based on the type of measurement being monitored. For example, if the measurement is the number of dropped packets, the rate would be dropped packets per second (dropped packets/sec). If the measurement is the number of attempts, the rate would be attempts/second.
            * </summary>
        **/
        public double BcastRate {
            get {
                return bcastRate; 
            }
        }

        /**
          * <summary>
          * The number of suspect samples during the reporting interval. Samples are suspect when the device detects a gap in the sampling data. For example, a system restart could cause gaps in the data.
          * </summary>
        **/
        public ushort BcastSpct {
            get {
                return bcastSpct; 
            }
        }

        /**
          * <summary>
          * The total number of thresholds crossed.
          * </summary>
        **/
        public string BcastThr {
            // Kept as raw text. BcastThrMeta describes it as a comma-separated list of threshold
            // names, but LoadFromXml stores whatever string arrives without checking it.
            get {
                return bcastThr; 
            }
        }

        /**
          * <summary>
          * A count of the number of times that a statistic crossed a threshold.
          * </summary>
        **/
        public long BcastTr {
            get {
                return bcastTr; 
            }
        }

        /// <summary>
        /// Accessible only to derived classes and the same assembly. It is still read from and
        /// written to the "childAction" attribute like the public properties.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction; 
            }
        }

        /**
          * <summary>
          * The number of samples taken during the sampling interval.
          * </summary>
        **/
        public ushort Cnt {
            get {
                return cnt; 
            }
        }

        /**
          * <summary>
          * The period start index (0-95)
          * </summary>
        **/
        public ushort Index {
            // This value is the naming key: MakeRn appends it to "HDcompRcvdPkts1qtr-", and
            // IndexMeta marks it with AccessType.Naming.
            get {
                return index; 
            }
        }

        /**
          * <summary>
          * Microseconds between the start of the reporting interval and the end of the last sampling cycle.
          * </summary>
        **/
        public uint LastCollOffset {
            get {
                return lastCollOffset; 
            }
        }

        /**
          * <summary>
          * The average multicast path packets received in the last 15 minutes..
          * </summary>
        **/
        public ulong McastAvg {
            get {
                return mcastAvg; 
            }
        }

        /**
          * <summary>
          * The running sum of packets per period between cumulative resets.  Specifically, this is the accumulated value of the periodic statistics.
          * </summary>
        **/
        public ulong McastCum {
            get {
                return mcastCum; 
            }
        }

        /**
          * <summary>
          * The maximum value the multicast rx packets sample was observed.
          * </summary>
        **/
        public ulong McastMax {
            get {
                return mcastMax; 
            }
        }

        /**
          * <summary>
          * The minimum mutlicast rx packets sample observed.
          * </summary>
        **/
        public ulong McastMin {
            get {
                return mcastMin; 
            }
        }

        /**
          * <summary>
          * The mutlicast rx packets sample value for the last sampling interval.
          * </summary>
        **/
        public ulong McastPer {
            get {
                return mcastPer; 
            }
        }

        /**
          * <summary>
          * The mutlicast rx packets change rate (over time) during the last sampling interval.
          * </summary>
        **/
        public double McastRate {
            get {
                return mcastRate; 
            }
        }

        /**
          * <summary>
          * The number of suspect samples during the reporting interval. Samples are suspect when the device detects a gap in the sampling data. For example, a system restart could cause gaps in the data.
          * </summary>
        **/
        public ushort McastSpct {
            get {
                return mcastSpct; 
            }
        }

        /**
          * <summary>
          * The total number of thresholds crossed (by a mcast packets sample).
          * </summary>
        **/
        public string McastThr {
            get {
                return mcastThr; 
            }
        }

        /**
          * <summary>
          * A count of the number of times that a multicast rx packets sample crossed a threshold.
          * </summary>
        **/
        public long McastTr {
            get {
                return mcastTr; 
            }
        }

        /**
          * <summary>
          * The timestamp of when the object was last modified. This property allows others processes to determine if any of the properties of the object have changed.
          * </summary>
        **/
        public string ModTs {
            // Held as a string, not a DateTime. ModTsMeta gives its expected timestamp shape and
            // the named values "defaultValue" and "never".
            get {
                return modTs; 
            }
        }

        /**
          * <summary>
          * The end of the current reporting interval in seconds.
          * </summary>
        **/
        public string RepIntvEnd {
            // Stored as text. RepIntvEndMeta gives it the same date-time pattern as modTs, not a
            // plain number of seconds.
            get {
                return repIntvEnd; 
            }
        }

        /**
          * <summary>
          * The start of the current reporting interval in seconds.
          * </summary>
        **/
        public string RepIntvStart {
            // Same storage and pattern as RepIntvEnd; the pair brackets the reporting interval
            // that the counters cover.
            get {
                return repIntvStart; 
            }
        }

        /**
          * <summary>
          * The average total bytes per second received (packets * mtu) in the last 15 minutes.
          * </summary>
        **/
        public ulong TotalAvg {
            get {
                return totalAvg; 
            }
        }

        /**
          * <summary>
          * The running sum of packets per period between cumulative resets. Specifically, this is the accumulated value of the periodic statistics.
          * </summary>
        **/
        public ulong TotalCum {
            get {
                return totalCum; 
            }
        }

        /**
          * <summary>
          * The maximum value of the sampled statistic.
          * </summary>
        **/
        public ulong TotalMax {
            get {
                return totalMax; 
            }
        }

        /**
          * <summary>
          * The minimum value of the sampled statistic.
          * </summary>
        **/
        public ulong TotalMin {
            get {
                return totalMin; 
            }
        }

        /**
          * <summary>
          * The total bytes per second received (packets * mtu) during the sampling interval.
          * </summary>
        **/
        public ulong TotalPer {
            get {
                return totalPer; 
            }
        }

        /**
          * <summary>
          * A rate of change in a sampled statistic during the last sampling interval. This property is updated every time a subsequent statistic is sampled.
          * 
            The units for the rate is based on the type of measurement being monitored. For example, if the measurement is the number of dropped packets, the rate would be dropped packets per second (dropped packets/sec). If the measurement is the number of attempts, the rate would be attempts/second.
            * </summary>
        **/
        public double TotalRate {
            get {
                return totalRate; 
            }
        }

        /**
          * <summary>
          * The number of suspect samples during the reporting interval. Samples are suspect when the device detects a gap in the sampling data. For example, a system restart could cause gaps in the data.
          * </summary>
        **/
        public ushort TotalSpct {
            get {
                return totalSpct; 
            }
        }

        /**
          * <summary>
          * The total number of thresholds crossed (by a total mcast bytes per second).
          * </summary>
        **/
        public string TotalThr {
            get {
                return totalThr; 
            }
        }

        /**
          * <summary>
          * A count of the number of times that a statistic crossed a threshold.
          * </summary>
        **/
        public long TotalTr {
            get {
                return totalTr; 
            }
        }
        /// <summary>
        /// Appends to the inherited child list. The cast throws InvalidCastException when mo is not
        /// an AciBase, so the type is checked here, not when the children are written.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's own XML element name, which matches the second argument of Meta, so the
        /// output can be loaded back by LoadFromXml.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compRcvdPktsHist1qtr", option);
        }
        /// <summary>
        /// Writes one element named localName. Each attribute is emitted only for
        /// WriteXmlOption.All, so with Dirty on a dirty object the element comes out with no
        /// attributes, just its children. The attribute order is alphabetical and puts dn before
        /// rn, which LoadFromXml relies on to derive rn from dn.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option produces no output at all. Its children are
            // skipped too, because childWriteXml is never reached.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            // The start tag opens before any attribute is written, as XmlWriter requires. The
            // WriteEndElement at the end closes it after the children.
            w.WriteStartElement(localName);
            {
                // Every block below repeats this same guard. Numbers go through
                // XmlConvert.ToString so the text is culture-invariant and matches the
                // XmlConvert.To* parsers in LoadFromXml.
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    // Threshold lists are plain strings and go out exactly as stored, with no
                    // conversion.
                    w.WriteAttributeString("bcastThr", bcastThr);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    // Written like the public fields even though its getter is protected internal.
                    w.WriteAttributeString("childAction", childAction);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    // dn is written before rn so that, on reload, the dn value is already set when
                    // the rn attribute is handled.
                    w.WriteAttributeString("dn", dn);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    // The naming index is written as an unsigned decimal; MakeRn builds the same
                    // text from it.
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastThr", mcastThr);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("modTs", modTs);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    // When rn is empty but dn is set, rn is derived by stripping everything up to
                    // and including the last '/' that sits outside square brackets. The balancing
                    // groups push on '[' and pop on ']', and the conditional only lets a '/' match
                    // at depth zero. Example: dn "a/b-[x/y]/HDcompRcvdPkts1qtr-3" gives
                    // "HDcompRcvdPkts1qtr-3", and dn "a/b-[x/y]" gives "b-[x/y]" because the inner
                    // '/' is skipped. A dn with no such '/' does not match and is written
                    // unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    // status is the only property that StatusMeta marks ReadWrite; it is written
                    // like the others.
                    w.WriteAttributeString("status", status);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalThr", totalThr);
                }
            }
            {
                if(WriteXmlOption.All == option) {
                    w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
                }
            }
            // Children are written inside this element after all attributes. childWriteXml
            // receives the same option, so a Dirty pass goes down the tree.
            childWriteXml(w, option);
            // Closes the element opened above, so each call writes exactly one balanced element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of this object's element. It reads the attributes
        /// first, then the nested elements, and returns once it consumes this element's end tag or,
        /// for a self-closing element, right after the attributes. Acihandle is stored and passed
        /// to every child's load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to any attribute. On an attribute node XmlReader reports
            // IsEmptyElement as false, so checking later would miss a self-closing element.
            bool isEmpty = r.IsEmptyElement;
            {
                // The handle is set before any parsing, so it is in place even when the element
                // has no attributes or children.
                SetHandle(Acihandle);
            }
            // Visits attributes by position. r.Name is the qualified name, so a prefixed attribute
            // matches no case below and falls to the default branch.
            for(int i = 0; i < r.AttributeCount; i++){
                r.MoveToAttribute(i);
                // Any exception inside the switch, whether from a XmlConvert parse or from the Add
                // in the default branch, is caught per attribute. One bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "bcastAvg":
                            // XmlConvert.ToUInt64 rejects text such as "-1" or "abc". The field
                            // then keeps its previous value, and the catch records the raw text.
                            bcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            bcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            bcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            bcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            bcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            // Rates accept XmlConvert's double syntax, including "INF", "-INF" and
                            // "NaN".
                            bcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            bcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            // Threshold strings are taken as-is; nothing here checks them against
                            // BcastThrMeta's pattern.
                            bcastThr = r.Value;
                            break;
                        case "bcastTr":
                            bcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored before a later rn attribute is handled. The rn case can
                            // only derive its value from dn when dn appears earlier in the
                            // attribute order.
                            dn = r.Value;
                            break;
                        case "index":
                            // An index above 65535 or below zero overflows ushort and sends the
                            // raw text to xtraProperty, leaving index, and so MakeRn, unchanged.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            mcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Mirrors the rule in WriteXml: an empty rn with a known dn becomes
                            // the part of dn after its last '/' outside brackets. For example, dn
                            // "a/b/HDcompRcvdPkts1qtr-7" with rn="" gives "HDcompRcvdPkts1qtr-7".
                            // If dn has not been read yet, the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "totalAvg":
                            totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            totalCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            totalPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            totalRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            totalThr = r.Value;
                            break;
                        case "totalTr":
                            totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // character capitalised by Utils.FirstCharUpper, so "fooBar" is stored
                            // as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Uses the indexer, not Add, so the raw value is stored even where the Add
                    // above was the call that failed. A failed numeric parse lands here under the
                    // capitalised name, for example "BcastAvg".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so returning here
            // leaves the reader for the caller.
            if(isEmpty) {
                return;
            }
            // Read moves past the attributes into the element's content. The first EndElement seen
            // belongs to this element only if each child's LoadFromXml consumes through its own
            // end tag.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child's type is chosen by its element name through ClassFactory, so any
                // registered class can appear nested here, not just this one.
                AciBase nlObj = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it is filled, so a child whose load throws is
                // already in the list.
                child.Add(nlObj);
                nlObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds this object's relative name from the naming property, following Meta's
        /// "HDcompRcvdPkts1qtr-{index}" pattern. For example, index 12 gives
        /// "HDcompRcvdPkts1qtr-12".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompRcvdPkts1qtr-{0}",
                                 index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state; no dn is computed here.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Lists the single privilege "admin", the same list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin"
        };

        /// <summary>
        /// Backing fields set only by LoadFromXml. Their C# types fix which XmlConvert parser
        /// applies and so which attribute texts are accepted.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastCum;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        private ushort bcastSpct;
        private string bcastThr;
        private long bcastTr;
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalCum;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        /// <summary>
        /// Four low bits set. MarkDirty copies this whole value into dirtyMask0, so FLD_MASK0 is
        /// the complete dirty state this class assigns.
        /// </summary>
        private const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3); //  15
        /// <summary>
        /// Every property meta here carries the same single range string "0-4294967295" and the
        /// same version tag. All except Index, Status, Dn and Rn are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 threshold names from the fixed
        /// set, or an empty string, since both parts allow zero occurrences.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 in the two slots that the others leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// The only Naming property, which ties index to the placeholder in Meta's naming pattern
        /// and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// Describes a date-time as four-digit year, month 01-12, day 00-31, 24-hour time, optional
        /// three-digit fraction and optional '+hh:mm' offset. It also lists "defaultValue" and
        /// "never" as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue",
            "never"
        }, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// Same date-time pattern as ModTsMeta but with no named values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, comma-separated, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
            "0-4294967295"
        });
        /// <summary>
        /// Class-level description: C# class name, XML element name, the naming pattern MakeRn
        /// follows, OutputOnly access, the "admin" privilege, and the 36 property metas in the same
        /// alphabetical order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist1qtr", "compRcvdPktsHist1qtr", "HDcompRcvdPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
            "admin"
        }, new AciPropertyMeta[]{
            BcastAvgMeta,
            BcastCumMeta,
            BcastMaxMeta,
            BcastMinMeta,
            BcastPerMeta,
            BcastRateMeta,
            BcastSpctMeta,
            BcastThrMeta,
            BcastTrMeta,
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            McastAvgMeta,
            McastCumMeta,
            McastMaxMeta,
            McastMinMeta,
            McastPerMeta,
            McastRateMeta,
            McastSpctMeta,
            McastThrMeta,
            McastTrMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            TotalAvgMeta,
            TotalCumMeta,
            TotalMaxMeta,
            TotalMinMeta,
            TotalPerMeta,
            TotalRateMeta,
            TotalSpctMeta,
            TotalThrMeta,
            TotalTrMeta
        }
        );
    }
}
