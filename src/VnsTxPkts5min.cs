/*
 * Holds one output-only statistics record for three transmit counters (txdrops, txerrors and
 * txpackets), each with the same twelve suffixed values, plus collection bookkeeping such as cnt,
 * lastCollOffset and the reporting-interval timestamps. Every field is filled only by LoadFromXml,
 * which reads the attributes of the current XML element and then builds each nested element as a
 * child through ClassFactory; the public members are getters with no setters. WriteXml writes the
 * same attribute names back under an element named vnsTxPkts5min, and MarkDirty sets the mask that
 * its Dirty mode checks through the inherited IsDirty. The static AciPropertyMeta entries describe
 * each attribute's name, type, access and pattern, and Meta gathers all of them into one class
 * description.
 */
using System;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    // txPkts
    ///</summary>
    public class VnsTxPkts5min : ManagedObject
    {

        /// <summary>
        /// Mo doc not defined in models.
         /// Please refer the device-specific documentation for details.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Typed as ushort, so LoadFromXml accepts only 0 to 65535 here; a larger or non-numeric
        /// cnt attribute makes XmlConvert.ToUInt16 throw, the raw text goes to xtraProperty
        /// instead, and this field keeps its previous value (0 on a fresh object).
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Mo doc not defined in models.
         /// Please refer the device-specific documentation for details.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// The time when this object was last modified.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Stored exactly as read from the repIntvEnd attribute, with no check against the
        /// timestamp pattern in RepIntvEndMeta; it stays null when the attribute is absent, because
        /// nothing else in this class assigns it.
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// The time when the current reporting interval started. At collection time intervals, the current statistics are copied into the history statistics and the current statistics are reset.   Then, the start time of the current reporting interval and the end time of the current reporting interval are set to the same value, which is this reporting interval start time.
        /// </summary>
        private string repIntvStart;

        /// <summary>
        /// 5 minutes average value
        /// </summary>
        private long txdropsAvg;

        /// <summary>
        /// Baseline value.
        /// </summary>
        private long txdropsBase;

        /// <summary>
        /// Cumulative value for the reporting period.
        /// </summary>
        private long txdropsCum;

        /// <summary>
        /// Most recent value for the reporting period.
        /// </summary>
        private long txdropsLast;

        /// <summary>
        /// 5 minute maximum value
        /// </summary>
        private long txdropsMax;

        /// <summary>
        /// 5 minute minimum value
        /// </summary>
        private long txdropsMin;

        /// <summary>
        /// Periodic value for the reporting period.
        /// </summary>
        private long txdropsPer;

        /// <summary>
        /// Indicates the rate of change in the last sampling period, per second.
        /// </summary>
        private double txdropsRate;

        /// <summary>
        /// Used to determine if the value exceeds the normal or expected bounds.
        /// </summary>
        private ushort txdropsSpct;

        /// <summary>
        /// Shows thresholds for the statistics property in a list, when crossed they raise a fault or helps the system recovery from a
         /// fault.
        /// </summary>
        private string txdropsThr;

        /// <summary>
        /// Threshold statistics value for the reporting period.
        /// </summary>
        private long txdropsTr;

        /// <summary>
        /// The baseline value for the threshold statistics.
        /// </summary>
        private long txdropsTrBase;

        /// <summary>
        /// Part of the stats framework, describes the 5 minutes average sampled value between the previous and the last collection interval.
        /// </summary>
        private long txerrorsAvg;

        /// <summary>
        /// Baseline value.
        /// </summary>
        private long txerrorsBase;

        /// <summary>
        /// Cumulative value for the reporting period.
        /// </summary>
        private long txerrorsCum;

        /// <summary>
        /// Most recent value for the reporting period.
        /// </summary>
        private long txerrorsLast;

        /// <summary>
        /// Part of the stats framework, describes the 5 minutes maximum between the previous and the last collection interval.
        /// </summary>
        private long txerrorsMax;

        /// <summary>
        /// Part of the stats framework, describes the 5 minutes minimum sample between the previous and the last collection interval.
        /// </summary>
        private long txerrorsMin;

        /// <summary>
        /// Periodic value for the reporting period.
        /// </summary>
        private long txerrorsPer;

        /// <summary>
        /// Indicates the rate of change in the last sampling period, per second.
        /// </summary>
        private double txerrorsRate;

        /// <summary>
        /// Used to determine if the value exceeds the normal or expected bounds.
        /// </summary>
        private ushort txerrorsSpct;

        /// <summary>
        /// Shows thresholds for the statistics property in a list, when crossed they raise a fault or helps the system recovery from a
         /// fault.
        /// </summary>
        private string txerrorsThr;

        /// <summary>
        /// Threshold statistics value for the reporting period.
        /// </summary>
        private long txerrorsTr;

        /// <summary>
        /// The baseline value for the threshold statistics.
        /// </summary>
        private long txerrorsTrBase;

        /// <summary>
        /// Part of the stats framework, describes the 5 minutes average sampled value between the previous and the last collection interval.
        /// </summary>
        private long txpacketsAvg;

        /// <summary>
        /// Baseline value.
        /// </summary>
        private long txpacketsBase;

        /// <summary>
        /// Cumulative value for the reporting period.
        /// </summary>
        private long txpacketsCum;

        /// <summary>
        /// Most recent value for the reporting period.
        /// </summary>
        private long txpacketsLast;

        /// <summary>
        /// Maximum value for the reporting period.
        /// </summary>
        private long txpacketsMax;

        /// <summary>
        /// Part of the stats framework, describes the 5 minutes minimum sample between the previous and the last collection interval.
        /// </summary>
        private long txpacketsMin;

        /// <summary>
        /// Periodic value for the reporting period.
        /// </summary>
        private long txpacketsPer;

        /// <summary>
        /// Indicates the rate of change in the last sampling period, per second.
        /// </summary>
        private double txpacketsRate;

        /// <summary>
        /// Used to determine if the value exceeds the normal or expected bounds.
        /// </summary>
        private ushort txpacketsSpct;

        /// <summary>
        /// Shows thresholds for the statistics property in a list, when crossed they raise a fault or helps the system recovery from a
         /// fault.
        /// </summary>
        private string txpacketsThr;

        /// <summary>
        /// Threshold statistics value for the reporting period.
        /// </summary>
        private long txpacketsTr;

        /// <summary>
        /// The baseline value for the threshold statistics.
        /// </summary>
        private long txpacketsTrBase;
        /// <summary>
        /// 0x01 + 0x02 + 0x04 + 0x08 adds up to 15 (0x0F), a mask with the low four bits set; it is
        /// folded into a constant at compile time, so MarkDirty only copies a number.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x01 + 0x02 + 0x04 + 0x08;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and attaches the object
        /// to no parent; the record only gets content once LoadFromXml runs on it.
        /// </summary>
        public VnsTxPkts5min () : base() { }

        /// <summary>
        /// Links the new record into an existing tree in both directions: the parent reference is
        /// stored first and then the parent is asked to add this object. A null pMo cannot
        /// complete, because pMo.AddManagedObject dereferences it.
        /// </summary>
        public VnsTxPkts5min (
             ManagedObject pMo
        )
        {
              SetParentManagedObject(pMo);
              // The parent receives this object while all statistics are still defaults, so
              // anything reading the parent sees an empty record until LoadFromXml fills it.
              pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs the mask, so any bits set in dirtyMask0 before the call are
        /// replaced by exactly 15. WriteXml in Dirty mode skips the whole element while IsDirty,
        /// which comes from the base class, reports clean.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The only getter that is protected internal rather than public, and childAction is also
        /// the only loaded attribute with no AciPropertyMeta entry in Meta, although WriteXml still
        /// writes it in All mode.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        /// UInt16 and ushort name the same type, so the field is returned without conversion; 0
        /// means either a loaded zero or that no valid cnt attribute has been read.
        /// </summary>
        public UInt16 Cnt {
            get { return cnt; }
        }
        /// <summary>
        /// Reads as 0 until a valid lastCollOffset attribute is loaded; a negative or non-numeric
        /// value fails XmlConvert.ToUInt32 and is kept only as text in xtraProperty.
        /// </summary>
        public UInt32 LastCollOffset {
            get { return lastCollOffset; }
        }
        /// <summary>
        /// The string is returned verbatim, and ModTsMeta lists the special values defaultValue and
        /// never next to its timestamp pattern, so a caller cannot assume the value parses as a
        /// date and time.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
        /// <summary>
        /// Like RepIntvStart below, this is raw attribute text with no parsing or validation on
        /// load.
        /// </summary>
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        /// <summary>
        /// First of the twelve txdrops getters; each Int64 value reads as 0 until loaded, and an
        /// attribute outside the long range or not an integer fails conversion and leaves the old
        /// value in place.
        /// </summary>
        public Int64 TxdropsAvg {
            get { return txdropsAvg; }
        }
        public Int64 TxdropsBase {
            get { return txdropsBase; }
        }
        /// <summary>
        /// Returns the cumulative figure exactly as delivered in the txdropsCum attribute; this
        /// class adds nothing up itself, so it changes only when LoadFromXml runs again.
        /// </summary>
        public Int64 TxdropsCum {
            get { return txdropsCum; }
        }
        public Int64 TxdropsLast {
            get { return txdropsLast; }
        }
        public Int64 TxdropsMax {
            get { return txdropsMax; }
        }
        public Int64 TxdropsMin {
            get { return txdropsMin; }
        }
        public Int64 TxdropsPer {
            get { return txdropsPer; }
        }
        public double TxdropsRate {
            get { return txdropsRate; }
        }
        /// <summary>
        /// Limited to 0 to 65535 by its UInt16 type; a larger txdropsSpct attribute ends up only in
        /// xtraProperty and this getter keeps returning the earlier value.
        /// </summary>
        public UInt16 TxdropsSpct {
            get { return txdropsSpct; }
        }
        /// <summary>
        /// Returns the comma-separated list as text; TxdropsThrMeta holds the allowed tokens, but
        /// LoadFromXml stores whatever string arrives.
        /// </summary>
        public string TxdropsThr {
            get { return txdropsThr; }
        }
        /// <summary>
        /// Tr and TrBase form a second pair next to Last and Base, and both come straight from
        /// their attributes with no relation between them enforced here.
        /// </summary>
        public Int64 TxdropsTr {
            get { return txdropsTr; }
        }
        public Int64 TxdropsTrBase {
            get { return txdropsTrBase; }
        }
        /// <summary>
        /// The txerrors getters repeat the txdrops layout name for name, twelve values with the
        /// same types, so code written for one counter carries over by changing the prefix.
        /// </summary>
        public Int64 TxerrorsAvg {
            get { return txerrorsAvg; }
        }
        public Int64 TxerrorsBase {
            get { return txerrorsBase; }
        }
        public Int64 TxerrorsCum {
            get { return txerrorsCum; }
        }
        public Int64 TxerrorsLast {
            get { return txerrorsLast; }
        }
        public Int64 TxerrorsMax {
            get { return txerrorsMax; }
        }
        public Int64 TxerrorsMin {
            get { return txerrorsMin; }
        }
        public Int64 TxerrorsPer {
            get { return txerrorsPer; }
        }
        /// <summary>
        /// Same caveat as TxdropsRate: a loaded INF or NaN comes back unchanged.
        /// </summary>
        public double TxerrorsRate {
            get { return txerrorsRate; }
        }
        /// <summary>
        /// UInt16 like the other Spct values; out-of-range input is diverted to xtraProperty rather
        /// than truncated.
        /// </summary>
        public UInt16 TxerrorsSpct {
            get { return txerrorsSpct; }
        }
        public string TxerrorsThr {
            get { return txerrorsThr; }
        }
        public Int64 TxerrorsTr {
            get { return txerrorsTr; }
        }
        public Int64 TxerrorsTrBase {
            get { return txerrorsTrBase; }
        }
        /// <summary>
        /// The txpackets getters complete the third identical group of twelve; none of the three
        /// groups is derived from another.
        /// </summary>
        public Int64 TxpacketsAvg {
            get { return txpacketsAvg; }
        }
        public Int64 TxpacketsBase {
            get { return txpacketsBase; }
        }
        public Int64 TxpacketsCum {
            get { return txpacketsCum; }
        }
        public Int64 TxpacketsLast {
            get { return txpacketsLast; }
        }
        public Int64 TxpacketsMax {
            get { return txpacketsMax; }
        }
        public Int64 TxpacketsMin {
            get { return txpacketsMin; }
        }
        public Int64 TxpacketsPer {
            get { return txpacketsPer; }
        }
        public double TxpacketsRate {
            get { return txpacketsRate; }
        }
        public UInt16 TxpacketsSpct {
            get { return txpacketsSpct; }
        }
        /// <summary>
        /// Raw comma-separated text, checked by nothing in this class against TxpacketsThrMeta.
        /// </summary>
        public string TxpacketsThr {
            get { return txpacketsThr; }
        }
        public Int64 TxpacketsTr {
            get { return txpacketsTr; }
        }
        public Int64 TxpacketsTrBase {
            get { return txpacketsTrBase; }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent-taking
        /// constructor, this only appends to the child collection and never sets mo's parent
        /// reference, so the link exists in one direction only.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses vnsTxPkts5min as the element name, the same string Meta carries as its XML name;
        /// the overload below lets a caller choose another local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxPkts5min", option);
        }

        /// <summary>
        /// Writes one element: all attributes when option is All, then the children, then the
        /// closing tag. Any option other than All writes no attributes at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its start tag, so none of its
            // children are visited either, because childWriteXml is never reached.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Every attribute must be written before childWriteXml, since XmlWriter rejects
            // attributes once element content has begun; moving the child call higher would make
            // the later WriteAttributeString calls throw.
            w.WriteStartElement(localName);

            // Each attribute has its own All check, so a Dirty call on a dirty object emits a bare
            // element that holds only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            // The cast is a no-op, because cnt is already a UInt16; XmlConvert.ToString writes it
            // in invariant culture, which XmlConvert.ToUInt16 in LoadFromXml reads back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16) cnt));

            // dn and rn are inherited fields and are written in the same alphabetical place as the
            // class's own attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32) lastCollOffset));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);

            // An explicit rn is written as is; if empty, rn is derived from dn by removing
            // everything up to the last slash that lies outside square brackets. The balancing
            // group d counts open brackets and the conditional fails while any remain open.
            // Example: for a/b[c/d]/e the greedy scan backs off to the slash before e, at bracket
            // depth zero, and gives e; for a/b[c/d] the last slash is inside brackets, so the
            // match falls back to the first slash and gives b[c/d]. With no qualifying slash, dn
            // is returned unchanged.
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) ? (string.IsNullOrEmpty(dn) ? "" :
                    System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);

            // status is written without checking it against the pattern in StatusMeta.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // The txdrops block writes the twelve values in the same order as the fields; every
            // Int64 goes through XmlConvert for culture-independent digits.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsAvg", XmlConvert.ToString((Int64) txdropsAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsBase", XmlConvert.ToString((Int64) txdropsBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsCum", XmlConvert.ToString((Int64) txdropsCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsLast", XmlConvert.ToString((Int64) txdropsLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsMax", XmlConvert.ToString((Int64) txdropsMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsMin", XmlConvert.ToString((Int64) txdropsMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsPer", XmlConvert.ToString((Int64) txdropsPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsRate", XmlConvert.ToString((double) txdropsRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsSpct", XmlConvert.ToString((UInt16) txdropsSpct));

            // Thr strings are written raw; a null value is passed directly to
            // WriteAttributeString.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsThr", txdropsThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsTr", XmlConvert.ToString((Int64) txdropsTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsTrBase", XmlConvert.ToString((Int64) txdropsTrBase));

            // The txerrors block mirrors the txdrops block attribute for attribute.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString((Int64) txerrorsAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsBase", XmlConvert.ToString((Int64) txerrorsBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsCum", XmlConvert.ToString((Int64) txerrorsCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsLast", XmlConvert.ToString((Int64) txerrorsLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsMax", XmlConvert.ToString((Int64) txerrorsMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsMin", XmlConvert.ToString((Int64) txerrorsMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsPer", XmlConvert.ToString((Int64) txerrorsPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsRate", XmlConvert.ToString((double) txerrorsRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString((UInt16) txerrorsSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsThr", txerrorsThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsTr", XmlConvert.ToString((Int64) txerrorsTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsTrBase", XmlConvert.ToString((Int64) txerrorsTrBase));

            // The txpackets block is the last of the three identical groups; after it, no further
            // attributes are written.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString((Int64) txpacketsAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsBase", XmlConvert.ToString((Int64) txpacketsBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsCum", XmlConvert.ToString((Int64) txpacketsCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsLast", XmlConvert.ToString((Int64) txpacketsLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsMax", XmlConvert.ToString((Int64) txpacketsMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsMin", XmlConvert.ToString((Int64) txpacketsMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsPer", XmlConvert.ToString((Int64) txpacketsPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsRate", XmlConvert.ToString((double) txpacketsRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString((UInt16) txpacketsSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsThr", txpacketsThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsTr", XmlConvert.ToString((Int64) txpacketsTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsTrBase", XmlConvert.ToString((Int64) txpacketsTrBase));

            // Receives the same option, so the children get the same All or Dirty choice that
            // governed this element.
            childWriteXml(w, option);
        
            // Closes the element opened at the start; when nothing was written inside it,
            // XmlWriter emits a self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on the start tag of this record. It consumes that element's
        /// attributes and, unless the element is empty, all of its content up to and including
        /// reaching its end tag. Known attributes go to typed fields, unknown or unconvertible ones
        /// go to xtraProperty, and nested elements become children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        { 
            // Read before touching attributes: once MoveToNextAttribute positions the reader on an
            // attribute node, IsEmptyElement no longer describes the element, so checking later
            // would always see false and the code would try to read children of an empty element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child
            // created below, so the whole loaded subtree shares it.
            SetHandle(Acihandle);
            #region  Process Attributes

            // From the element, the first call moves to its first attribute; when it returns false
            // the reader stays on the last attribute, which is the starting point for the r.Read
            // calls further down.
            while (r.MoveToNextAttribute()) {
              // The try wraps one attribute at a time, so a bad value costs only that attribute
              // and parsing continues with the next one.
              try{
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // Example: cnt="70000" makes XmlConvert.ToUInt16 throw OverflowException,
                        // and cnt="abc" makes it throw FormatException; in both cases the catch
                        // stores the text in xtraProperty and cnt is left unchanged.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn must already hold its value when the rn attribute is handled, because
                        // an empty rn is derived from whatever dn contains at that moment.
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // Same bracket-aware rule as in WriteXml, but it depends on attribute
                        // order: if rn="" comes before dn in the element, dn still has its earlier
                        // value, and a null or empty dn gives an rn of "".
                        this.rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(dn) ? "" :
                            System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "txdropsAvg":
                        this.txdropsAvg = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsBase":
                        this.txdropsBase = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsCum":
                        this.txdropsCum = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsLast":
                        this.txdropsLast = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsMax":
                        this.txdropsMax = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsMin":
                        this.txdropsMin = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsPer":
                        this.txdropsPer = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsRate":
                        // Accepts INF, -INF and NaN in addition to ordinary numbers, so a rate
                        // written by WriteXml survives a round trip, special values included.
                        this.txdropsRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "txdropsSpct":
                        // Any value above 65535 overflows UInt16 and is routed to the catch, not
                        // clamped.
                        this.txdropsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "txdropsThr":
                        // Thr values are stored verbatim, with no split on commas and no pattern
                        // check.
                        this.txdropsThr = r.Value;
                        break;
                    case "txdropsTr":
                        this.txdropsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txdropsTrBase":
                        this.txdropsTrBase = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsAvg":
                        this.txerrorsAvg = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsBase":
                        this.txerrorsBase = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsCum":
                        this.txerrorsCum = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsLast":
                        this.txerrorsLast = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsMax":
                        this.txerrorsMax = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsMin":
                        this.txerrorsMin = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsPer":
                        this.txerrorsPer = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsRate":
                        this.txerrorsRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "txerrorsSpct":
                        // Handled exactly like txdropsSpct; every Spct case uses the UInt16
                        // conversion.
                        this.txerrorsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "txerrorsThr":
                        this.txerrorsThr = r.Value;
                        break;
                    case "txerrorsTr":
                        this.txerrorsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txerrorsTrBase":
                        this.txerrorsTrBase = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsAvg":
                        this.txpacketsAvg = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsBase":
                        this.txpacketsBase = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsCum":
                        this.txpacketsCum = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsLast":
                        this.txpacketsLast = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsMax":
                        this.txpacketsMax = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsMin":
                        this.txpacketsMin = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsPer":
                        this.txpacketsPer = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsRate":
                        this.txpacketsRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "txpacketsSpct":
                        // The third and last Spct conversion, with the same 0 to 65535 limit.
                        this.txpacketsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "txpacketsThr":
                        this.txpacketsThr = r.Value;
                        break;
                    case "txpacketsTr":
                        this.txpacketsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txpacketsTrBase":
                        this.txpacketsTrBase = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unknown attribute names are kept rather than dropped, under the name
                        // passed through Utils.FirstCharUpper; if Add throws, the catch below
                        // writes the same pair through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
              }
              catch (Exception)
              {
                // Keeps the raw text under the same transformed name, overwriting any entry
                // already there; the typed field this attribute was meant for keeps its previous
                // value, so a failed value shows up only in xtraProperty.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                
              }
            }   
            #endregion  //End of Process Attributes

            // An empty element has no content and no end tag, so returning here keeps the child
            // loop from reading into the parent's following nodes; the reader is left on the last
            // attribute, or on the element if it had none.
            if(isEmptyElement)
               return;

            #region  Process Child Objects
             // The first Read from an attribute position moves to the first node after the start
             // tag, so the loop starts inside this element's content.
             while (r.Read()) {

                // The first end tag met at this level is this element's own, because each child's
                // LoadFromXml has already consumed its own content and stopped on its own end tag;
                // the reader is left on that closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                // Text, whitespace, comments and processing instructions between child elements
                // are skipped; only elements become objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name alone selects the class to create; the nested object's
                // attributes and children are read by its own LoadFromXml, not here.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so if its LoadFromXml throws, the partly
                // filled child stays in the collection and the exception passes out of this
                // method, since nothing here catches it.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
            #endregion  //End of Process Child Objects
        }

        /// <summary>
        /// The format string has no placeholders, so string.Format returns it unchanged and every
        /// call gives the literal None, whatever the instance holds.
        /// </summary>
        public string MakePDn()
        {
            string path = string.Format(
                "None"
            );
            
            return path;
        }

        /// <summary>
        /// Lists the single privilege admin, the same value Meta carries in its privilege array.
        /// </summary>
        public static string[] AccessPrivilege  = {
            "admin",
        };

        #region Run Time Validation Rules 

        /// <summary>
        /// The first string is the property name and the second the XML attribute name, matching
        /// the Cnt getter and the cnt attribute. The type matches the field, and every entry in
        /// this file carries the same single range string and the same version value.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Dn and Rn are the only entries that pass (uint) 0 and (uint) 256 in the two uint
        /// arguments; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint) 0,
            (uint) 256,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Built like CntMeta except for its UInt32 type; the three null arguments mean no pattern
        /// is supplied.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(System.UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to
        /// 23, minutes and seconds 00 to 59, an optional dot with three digits, and an optional
        /// plus sign with two two-digit fields separated by a colon. It has no minus-sign offset.
        /// This is the only entry whose first string array is not empty, listing defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never",},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with an empty special-value array, so never is
        /// not listed for the interval end.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Identical to RepIntvEndMeta apart from the names, pattern and empty array included.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Shares the 0 and 256 arguments with DnMeta; the bracket-aware rn derivation in WriteXml
        /// and LoadFromXml is not reflected anywhere in this entry.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint) 0,
            (uint) 256,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// The only ReadWrite entry; all others are ReadOnly. The pattern allows up to two items
        /// followed by a comma and then one optional final item, each being created, modified or
        /// deleted. Example: created,modified matches because the repeated group takes created with
        /// its comma and the final group takes modified; the empty string also matches, since every
        /// part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// The Int64 statistic entries all pass null for the two uint arguments and the pattern
        /// plus an empty special-value array, so they differ only in their names.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta(
            "TxdropsAvg",
            "txdropsAvg",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta(
            "TxdropsBase",
            "txdropsBase",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta(
            "TxdropsCum",
            "txdropsCum",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta(
            "TxdropsLast",
            "txdropsLast",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta(
            "TxdropsMax",
            "txdropsMax",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta(
            "TxdropsMin",
            "txdropsMin",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta(
            "TxdropsPer",
            "txdropsPer",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Declares double to match the field and getter; the XML form of that double is set by
        /// XmlConvert, not by this entry.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta(
            "TxdropsRate",
            "txdropsRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Declares UInt16, consistent with the 0 to 65535 range that XmlConvert.ToUInt16 enforces
        /// during loading.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta(
            "TxdropsSpct",
            "txdropsSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// A comma-separated list of tokens from the alternation: up to 57 tokens each followed by
        /// a comma, then one optional final token without a comma. Example: maxCrit,avgWarn matches
        /// with maxCrit and its comma in the repeated group and avgWarn as the final token; spaces
        /// between items are not part of the pattern, and an empty string matches.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta(
            "TxdropsThr",
            "txdropsThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Built the same way as the other Int64 entries in this group, ReadOnly with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta(
            "TxdropsTr",
            "txdropsTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta(
            "TxdropsTrBase",
            "txdropsTrBase",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// The txerrors entries repeat the twelve txdrops entries with only the names changed, so
        /// the three groups stay aligned with the three identical blocks in WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta(
            "TxerrorsAvg",
            "txerrorsAvg",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta(
            "TxerrorsBase",
            "txerrorsBase",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta(
            "TxerrorsCum",
            "txerrorsCum",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta(
            "TxerrorsLast",
            "txerrorsLast",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Same shape as TxdropsMaxMeta; no bound linking Max to Min is expressed in either entry.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta(
            "TxerrorsMax",
            "txerrorsMax",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta(
            "TxerrorsMin",
            "txerrorsMin",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta(
            "TxerrorsPer",
            "txerrorsPer",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta(
            "TxerrorsRate",
            "txerrorsRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta(
            "TxerrorsSpct",
            "txerrorsSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Same token pattern as TxdropsThrMeta, character for character, so the limit of 57
        /// comma-terminated tokens plus one final token applies here too.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta(
            "TxerrorsThr",
            "txerrorsThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta(
            "TxerrorsTr",
            "txerrorsTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta(
            "TxerrorsTrBase",
            "txerrorsTrBase",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// First of the txpackets entries, the third identical group of twelve.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta(
            "TxpacketsAvg",
            "txpacketsAvg",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta(
            "TxpacketsBase",
            "txpacketsBase",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta(
            "TxpacketsCum",
            "txpacketsCum",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta(
            "TxpacketsLast",
            "txpacketsLast",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Same arguments as the other Max entries; only the names differ.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta(
            "TxpacketsMax",
            "txpacketsMax",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta(
            "TxpacketsMin",
            "txpacketsMin",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta(
            "TxpacketsPer",
            "txpacketsPer",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta(
            "TxpacketsRate",
            "txpacketsRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta(
            "TxpacketsSpct",
            "txpacketsSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        /// <summary>
        /// Same pattern again as the drops and errors Thr entries, so any change to the allowed
        /// tokens has to be repeated in all three.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta(
            "TxpacketsThr",
            "txpacketsThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta(
            "TxpacketsTr",
            "txpacketsTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );


        public static readonly AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta(
            "TxpacketsTrBase",
            "txpacketsTrBase",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        #endregion // End of Run Time Validation Rules

        /// <summary>
        /// Declared after every property entry on purpose: static fields initialize in textual
        /// order, so placing this above them would capture nulls in the array. The second string
        /// equals the element name WriteXml uses by default, the access type is OutputOnly, and the
        /// list has 44 entries: Cnt, Dn, LastCollOffset, ModTs, RepIntvEnd, RepIntvStart, Rn and
        /// Status, plus twelve for each counter. childAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VnsTxPkts5min",
            "vnsTxPkts5min",
            "CDvnsTxPkts5min",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
            },
            new string[] {
                "admin",
            },
            new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
                TxdropsAvgMeta,
                TxdropsBaseMeta,
                TxdropsCumMeta,
                TxdropsLastMeta,
                TxdropsMaxMeta,
                TxdropsMinMeta,
                TxdropsPerMeta,
                TxdropsRateMeta,
                TxdropsSpctMeta,
                TxdropsThrMeta,
                TxdropsTrMeta,
                TxdropsTrBaseMeta,
                TxerrorsAvgMeta,
                TxerrorsBaseMeta,
                TxerrorsCumMeta,
                TxerrorsLastMeta,
                TxerrorsMaxMeta,
                TxerrorsMinMeta,
                TxerrorsPerMeta,
                TxerrorsRateMeta,
                TxerrorsSpctMeta,
                TxerrorsThrMeta,
                TxerrorsTrMeta,
                TxerrorsTrBaseMeta,
                TxpacketsAvgMeta,
                TxpacketsBaseMeta,
                TxpacketsCumMeta,
                TxpacketsLastMeta,
                TxpacketsMaxMeta,
                TxpacketsMinMeta,
                TxpacketsPerMeta,
                TxpacketsRateMeta,
                TxpacketsSpctMeta,
                TxpacketsThrMeta,
                TxpacketsTrMeta,
                TxpacketsTrBaseMeta,
            }
        );

    }

}
