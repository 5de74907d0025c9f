namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;


    /// <summary>
    /// This class implements classic bridge domain OpflexIDEpTxPktsHist1w managed object.
    /// <p>
    /// Bridge domain Packets counters for Opflex Proxy EPs
    /// </p>
    /// <p>
    /// opflexIDEpTxPktsHist1w is an 1 week sampling interval for a counters table. Subject to the rowStatus object being set to active, the probe system will make its best effort to gather data at the configured sampling interval. If status of an entry is marked active object is not editable.
    /// </p>
    /// </summary>
    public class OpflexIDEpTxPktsHist1w : ManagedObject {
        /// <summary>
        /// Constructor without parameter
        /// </summary>
        public OpflexIDEpTxPktsHist1w() {
        }

        /// <summary>
        /// Constructor, create a sub object and link to its parent object
        /// </summary>
        /// <param name="pMo">OpflexIDEpTxPktsHist1w's parent object's model object</param>
        public OpflexIDEpTxPktsHist1w(ManagedObject pMo) {
            // The parent link is set before this object is registered with the parent, so the
            // parent only ever receives a child that already points back at it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all properties in object dirty
        /// </summary>
        public override void MarkDirty() {
            // Every bit of FLD_MASK0 is set, so each field this mask covers counts as dirty for a
            // later Dirty-option write.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Return child action
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Returns total number of packets
        /// <p>
        /// Number of packets observed at this point.
        /// </p>
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// Returns average drop packets
        /// <p>
        /// Average drop packets observed at this point
        /// </p>
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }

        /// <summary>
        /// Returns drop packets accumulated
        /// <p>
        /// Drop Packets accumulated for this period
        /// </p>
        /// </summary>
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        /// <summary>
        /// Returns maximum drop packets
        /// <p>
        /// Maximum drop packets observed at this point
        /// </p>
        /// </summary>
        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }

        /// <summary>
        /// Returns minimum drop packets
        /// <p>
        /// Minimum drop packets observed at this point
        /// </p>
        /// </summary>
        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }

        /// <summary>
        /// Returns drop value for the sample period
        /// <p>
        /// Drop value for the sample period
        /// </p>
        /// </summary>
        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        /// <summary>
        /// Returns drop packets in percentage
        /// <p>
        /// Total drop packets in percentage
        /// </p>
        /// </summary>
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// Returns drop packets thresholds information
        /// <p>
        /// Thresholds crossed for drop packets
        /// </p>
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Returns drop trend information
        /// <p>
        /// Trend indicator for drop statistics
        /// </p>
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        /// <summary>
        /// Returns value of index property.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }

        /// <summary>
        /// Returns last collection offset from start time in sec
        /// <p>
        /// Last collection time offset from the interval start time. This can be same as interval start time.
        /// </p>
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns average mcast packets
        /// <p>
        /// Average mcast packets observed at this point
        /// </p>
        /// </summary>
        public ulong McastAvg {
            get {
                return this.mcastAvg;
            }
        }

        /// <summary>
        /// Returns mcast packets accumulated
        /// <p>
        /// Mcast Packets accumulated for this period
        /// </p>
        /// </summary>
        public ulong McastCum {
            get {
                return this.mcastCum;
            }
        }

        /// <summary>
        /// Returns maximum mcast packets
        /// <p>
        /// Maximum mcast packets observed at this point
        /// </p>
        /// </summary>
        public ulong McastMax {
            get {
                return this.mcastMax;
            }
        }

        /// <summary>
        /// Returns minimum mcast packets
        /// <p>
        /// Minimum mcast packets observed at this point
        /// </p>
        /// </summary>
        public ulong McastMin {
            get {
                return this.mcastMin;
            }
        }

        /// <summary>
        /// Returns mcast value for the sample period
        /// <p>
        /// Mcast value for the sample period
        /// </p>
        /// </summary>
        public ulong McastPer {
            get {
                return this.mcastPer;
            }
        }

        public double McastRate {
            get {
                return this.mcastRate;
            }
        }

        /// <summary>
        /// Returns mcast packets in percentage
        /// <p>
        /// Total mcast packets in percentage
        /// </p>
        /// </summary>
        public ushort McastSpct {
            get {
                return this.mcastSpct;
            }
        }

        /// <summary>
        /// Returns mcast packets thresholds information
        /// <p>
        /// Thresholds crossed for mcast packets
        /// </p>
        /// </summary>
        public string McastThr {
            get {
                return this.mcastThr;
            }
        }

        /// <summary>
        /// Returns mcast trend information
        /// <p>
        /// Trend indicator for mcast statistics
        /// </p>
        /// </summary>
        public long McastTr {
            get {
                return this.mcastTr;
            }
        }

        /// <summary>
        /// Returns statistics data modification timestamp
        /// <p>
        /// The timestamp of the last modification for this instance of historical statistics data.
        /// </p>
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Returns average Total packets
        /// <p>
        /// Average Total packets observed at this point
        /// </p>
        /// </summary>
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }

        /// <summary>
        /// Returns Total packets accumulated
        /// <p>
        /// Total Packets accumulated for this period
        /// </p>
        /// </summary>
        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }

        /// <summary>
        /// Returns maximum Total packets
        /// <p>
        /// Maximum Total packets observed at this point
        /// </p>
        /// </summary>
        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }

        /// <summary>
        /// Returns minimum Total packets
        /// <p>
        /// Minimum Total packets observed at this point
        /// </p>
        /// </summary>
        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }

        /// <summary>
        /// Returns Total value for the sample period
        /// <p>
        /// Total value for the sample period
        /// </p>
        /// </summary>
        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }

        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }

        /// <summary>
        /// Returns Total packets in percentage
        /// <p>
        /// Total Total packets in percentage
        /// </p>
        /// </summary>
        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }

        /// <summary>
        /// Returns Total packets thresholds information
        /// <p>
        /// Thresholds crossed for Total packets
        /// </p>
        /// </summary>
        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }

        /// <summary>
        /// Returns Total trend information
        /// <p>
        /// Trend indicator for Total statistics
        /// </p>
        /// </summary>
        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }

        /// <summary>
        /// Returns interval end time
        /// <p>
        /// The end of the current reporting interval, i.e. when the current interval statistics will be rolled into cumulative.
        /// </p>
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Returns interval start time
        /// <p>
        /// The start of the current reporting interval.
        /// </p>
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Returns average Unicast packets
        /// <p>
        /// Average Unicast packets observed at this point
        /// </p>
        /// </summary>
        public ulong UcastAvg {
            get {
                return this.ucastAvg;
            }
        }

        /// <summary>
        /// Returns Unicast packets accumulated
        /// <p>
        /// Unicast Packets accumulated for this period
        /// </p>
        /// </summary>
        public ulong UcastCum {
            get {
                return this.ucastCum;
            }
        }

        /// <summary>
        /// Returns maximum Unicast packets
        /// <p>
        /// Maximum Unicast packets observed at this point
        /// </p>
        /// </summary>
        public ulong UcastMax {
            get {
                return this.ucastMax;
            }
        }

        /// <summary>
        /// Returns minimum Unicast packets
        /// <p>
        /// Minimum Unicast packets observed at this point
        /// </p>
        /// </summary>
        public ulong UcastMin {
            get {
                return this.ucastMin;
            }
        }

        /// <summary>
        /// Returns Unicast value for the sample period
        /// <p>
        /// Unicast value for the sample period
        /// </p>
        /// </summary>
        public ulong UcastPer {
            get {
                return this.ucastPer;
            }
        }

        public double UcastRate {
            get {
                return this.ucastRate;
            }
        }

        /// <summary>
        /// Returns Unicast packets in percentage
        /// <p>
        /// Total Unicast packets in percentage
        /// </p>
        /// </summary>
        public ushort UcastSpct {
            get {
                return this.ucastSpct;
            }
        }

        /// <summary>
        /// Returns Unicast packets thresholds information
        /// <p>
        /// Thresholds crossed for Unicast packets
        /// </p>
        /// </summary>
        public string UcastThr {
            get {
                return this.ucastThr;
            }
        }

        /// <summary>
        /// Returns Unicast trend information
        /// <p>
        /// Trend indicator for Unicast statistics
        /// </p>
        /// </summary>
        public long UcastTr {
            get {
                return this.ucastTr;
            }
        }

        /// <summary>
        /// Children are appended as given; the same object added twice appears twice and is written
        /// twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Write data of current object to XML
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // The element name defaults to the class's XML name, which matches the name given in
            // Meta below.
            this.WriteXml(w, "opflexIDEpTxPktsHist1w", option);
        }

        /// <summary>
        /// Write data of current object to XML
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under the Dirty option, a clean object writes nothing at all, not even its element
            // or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only under the All option. Under any other option the element
            // is emitted bare, followed only by what the children write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert formats numbers culture-independently, so the output reads back with the
            // matching XmlConvert parse calls in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", this.mcastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // If rn is unset but dn is known, the relative name is taken as everything after the
            // last '/' of dn. The pattern strips up to the final slash, so
            // "a/b/HDopflexIDEpTxPkts1w-3" gives "HDopflexIDEpTxPkts1w-3". A dn without any slash
            // is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastThr", this.ucastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            // Children must be written after every attribute and before the end tag, since an
            // XmlWriter cannot add attributes once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read data from XML to current object
        /// </summary>
        /// <param name="r">XML reader</param>
        /// <param name="Acihandle">AciHandle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Capture IsEmptyElement before walking the attributes. Once the reader sits on an
            // attribute, IsEmptyElement reports false, so checking it later would make a
            // self-closing element look as if it had content.
            bool currPropIsNull = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed down
            // to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "cnt":
                        // ToUInt16 rejects anything above 65535. Such a count ends up in
                        // xtraProperty through the catch block rather than in cnt. The same limit
                        // applies to index and the Spct fields.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "dropAvg":
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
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
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dropThr":
                        this.dropThr = r.Value;
                        break;

                    case "dropTr":
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "mcastAvg":
                        this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "mcastCum":
                        this.mcastCum = XmlConvert.ToUInt64(r.Value);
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

                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    case "pktsAvg":
                        this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "pktsCum":
                        this.pktsCum = XmlConvert.ToUInt64(r.Value);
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

                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;

                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;

                    case "rn":
                        // This falls back to the last segment of dn only if dn has already been
                        // read. Attributes are visited in document order, so if rn comes before
                        // dn, dn is still unset and an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "ucastAvg":
                        this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ucastCum":
                        this.ucastCum = XmlConvert.ToUInt64(r.Value);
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

                    default:
                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased, so "fooBar" is stored as "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                }
                catch (Exception) {
                    // A value that fails to convert (bad text, or out of range for the field's
                    // type) is kept as a raw string in xtraProperty. The typed field keeps
                    // whatever it held before, so one bad attribute does not stop the rest from
                    // loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag of its own. Reading on from
            // here would consume the siblings that follow it.
            if (currPropIsNull) return ;
            // Each child's LoadFromXml consumes its own end tag. The first EndElement seen here is
            // therefore this element's own close, and returning leaves the reader on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return ;
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The object type is chosen from the element name. The child is added to the list
                // before it is loaded, so it stays in the list even if its load throws part-way.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Create naming rule from its meta
        /// </summary>
        public override String MakeRn() {
            // The relative name is the fixed prefix plus the decimal index; index 3 gives
            // "HDopflexIDEpTxPkts1w-3". This must stay in step with the "{index}" template in
            // Meta.
            return string.Format("HDopflexIDEpTxPkts1w-{0}", this.index.ToString());        
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// These are the same privileges listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        
        /// <summary>
        ///  Property Cnt's meta model
        ///  <p>Total Counter</p>
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property Dn's meta model
        ///  <p>The absolute distinguished name (DN) of this object.</p>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropAvg's meta model
        ///  <p>Average drops</p>
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropCum's meta model
        ///  <p>Cumulative Drops</p>
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropMax's meta model
        ///  <p>Maximum Drops</p>
        /// </summary>
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropMin's meta model
        ///  <p>Minimum Drops</p>
        /// </summary>
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropPer's meta model
        ///  <p>Periodic Drops</p>
        /// </summary>
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropRate's meta model
        ///  <p>Drop rate per second</p>
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropSpct's meta model
        ///  <p>Drop percentage</p>
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropThr's meta model
        ///  <p>Drop Threshold Information</p>
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property DropTr's meta model
        ///  <p>Drop Trend</p>
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property Index's meta model
        ///  <p>History Index</p>
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property LastCollOffset's meta model
        ///  <p>Collection Time in sec from Start Time</p>
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastAvg's meta model
        ///  <p>Multicast Average packets</p>
        /// </summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastCum's meta model
        ///  <p>Multicast Cumulative packets</p>
        /// </summary>
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastMax's meta model
        ///  <p>Multicast Maximum packets</p>
        /// </summary>
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastMin's meta model
        ///  <p>Multicast Minimum packets</p>
        /// </summary>
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastPer's meta model
        ///  <p>Multicast Periodic packets</p>
        /// </summary>
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastRate's meta model
        ///  <p>Multicast packets rate per second</p>
        /// </summary>
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastSpct's meta model
        ///  <p>Multicast packets Percentage</p>
        /// </summary>
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastThr's meta model
        ///  <p>Multicast packet Threshold information</p>
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property McastTr's meta model
        ///  <p>Multicast packets Trend information</p>
        /// </summary>
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property ModTs's meta model
        ///  <p>Statistics Data Modification Timestamp</p>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsAvg's meta model
        ///  <p>Total Average packets</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsCum's meta model
        ///  <p>Total Cumulative packets</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsMax's meta model
        ///  <p>Total Maximum packets</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsMin's meta model
        ///  <p>Total Minimum packets</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsPer's meta model
        ///  <p>Total Periodic packets</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsRate's meta model
        ///  <p>Total packets rate per second</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsSpct's meta model
        ///  <p>Total packets Percentage</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsThr's meta model
        ///  <p>Total packet Threshold information</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property PktsTr's meta model
        ///  <p>Total packets Trend information</p>
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property RepIntvEnd's meta model
        ///  <p>Interval End Time</p>
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property RepIntvStart's meta model
        ///  <p>Interval Start Time</p>
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property Rn's meta model
        ///  <p>The relative name of this object.</p>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property Status's meta model
        ///  <p>The 'status' property enables you to create or remove a counter.</p>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastAvg's meta model
        ///  <p>Unicast Average packets</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastCum's meta model
        ///  <p>Unicast Cumulative packets</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastMax's meta model
        ///  <p>Unicast Maximum packets</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastMin's meta model
        ///  <p>Unicast Minimum packets</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastPer's meta model
        ///  <p>Unicast Periodic packets</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastRate's meta model
        ///  <p>Unicast packets rate per second</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastSpct's meta model
        ///  <p>Unicast packets Percentage</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastThr's meta model
        ///  <p>Unicast packet Threshold information</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        ///  Property UcastTr's meta model
        ///  <p>Unicast packets Trend information</p>
        /// </summary>
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Class meta model.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPktsHist1w", "opflexIDEpTxPktsHist1w", "HDopflexIDEpTxPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new String[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta});
        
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
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastCum;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        /// <summary>
        /// Only the low four bits are set; MarkDirty copies this mask unchanged.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
        
        private static Dictionary<string, int> propertyIndex;
    }
}
