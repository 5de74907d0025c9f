namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    /// <summary>
    /// Histogram statistics class
    /// </summary>
    public class OpflexIDEpBcastPktsHist1mo : ManagedObject
    {
        /// <summary>
        /// This is an internal property that's used while generating the request body.
        /// It specifies what action to be taken on this object during the commit operation.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Number of samples.
        /// The value of this property is of type ushort.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// This is the naming index that MakeRn uses. It is a ushort, so it ranges from 0 to 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Collection offset of last sample.
        /// The value of this property is of type uint.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Modification time
        /// </summary>
        private string modTs;
        /// <summary>
        /// Collection end time
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// Collection start time
        /// </summary>
        private string repIntvStart;
        /// <summary>
        /// Average of samples since statistics collection counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong rxAvg;
        /// <summary>
        /// Monotonically increasing counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong rxCum;
        /// <summary>
        /// Maximum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong rxMax;
        /// <summary>
        /// Minimum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong rxMin;
        /// <summary>
        /// Average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong rxPer;
        /// <summary>
        /// Exponential moving average of sample status change rate
        /// The value of this property is of type double.
        /// </summary>
        private double rxRate;
        /// <summary>
        /// Number of samples since statistics collection counter
        /// The value of this property is of type ushort.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        private ushort rxSpct;
        /// <summary>
        /// Indication if statistics collection value is in threshold
        /// An enumerated type.
        /// mapped values are :  defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor, 
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        private string rxThr;
        /// <summary>
        /// Temporal rate of accumulated counters
        /// The value of this property is of type long.
        /// </summary>
        private long rxTr;
        /// <summary>
        /// Average of samples since statistics collection counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong txAvg;
        /// <summary>
        /// Monotonically increasing counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong txCum;
        /// <summary>
        /// Maximum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong txMax;
        /// <summary>
        /// Minimum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong txMin;
        /// <summary>
        /// Average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        private ulong txPer;
        /// <summary>
        /// Exponential moving average of sample status change rate
        /// The value of this property is of type double.
        /// </summary>
        private double txRate;
        /// <summary>
        /// Number of samples since statistics collection counter
        /// The value of this property is of type ushort.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        private ushort txSpct;
        /// <summary>
        /// Indication if statistics collection value is in threshold
        /// An enumerated type.
        /// mapped values are :  defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor, 
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        private string txThr;
        /// <summary>
        /// Temporal rate of accumulated counters
        /// The value of this property is of type long.
        /// </summary>
        private long txTr;
        /// <summary>
        /// This covers the low four bits, 0xf, or 15.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        /// <summary>
        /// The object starts with all fields at their defaults and no parent. LoadFromXml fills the
        /// fields later.
        /// </summary>
        public OpflexIDEpBcastPktsHist1mo()
            : base()
        {
        }
        
        /// <summary>
        /// The new object is attached as a child of pMo when it is built.
        /// </summary>
        public OpflexIDEpBcastPktsHist1mo(Calranex.Aci.ManagedObject pMo)
            : base()
        {
            // The parent link is set before the object is added to the parent, so the parent sees
            // a child whose parent is already set. The pMo argument must not be null, because
            // AddManagedObject is called on it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // Four bits are set, one for each of the low four dirty flags. Any nonzero mask counts
            // as dirty for the Dirty write option.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// This is an internal property that's used while generating the request body.
        /// It specifies what action to be taken on this object during the commit operation.
        /// </summary>
        protected internal string ChildAction
        {
            // This is read-only in this class. It is set only from the childAction attribute in
            // LoadFromXml.
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Number of samples.
        /// The value of this property is of type ushort.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// This is the naming value used in the rn, for example 12 in
        /// "HDopflexIDEpBcastPkts1mo-12".
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        
        /// <summary>
        /// Collection offset of last sample.
        /// The value of this property is of type uint.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Modification time
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Collection end time
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// Collection start time
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// Average of samples since statistics collection counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong RxAvg
        {
            get
            {
                return this.rxAvg;
            }
        }
        
        /// <summary>
        /// Monotonically increasing counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong RxCum
        {
            get
            {
                return this.rxCum;
            }
        }
        
        /// <summary>
        /// Maximum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong RxMax
        {
            get
            {
                return this.rxMax;
            }
        }
        
        /// <summary>
        /// Minimum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong RxMin
        {
            get
            {
                return this.rxMin;
            }
        }
        
        /// <summary>
        /// Average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong RxPer
        {
            get
            {
                return this.rxPer;
            }
        }
        
        /// <summary>
        /// Exponential moving average of sample status change rate
        /// The value of this property is of type double.
        /// </summary>
        public double RxRate
        {
            get
            {
                return this.rxRate;
            }
        }
        
        /// <summary>
        /// Number of samples since statistics collection counter
        /// The value of this property is of type ushort.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        public ushort RxSpct
        {
            get
            {
                return this.rxSpct;
            }
        }
        
        /// <summary>
        /// Indication if statistics collection value is in threshold
        /// An enumerated type.
        /// mapped values are :  defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor, 
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        public string RxThr
        {
            get
            {
                return this.rxThr;
            }
        }
        
        /// <summary>
        /// Temporal rate of accumulated counters
        /// The value of this property is of type long.
        /// </summary>
        public long RxTr
        {
            get
            {
                return this.rxTr;
            }
        }
        
        /// <summary>
        /// Average of samples since statistics collection counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong TxAvg
        {
            get
            {
                return this.txAvg;
            }
        }
        
        /// <summary>
        /// Monotonically increasing counter
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong TxCum
        {
            get
            {
                return this.txCum;
            }
        }
        
        /// <summary>
        /// Maximum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong TxMax
        {
            get
            {
                return this.txMax;
            }
        }
        
        /// <summary>
        /// Minimum average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong TxMin
        {
            get
            {
                return this.txMin;
            }
        }
        
        /// <summary>
        /// Average of samples within collect interval
        /// The value of this property is of type ulong.
        /// The value must be between 0 and 18,446,744,073,709,551,615.
        /// </summary>
        public ulong TxPer
        {
            get
            {
                return this.txPer;
            }
        }
        
        /// <summary>
        /// Exponential moving average of sample status change rate
        /// The value of this property is of type double.
        /// </summary>
        public double TxRate
        {
            get
            {
                return this.txRate;
            }
        }
        
        /// <summary>
        /// Number of samples since statistics collection counter
        /// The value of this property is of type ushort.
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        public ushort TxSpct
        {
            get
            {
                return this.txSpct;
            }
        }
        
        /// <summary>
        /// Indication if statistics collection value is in threshold
        /// An enumerated type.
        /// mapped values are :  defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor, 
        /// The value must be between 0 and 4,294,967,295.
        /// </summary>
        public string TxThr
        {
            get
            {
                return this.txThr;
            }
        }
        
        /// <summary>
        /// Temporal rate of accumulated counters
        /// The value of this property is of type long.
        /// </summary>
        public long TxTr
        {
            get
            {
                return this.txTr;
            }
        }
        
        /// <summary>
        /// The child is appended without a check for duplicates or for a matching parent.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Writes the object as an XML element using the specified System.Xml.XmlWriter.
        /// </summary>
        /// <param name="w">
        /// The System.Xml.XmlWriter used to write the XML element.
        /// </param>
        /// <param name="option">
        /// An enum value specify whether to write all children or only dirty children.
        /// </param>
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // The element is named "opflexIDEpBcastPktsHist1mo", which matches the class name in
            // Meta. LoadFromXml and ClassFactory rely on that name.
            this.WriteXml(w, "opflexIDEpBcastPktsHist1mo", option);
        }
        
        /// <summary>
        /// Writes the object as an XML element using the specified System.Xml.XmlWriter.
        /// </summary>
        /// <param name="w">
        /// The System.Xml.XmlWriter used to write the XML element.
        /// </param>
        /// <param name="localName">
        /// Local name of class defined in System.Xml.XmlWriter.
        /// </param>
        /// <param name="option">
        /// An enum value specify whether to write all children or only dirty children.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing at all, which includes its
            // children.
            if ((option == Calranex.Aci.WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode. In Dirty mode a dirty object is written
            // as a bare element that holds only its dirty children, because every field here is
            // read-only.
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                // A null string value makes WriteAttributeString write an empty attribute, so
                // unloaded string fields appear as "".
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                // An empty rn is written as the text after the last slash in dn, so a loaded
                // object that held only dn still writes both. When dn is also empty, the stored rn
                // is written as it is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxAvg", XmlConvert.ToString(this.rxAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxCum", XmlConvert.ToString(this.rxCum));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxMax", XmlConvert.ToString(this.rxMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxMin", XmlConvert.ToString(this.rxMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxPer", XmlConvert.ToString(this.rxPer));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                // XmlConvert writes doubles in a culture-independent form, so LoadFromXml can read
                // them back on any locale, including "INF" and "NaN".
                w.WriteAttributeString("rxRate", XmlConvert.ToString(this.rxRate));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxSpct", XmlConvert.ToString(this.rxSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxThr", this.rxThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("rxTr", XmlConvert.ToString(this.rxTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txAvg", XmlConvert.ToString(this.txAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txCum", XmlConvert.ToString(this.txCum));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txMax", XmlConvert.ToString(this.txMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txMin", XmlConvert.ToString(this.txMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txPer", XmlConvert.ToString(this.txPer));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txRate", XmlConvert.ToString(this.txRate));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txSpct", XmlConvert.ToString(this.txSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txThr", this.txThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All))
            {
                w.WriteAttributeString("txTr", XmlConvert.ToString(this.txTr));
            }
            // Children are written after all attributes, because XmlWriter does not accept
            // attributes once element content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Acihandle is stored before parsing, and the same handle is passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before the attribute loop because MoveToNextAttribute
            // moves the reader onto the attributes. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 accepts only 0 to 65535. Larger values in cnt go
                            // to the catch block.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            // The index feeds MakeRn, so an index that fails to parse leaves the
                            // rn based on the earlier index, 0 by default.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            // This parses as uint, 0 to 4,294,967,295.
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
                            // An empty rn falls back to the last path segment of dn, so a reply
                            // that carries dn before rn still yields an rn. For example, a dn of
                            // "a/b/HDopflexIDEpBcastPkts1mo-3" gives "HDopflexIDEpBcastPkts1mo-3".
                            // This works only when the dn attribute comes earlier in the element
                            // than rn.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "rxAvg":
                            this.rxAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxCum":
                            this.rxCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxMax":
                            this.rxMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxMin":
                            this.rxMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPer":
                            this.rxPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxRate":
                            this.rxRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxSpct":
                            this.rxSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxThr":
                            this.rxThr = r.Value;
                            break;
                        case "rxTr":
                            // The trend value is signed, so negative text such as "-5" is valid
                            // here.
                            this.rxTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txAvg":
                            this.txAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txCum":
                            this.txCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txMax":
                            this.txMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txMin":
                            this.txMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPer":
                            this.txPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txRate":
                            this.txRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txSpct":
                            this.txSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txThr":
                            this.txThr = r.Value;
                            break;
                        case "txTr":
                            this.txTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes this class has no field for are kept by name with the
                            // first letter capitalised, so values from newer replies survive
                            // loading.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as "70000" for a ushort field or "abc" for
                    // a number, is kept as an extra property under the capitalised attribute name
                    // instead of aborting the load. The typed field keeps whatever value it held
                    // before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on from here would
            // consume the parent's content.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The end tag ends this object, so the reader is left on it for the caller.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // Each child element is built from its own tag name and then reads itself to its
                // own end tag, so this loop sees only this object's direct children and stops at
                // this object's end tag.
                AciBase v = ClassFactory.CreateObject(r.Name);
                this.child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // The rn is built from index alone. For example, an index of 12 gives
            // "HDopflexIDEpBcastPkts1mo-12". Two objects with the same index under one parent
            // therefore get the same rn.
            return string.Format("HDopflexIDEpBcastPkts1mo-{0}", this.index.ToString());
        }
        
        public string MakePDn()
        {
            // This always returns the literal text "None", whatever the object's place in the
            // tree.
            return string.Format("None");
        }
        
        /// <summary>
        /// Only the "admin" privilege is listed, the same value Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                            "admin"};
        
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Index is the only naming property, and it matches the {index} part of the rn format in
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Besides a timestamp that matches the pattern, modTs also accepts the named values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                            "defaultValue",
                            "never"}, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 threshold names, or the empty
        /// string, since the last group is optional.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Status is the only read-write property. It takes up to three comma-separated values from
        /// created, modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The class is output-only, and its rn format uses {index}, which matches MakeRn. This
        /// list of property metadata does not include childAction, although the XML reads and
        /// writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPktsHist1mo", "opflexIDEpBcastPktsHist1mo", "HDopflexIDEpBcastPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin"}, new AciPropertyMeta[] {
                        CntMeta,
                        DnMeta,
                        IndexMeta,
                        LastCollOffsetMeta,
                        ModTsMeta,
                        RepIntvEndMeta,
                        RepIntvStartMeta,
                        RnMeta,
                        RxAvgMeta,
                        RxCumMeta,
                        RxMaxMeta,
                        RxMinMeta,
                        RxPerMeta,
                        RxRateMeta,
                        RxSpctMeta,
                        RxThrMeta,
                        RxTrMeta,
                        StatusMeta,
                        TxAvgMeta,
                        TxCumMeta,
                        TxMaxMeta,
                        TxMinMeta,
                        TxPerMeta,
                        TxRateMeta,
                        TxSpctMeta,
                        TxThrMeta,
                        TxTrMeta});
    }
}
