/*
 * Holds one read-only record of ingress packet statistics, split into an admitted side and a
 * dropped side. Each side has average, cumulative, maximum, minimum, per-period, rate, percentage,
 * threshold and capacity values, plus a count, reporting-interval bounds and a modification stamp.
 * Values enter only through LoadFromXml, which parses the attributes of one XML element and builds
 * child objects through ClassFactory. WriteXml writes them back in the same attribute order and
 * then writes the children. MakeRn builds the relative name from index, and the static metadata
 * describes each property and the class. The inherited dn, rn, status, child list, extra-property
 * store and dirty mask are shared with the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// This is QosmIngrPktsHist1d class.
    /// </summary>
    public class QosmIngrPktsHist1d : ManagedObject {
        /// <summary>
        /// Constructor
        /// </summary>
        public QosmIngrPktsHist1d() {
            // Every statistic field keeps its type default (zero or null) until LoadFromXml
            // assigns it, because no public setter exists.
            this.childAction = null;
            
    
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public QosmIngrPktsHist1d(ManagedObject pMo) {
            // The parent link is set on this object first, and the parent then records this
            // object, so the tie runs both ways. A null pMo fails at the latest on the
            // AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Need this function to allow changing properties.
        /// </summary>
        public override void MarkDirty() {
            // This sets the low four bits of the mask (0x0000000f) at once, replacing any bits
            // already present rather than adding to them.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Average of admitted packets
        /// </summary>
        public ulong AdmitAvg {
            get {
               return this.admitAvg;
            }
        }
        /// <summary>
        /// Cumulative byte count of admitted packets
        /// </summary>
        public ulong AdmitCum {
            get {
               return this.admitCum;
            }
        }
        /// <summary>
        /// Maximum number of admitted packets
        /// </summary>
        public ulong AdmitMax {
            get {
               return this.admitMax;
            }
        }
        /// <summary>
        /// Minimum number of admitted packets
        /// </summary>
        public ulong AdmitMin {
            get {
               return this.admitMin;
            }
        }
        /// <summary>
        /// Number of admitted packets observed during the observation period
        /// </summary>
        public ulong AdmitPer {
            get {
               return this.admitPer;
            }
        }
        /// <summary>
        /// Number of admitted packets received per second
        /// </summary>
        public double AdmitRate {
            get {
               // Unlike the unsigned counters, the rate is a double, so WriteXml can emit
               // non-integer text such as "1.5", or "INF" and "NaN" for special values.
               return this.admitRate;
            }
        }
        /// <summary>
        /// The percentage of admitted packets in comparison to the allowed maximum for the monitored object during the sampling interval
        /// </summary>
        public ushort AdmitSpct {
            get {
               return this.admitSpct;
            }
        }
        /// <summary>
        /// Indicator if the valued monitored by this object is crossing any of the set thresholds within the sampling interval
        /// </summary>
        public string AdmitThr {
            get {
               return this.admitThr;
            }
        }
        /// <summary>
        /// Maximum capacity in the number of admitted packets
        /// </summary>
        public long AdmitTr {
            get {
               // The capacity values are signed longs, while the other counters on both sides are
               // unsigned, so only the capacity values can hold a negative number.
               return this.admitTr;
            }
        }
        /// <summary>
        /// Properties
        /// </summary>
        protected internal string ChildAction {
            get {
               // This is protected internal rather than public, yet WriteXml still emits it as an
               // attribute and LoadFromXml still reads it.
               return this.childAction;
            }
        }
        /// <summary>
        /// For managed objects given multiple times, such as fault logs or event records, the number of consecutive events of this type.
        /// </summary>
        public ushort Cnt {
            get {
               return this.cnt;
            }
        }
        /// <summary>
        /// Average of dropped packets
        /// </summary>
        public ulong DropAvg {
            get {
               return this.dropAvg;
            }
        }
        /// <summary>
        /// Cumulative byte count of dropped packets
        /// </summary>
        public ulong DropCum {
            get {
               return this.dropCum;
            }
        }
        /// <summary>
        /// Maximum number of dropped packets
        /// </summary>
        public ulong DropMax {
            get {
               return this.dropMax;
            }
        }
        /// <summary>
        /// Minimum number of dropped packets
        /// </summary>
        public ulong DropMin {
            get {
               return this.dropMin;
            }
        }
        /// <summary>
        /// Number of dropped packets observed during the monitoring period
        /// </summary>
        public ulong DropPer {
            get {
               return this.dropPer;
            }
        }
        /// <summary>
        /// Number of dropped packets received per second
        /// </summary>
        public double DropRate {
            get {
               return this.dropRate;
            }
        }
        /// <summary>
        /// Percentage of the dropped packets compared to the maximum capacity for the monitored object during the sampling interval
        /// </summary>
        public ushort DropSpct {
            get {
               return this.dropSpct;
            }
        }
        /// <summary>
        /// Indicator if the valued monitored by this object is crossing any of the set thresholds within the sampling interval
        /// </summary>
        public string DropThr {
            get {
               return this.dropThr;
            }
        }
        /// <summary>
        /// Maximum capacity in the number of dropped packets
        /// </summary>
        public long DropTr {
            get {
               return this.dropTr;
            }
        }
        /// <summary>
        /// The value represents admit or drop.
        /// </summary>
        public ushort Index {
            get {
               // Index is the one naming property: MakeRn and the Meta relative-name template both
               // build the name from it.
               return this.index;
            }
        }
        /// <summary>
        /// Value of C0C1 time stamp of QOS ingress from MPLS stats at the end of the reporting interval
        /// </summary>
        public uint LastCollOffset {
            get {
               return this.lastCollOffset;
            }
        }
        /// <summary>
        /// Properties
        /// </summary>
        public string ModTs {
            get {
               return this.modTs;
            }
        }
        /// <summary>
        /// Value of reporting interval at the end of the history period
        /// </summary>
        public string RepIntvEnd {
            get {
               return this.repIntvEnd;
            }
        }
        /// <summary>
        /// Value of reporting interval at the start of the history period
        /// </summary>
        public string RepIntvStart {
            get {
               return this.repIntvStart;
            }
        }
        /// <summary>
        /// Add a child to this node in the object tree
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to the child list. Unlike the constructor that takes a parent, this
            // does not call SetParentManagedObject on mo, so the child gets no link back here.
            this.child.Add(mo);
        }
        /// <summary>
        /// Serialize current node under "qosmIngrPktsHist1d"
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The default element name matches the XML name given in Meta, so output from this
            // overload can be read back under the same name.
            WriteXml(w, "qosmIngrPktsHist1d", option);
        }
        /// <summary>
        /// Serialize current node with "localName"
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option nothing at all is written unless IsDirty reports true. When
            // IsDirty does report true, every attribute below is still guarded by a check for the
            // All option, so the element carries only its tag and whatever childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The start element must come before any WriteAttributeString call, because XmlWriter
            // attaches attributes to the element most recently opened.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without regard to the current culture, so the text
                // parses back with the matching XmlConvert.To… call in LoadFromXml. For example,
                // 1234 is written as "1234" with no group separators.
                w.WriteAttributeString("admitAvg", XmlConvert.ToString(admitAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitCum", XmlConvert.ToString(admitCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMax", XmlConvert.ToString(admitMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMin", XmlConvert.ToString(admitMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitPer", XmlConvert.ToString(admitPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRate", XmlConvert.ToString(admitRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitSpct", XmlConvert.ToString(admitSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // The string fields are passed through as they are, with no check against the
                // threshold pattern in AdmitThrMeta. Any escaping needed is done by the XmlWriter.
                w.WriteAttributeString("admitThr", admitThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTr", XmlConvert.ToString(admitTr));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction is written here even though no ChildAction entry appears in the
                // property list given to Meta.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are inherited fields and are not declared in this class. They
                // are written in alphabetical order alongside the class's own fields.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                // The naming value is written as a plain attribute. For example, index 3 becomes
                // index="3", matching the "-3" suffix that MakeRn would produce.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is set, the written rn is everything after the
                // last slash of dn, so output always carries a relative name if a dn exists.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end element, so they nest
            // inside this element. Attributes cannot be added once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Deserialize current node from an XmlReader.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before the attribute loop, because once the reader moves onto an
            // attribute node, IsEmptyElement no longer describes the element.
            Boolean tr = r.IsEmptyElement;
            // The same handle is passed down to every child's LoadFromXml below, so the whole
            // loaded subtree shares it.
            SetHandle(Acihandle);
    
            // Attributes are visited in document order, and any attribute absent from the element
            // leaves its field at its earlier value.
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try block, so one bad value does not
                // stop the remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "admitAvg":
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned integer
                            // or that exceeds 18446744073709551615. That exception is caught
                            // below, and the field keeps its earlier value.
                            admitAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitCum":
                            admitCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMax":
                            admitMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMin":
                            admitMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitPer":
                            admitPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRate":
                            admitRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "admitSpct":
                            // ushort holds 0 to 65535. For example, "70000" throws an overflow,
                            // leaving admitSpct unchanged and storing "70000" under the
                            // extra-property key instead.
                            admitSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "admitThr":
                            admitThr = (r.Value);
                            break;
                        case "admitTr":
                            // ToInt64 accepts a leading minus sign, so a negative capacity such as
                            // "-1" loads without error, unlike the unsigned fields.
                            admitTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = (r.Value);
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = (r.Value);
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // The dn fallback uses whatever dn holds at this moment. If the
                            // element lists rn before dn, an empty rn is derived from an earlier
                            // dn or is left empty. Slashes inside square brackets are skipped by
                            // the pattern: a dn of "a/rn-[b/c]" gives "rn-[b/c]".
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = (r.Value);
                            break;
    
                        default:
                            // Unknown attributes are kept rather than dropped, under the key
                            // Utils.FirstCharUpper makes from the attribute name. Should Add
                            // throw, for example on a repeated key, the catch below stores the
                            // value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The bare catch takes every exception, whether a parse failure on a known
                    // attribute or a failed Add. The raw text is kept through indexer assignment,
                    // which overwrites any value stored earlier under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's or a sibling's nodes.
            if (tr)
                return;
    
            // This loop returns at the first end element it meets. That end element is this
            // element's own, because each nested element's subtree, including its end tag, is
            // consumed by the recursive call below.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The XML element name picks the class to create. The new object is added to the
                // child list before it loads, so it stays in the list even if its own loading
                // throws.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
    
                // This recursive call must leave the reader on the child's own end element, as
                // this method does, so the next Read in this loop moves on to the following
                // sibling.
                c.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// This function calculates the MO Relative Name (RN) from key properties.
        /// </summary>
        public override string MakeRn() {
            // Uses the same template as Meta, "HDqosmIngrPkts1d-{index}". For example, index 7
            // gives "HDqosmIngrPkts1d-7". Duplicate index values under one parent would therefore
            // produce the same relative name.
            return string.Format("HDqosmIngrPkts1d-{0}", index.ToString());
        }
    
        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state. string.Format with no
            // arguments and no braces returns the text unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// List of privileges that can access this MO.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-qos","admin"};
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type, the access
        /// type and several optional constraints. The list of names starts empty, and every entry
        /// in this block carries the same final range list.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 names drawn from the listed
        /// threshold words. DropThrMeta below uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn alone pass the numeric pair 0u and 256 in the two slots that every other entry
        /// leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Index is the only entry marked Naming, which matches its use as the sole key in MakeRn
        /// and in the Meta relative-name template. Status is the only ReadWrite entry, and all the
        /// others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a stamp of four-digit year, two-digit month and day, a T, hours 00
        /// to 23, minutes and seconds, optional three-digit milliseconds and an optional +hh:mm
        /// offset. ModTs alone also lists the extra values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status allows a comma-separated list of up to three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Static fields initialize in textual order, so every property entry above already exists
        /// when this array is built. Moving this line above them would capture nulls. Meta lists 27
        /// properties, every attribute WriteXml emits except childAction. Its privilege list has
        /// the same two entries as AccessPrivilege but is a separate array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist1d", "qosmIngrPktsHist1d", "HDqosmIngrPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-qos","admin"}, new AciPropertyMeta[]{AdmitAvgMeta,AdmitCumMeta,AdmitMaxMeta,AdmitMinMeta,AdmitPerMeta,AdmitRateMeta,AdmitSpctMeta,AdmitThrMeta,AdmitTrMeta,CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
        #region Property members
        /// <summary>
        /// All fields in this region are private with getters only, so outside code can change them
        /// only by calling LoadFromXml.
        /// </summary>
        private ulong admitAvg;
        private ulong admitCum;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        private ushort admitSpct;
        private string admitThr;
        private long admitTr;
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        #endregion
        /// <summary>
        /// The four low bits set by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
        private static Dictionary<string,int> propertyIndex;
    }
}
