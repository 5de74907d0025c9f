/*
 * Holds one read-only record of counters for four groups named buffer, error, forwarding and lb,
 * plus count, index, offset, interval and timestamp fields, and moves that record to and from XML.
 * Each group has the same nine fields. LoadFromXml fills the private fields from one element's
 * attributes, puts unknown or unparsable attributes in xtraProperty, and then builds children from
 * nested elements through ClassFactory. WriteXml writes the same fields back as attributes,
 * followed by the children. The getters only read the fields, and MakeRn and the static meta
 * objects describe naming and the rules for each property.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
    /// members without declaring them, so those values live in the base class and are shared with
    /// it.
    /// </summary>
    public class EqptIngrDropPktsHist1d : ManagedObject
    {
        /// <summary>
        /// Each group (buffer here, then error, forwarding and lb) has five ulong counters, a
        /// double rate, a ushort, a string and a signed long. Each field is filled only from the
        /// attribute with the same camelCase name.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferCum;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private ushort bufferSpct;
        /// <summary>
        /// Holds the raw attribute text. It is not checked against the pattern in BufferThrMeta
        /// when it is loaded or written, so any string read is kept as is.
        /// </summary>
        private string bufferThr;
        private long bufferTr;
        /// <summary>
        /// Read and written like the other fields, but it has no entry in Meta's property list and
        /// its getter is not public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so a cnt attribute above 65535 fails ToUInt16 during loading and goes to
        /// xtraProperty instead of this field.
        /// </summary>
        private ushort cnt;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong forwardingAvg;
        private ulong forwardingCum;
        private ulong forwardingMax;
        private ulong forwardingMin;
        private ulong forwardingPer;
        private double forwardingRate;
        private ushort forwardingSpct;
        private string forwardingThr;
        private long forwardingTr;
        /// <summary>
        /// The only naming value. It is zero on a fresh object until an index attribute is loaded,
        /// and MakeRn builds the relative name from it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private ulong lbAvg;
        private ulong lbCum;
        private ulong lbMax;
        private ulong lbMin;
        private ulong lbPer;
        private double lbRate;
        private ushort lbSpct;
        private string lbThr;
        private long lbTr;
        /// <summary>
        /// The timestamps are kept as text and never parsed into dates here. Their expected format
        /// is given only by the patterns on ModTsMeta, RepIntvEndMeta and RepIntvStartMeta.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Declared with new, so it hides a member of the same name in the base class. MarkDirty
        /// assigns it to dirtyMask0 as a whole.
        /// </summary>
        private new const uint FLD_MASK0 = 0xfu;

        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, until
        /// LoadFromXml runs. MakeRn on such an object yields HDeqptIngrDropPkts1d-0.
        /// </summary>
        public EqptIngrDropPktsHist1d()
        {
        }

        /// <summary>
        /// Links the record to pMo in both directions. It first records pMo as the parent, then
        /// asks pMo to add this object to its own children. A null pMo throws an exception, at the
        /// latest at the AddManagedObject call.
        /// </summary>
        public EqptIngrDropPktsHist1d(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so any earlier bit
        /// pattern is overwritten. WriteXml checks IsDirty when called with WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// None of the getters has a setter, so outside code sees the values only as LoadFromXml
        /// left them. On a new object the ulong counters read 0.
        /// </summary>
        public ulong BufferAvg
        {
            get
            {
                return bufferAvg;
            }
        }

        public ulong BufferCum
        {
            get
            {
                return bufferCum;
            }
        }

        public ulong BufferMax
        {
            get
            {
                return bufferMax;
            }
        }

        public ulong BufferMin
        {
            get
            {
                return bufferMin;
            }
        }

        public ulong BufferPer
        {
            get
            {
                return bufferPer;
            }
        }

        /// <summary>
        /// A double, so it can hold NaN or infinity, since LoadFromXml accepts those forms for the
        /// bufferRate attribute.
        /// </summary>
        public double BufferRate
        {
            get
            {
                return bufferRate;
            }
        }

        /// <summary>
        /// A ushort holding 0 to 65535, as parsed by ToUInt16 in LoadFromXml.
        /// </summary>
        public ushort BufferSpct
        {
            get
            {
                return bufferSpct;
            }
        }

        /// <summary>
        /// Null until a bufferThr attribute has been read, whereas the numeric getters default to
        /// zero. Callers comparing it must allow for null.
        /// </summary>
        public string BufferThr
        {
            get
            {
                return bufferThr;
            }
        }

        /// <summary>
        /// Signed, unlike the ulong counters of the same group, so a loaded value can be negative.
        /// </summary>
        public long BufferTr
        {
            get
            {
                return bufferTr;
            }
        }

        /// <summary>
        /// Marked protected internal, so only this assembly and derived classes can see it; every
        /// other getter here is public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public ulong ErrorAvg
        {
            get
            {
                return errorAvg;
            }
        }

        public ulong ErrorCum
        {
            get
            {
                return errorCum;
            }
        }

        public ulong ErrorMax
        {
            get
            {
                return errorMax;
            }
        }

        public ulong ErrorMin
        {
            get
            {
                return errorMin;
            }
        }

        public ulong ErrorPer
        {
            get
            {
                return errorPer;
            }
        }

        public double ErrorRate
        {
            get
            {
                return errorRate;
            }
        }

        public ushort ErrorSpct
        {
            get
            {
                return errorSpct;
            }
        }

        public string ErrorThr
        {
            get
            {
                return errorThr;
            }
        }

        public long ErrorTr
        {
            get
            {
                return errorTr;
            }
        }

        /// <summary>
        /// The forwarding values are stored exactly as loaded. Nothing here checks that Min is at
        /// most Max or that Avg lies between them, and the same holds for the other groups.
        /// </summary>
        public ulong ForwardingAvg
        {
            get
            {
                return forwardingAvg;
            }
        }

        public ulong ForwardingCum
        {
            get
            {
                return forwardingCum;
            }
        }

        public ulong ForwardingMax
        {
            get
            {
                return forwardingMax;
            }
        }

        public ulong ForwardingMin
        {
            get
            {
                return forwardingMin;
            }
        }

        public ulong ForwardingPer
        {
            get
            {
                return forwardingPer;
            }
        }

        public double ForwardingRate
        {
            get
            {
                return forwardingRate;
            }
        }

        public ushort ForwardingSpct
        {
            get
            {
                return forwardingSpct;
            }
        }

        public string ForwardingThr
        {
            get
            {
                return forwardingThr;
            }
        }

        public long ForwardingTr
        {
            get
            {
                return forwardingTr;
            }
        }

        /// <summary>
        /// This is the value MakeRn puts into the relative name, so two records loaded with the
        /// same index produce the same rn.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// The only uint property, parsed with ToUInt32 and so limited to uint.MaxValue.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// The lb group is the fourth group with the same nine getters. Its values are loaded only
        /// from attributes whose names begin with lb and are independent of the other groups.
        /// </summary>
        public ulong LbAvg
        {
            get
            {
                return lbAvg;
            }
        }

        public ulong LbCum
        {
            get
            {
                return lbCum;
            }
        }

        public ulong LbMax
        {
            get
            {
                return lbMax;
            }
        }

        public ulong LbMin
        {
            get
            {
                return lbMin;
            }
        }

        public ulong LbPer
        {
            get
            {
                return lbPer;
            }
        }

        public double LbRate
        {
            get
            {
                return lbRate;
            }
        }

        public ushort LbSpct
        {
            get
            {
                return lbSpct;
            }
        }

        public string LbThr
        {
            get
            {
                return lbThr;
            }
        }

        public long LbTr
        {
            get
            {
                return lbTr;
            }
        }

        /// <summary>
        /// Returns the timestamp text exactly as loaded, or null if no modTs attribute was read.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Raw text like ModTs. A caller that wants to compare interval bounds as times must parse
        /// them itself, because they are not converted here.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends mo to the child collection that childWriteXml emits. Unlike the ManagedObject
        /// constructor, it does not set mo's parent, and it adds mo as given with no check here for
        /// null or for repeats.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses eqptIngrDropPktsHist1d, the same XML name that Meta lists, as the element name and
        /// passes the option through to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrDropPktsHist1d", option);
        }

        /// <summary>
        /// Writes one element named localName, with its attributes in alphabetical order, then its
        /// children, then the end tag. With WriteXmlOption.Dirty and a dirty object, the element
        /// gets no attributes at all, because every attribute line requires WriteXmlOption.All. The
        /// children still receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, a clean object writes nothing, not even an empty element,
            // and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert, which formats independently of the current culture. A
            // value such as 1234567 is never written with group separators, so LoadFromXml's
            // XmlConvert parsers read it back unchanged.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferThr", bufferThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn comes from the base class and is written as held, whereas the rn value below may
            // be derived from it.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorThr", errorThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(forwardingAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingCum", XmlConvert.ToString(forwardingCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingMax", XmlConvert.ToString(forwardingMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingMin", XmlConvert.ToString(forwardingMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingPer", XmlConvert.ToString(forwardingPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingRate", XmlConvert.ToString(forwardingRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(forwardingSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingThr", forwardingThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forwardingTr", XmlConvert.ToString(forwardingTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbAvg", XmlConvert.ToString(lbAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbCum", XmlConvert.ToString(lbCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbMax", XmlConvert.ToString(lbMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbMin", XmlConvert.ToString(lbMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbPer", XmlConvert.ToString(lbPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbRate", XmlConvert.ToString(lbRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbSpct", XmlConvert.ToString(lbSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbThr", lbThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lbTr", XmlConvert.ToString(lbTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, this writes the part of dn after the last slash that
            // lies outside square brackets. The balancing groups make the match fail at any slash
            // inside brackets. Examples: a/b/HDeqptIngrDropPkts1d-3 gives HDeqptIngrDropPkts1d-3,
            // and a/x-[p/q] gives x-[p/q]. A dn with no slash outside brackets is written whole.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
            // Children must come after all the attributes, because XmlWriter throws
            // InvalidOperationException if an attribute is written once child content has started.
            // So childWriteXml runs after the last WriteAttributeString and before
            // WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this record's own element. It reads every attribute first
        /// and then, unless the element is empty, reads nested elements as children up to the
        /// matching end tag. Loading into an already loaded object keeps fields whose attributes
        /// are absent and appends the new children after the existing ones.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports only on an
            // element node and returns false once the reader sits on an attribute.
            bool emptyElement = r.IsEmptyElement;
            // Stores the handle before any child is created. The same Acihandle, including the
            // null default, is passed on to each child's LoadFromXml below.
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false when no attributes remain, or straight away for an
            // element with none.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so one value that fails to parse does not
                // stop the remaining attributes from loading.
                try
                {
                // Matching is exact and case-sensitive. An attribute spelled BufferAvg instead of
                // bufferAvg falls to the default branch and is kept in xtraProperty, not in the
                // field.
                switch (r.Name)
                {
                    // BufferAvg
                    case "bufferAvg":
                        // XmlConvert.ToUInt64 throws on a leading minus sign or on a value above
                        // ulong.MaxValue, which sends the raw text to xtraProperty through the
                        // catch.
                        bufferAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    // BufferCum
                    case "bufferCum":
                        bufferCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    // BufferMax
                    case "bufferMax":
                        bufferMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    // BufferMin
                    case "bufferMin":
                        bufferMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    // BufferPer
                    case "bufferPer":
                        bufferPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    // BufferRate
                    case "bufferRate":
                        bufferRate = XmlConvert.ToDouble(r.Value);
                        break;

                    // BufferSpct
                    case "bufferSpct":
                        bufferSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    // BufferThr
                    case "bufferThr":
                        bufferThr = r.Value;
                        break;

                    // BufferTr
                    case "bufferTr":
                        // The Tr fields are signed, so a text such as -5 loads here instead of
                        // failing as it would for the ulong counters.
                        bufferTr = XmlConvert.ToInt64(r.Value);
                        break;

                    // ChildAction
                    case "childAction":
                        childAction = r.Value;
                        break;

                    // Cnt
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;

                    // Dn
                    case "dn":
                        // Sets the base-class dn. The rn case further down can derive rn from it
                        // only if this attribute came earlier in the element.
                        dn = r.Value;
                        break;

                    // ErrorAvg
                    case "errorAvg":
                        errorAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ErrorCum
                    case "errorCum":
                        errorCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ErrorMax
                    case "errorMax":
                        errorMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ErrorMin
                    case "errorMin":
                        errorMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ErrorPer
                    case "errorPer":
                        errorPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ErrorRate
                    case "errorRate":
                        errorRate = XmlConvert.ToDouble(r.Value);
                        break;

                    // ErrorSpct
                    case "errorSpct":
                        errorSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    // ErrorThr
                    case "errorThr":
                        errorThr = r.Value;
                        break;

                    // ErrorTr
                    case "errorTr":
                        errorTr = XmlConvert.ToInt64(r.Value);
                        break;

                    // ForwardingAvg
                    case "forwardingAvg":
                        forwardingAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ForwardingCum
                    case "forwardingCum":
                        forwardingCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ForwardingMax
                    case "forwardingMax":
                        forwardingMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ForwardingMin
                    case "forwardingMin":
                        forwardingMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ForwardingPer
                    case "forwardingPer":
                        forwardingPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    // ForwardingRate
                    case "forwardingRate":
                        forwardingRate = XmlConvert.ToDouble(r.Value);
                        break;

                    // ForwardingSpct
                    case "forwardingSpct":
                        forwardingSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    // ForwardingThr
                    case "forwardingThr":
                        forwardingThr = r.Value;
                        break;

                    // ForwardingTr
                    case "forwardingTr":
                        forwardingTr = XmlConvert.ToInt64(r.Value);
                        break;

                    // Index
                    case "index":
                        // If index fails ToUInt16, for example at 70000, the field keeps its
                        // earlier value and MakeRn then builds the name from that value.
                        index = XmlConvert.ToUInt16(r.Value);
                        break;

                    // LastCollOffset
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;

                    // LbAvg
                    case "lbAvg":
                        lbAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    // LbCum
                    case "lbCum":
                        lbCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    // LbMax
                    case "lbMax":
                        lbMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    // LbMin
                    case "lbMin":
                        lbMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    // LbPer
                    case "lbPer":
                        lbPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    // LbRate
                    case "lbRate":
                        lbRate = XmlConvert.ToDouble(r.Value);
                        break;

                    // LbSpct
                    case "lbSpct":
                        lbSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    // LbThr
                    case "lbThr":
                        lbThr = r.Value;
                        break;

                    // LbTr
                    case "lbTr":
                        lbTr = XmlConvert.ToInt64(r.Value);
                        break;

                    // ModTs
                    case "modTs":
                        // Stored as raw text with no parsing. An empty or malformed timestamp is
                        // accepted here unchanged.
                        modTs = r.Value;
                        break;

                    // RepIntvEnd
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;

                    // RepIntvStart
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;

                    // Rn
                    case "rn":
                        // When the rn attribute is empty, rn is rebuilt from dn by cutting
                        // everything up to the last slash outside square brackets, as in WriteXml.
                        // For example, dn a/b/HDeqptIngrDropPkts1d-3 gives HDeqptIngrDropPkts1d-3.
                        // This uses dn as it stands when rn is reached, so if dn is empty at that
                        // point, the empty text is kept.
                        rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    // Status
                    case "status":
                        // status is stored in the base class as given. Its allowed values are
                        // described only by the pattern on StatusMeta.
                        status = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept with their first letter raised by
                        // Utils.FirstCharUpper, so an attribute foo is stored under Foo. If Add
                        // throws, the catch below stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Any value that fails to parse, such as a negative number for an unsigned
                    // field or text too large for its type, lands in xtraProperty under the
                    // capitalised name and the field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from reading past this element into the parent's nodes.
            if (emptyElement) return;
            // The first Read moves off the last attribute to the first node inside the element.
            while (r.Read())
            {
                // Stops at the first end tag met at this level. This relies on each child's
                // LoadFromXml consuming its own subtree, so that the end tag seen here belongs to
                // this element.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                   break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The nested element's name chooses which class ClassFactory.CreateObject builds
                // for the child.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child joins the collection before it loads, so it stays there even if its
                // load throws partway. An exception from a child is not caught here and ends this
                // load as well.
                child.Add(childMo);
                // Passes the reader, still on the child's start element, and the same handle, so
                // the child reads its own attributes and nested elements in the same way.
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name by filling index into the template HDeqptIngrDropPkts1d-{index}
        /// that Meta also carries.
        /// </summary>
        public override string MakeRn()
        {
            // ushort.ToString gives plain digits, so index 3 yields HDeqptIngrDropPkts1d-3 and the
            // default 0 yields HDeqptIngrDropPkts1d-0.
            return string.Format("HDeqptIngrDropPkts1d-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text None whatever the parent or index. string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        // Access privilege
        new public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta pairs the C# property name with the camelCase XML name, then gives
        /// the CLR type, the _VersionMeta value, the access kind and, where present, a pattern
        /// string. The XML names in WriteXml and LoadFromXml are separate literals, so they must be
        /// kept equal to the names here by hand.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list of the 58 names in the alternation: up to 57
        /// names each followed by a comma, then at most one final name. For example,
        /// maxCrit,avgWarn fits as one repeated item plus the last name, and both parts may occur
        /// zero times.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// dn has no field in this class. DnMeta describes the base-class value that is written and
        /// read under the name dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Carries its own copy of the same pattern text as BufferThrMeta. The four Thr metas each
        /// hold a separate copy, so a change to the allowed names has to be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property meta with AccessType.Naming, matching index's role as the sole value
        /// in MakeRn and in Meta's name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Expects a four-digit year and a month from 01 to 12, a day from 00 to 31, a T, then an
        /// hour from 00 to 23 and minutes and seconds from 00 to 59. An optional three-digit
        /// fraction and an optional offset may follow, and the offset can only begin with a plus
        /// sign. ModTsMeta is also the only meta that lists extra values, defaultValue and never,
        /// in an array that is empty for every other property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" });

        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta but list
        /// no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes rn, the base-class name that both WriteXml and LoadFromXml may derive from dn
        /// when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property meta. Its pattern allows up to three of created, modified
        /// and deleted separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the rn template
        /// used by MakeRn, the OutputOnly access, the admin privilege and the 45 property metas in
        /// alphabetical order. ChildAction has no entry here even though its attribute is read and
        /// written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist1d", "eqptIngrDropPktsHist1d", "HDeqptIngrDropPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ForwardingAvgMeta, ForwardingCumMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, IndexMeta, LastCollOffsetMeta, LbAvgMeta, LbCumMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }

}
