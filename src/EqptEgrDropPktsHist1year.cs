using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///An one year long historical data collection for drop packets on port egress to a network. 
    ///
    /// Reports the amount of different types of packets dropped on port egress to a network.
    ///This is a logical grouping of eqptEgrDropPktsHist1year.
    ///
    ///		Dropped packet types – total drop packets, AFD-WRED drop packets, buffer enforce drop packets, error drop packets 
    ///	
    ///		Spine node Ports – egress ports on spine to backbone network 
    ///	
    ///		 
    ///	
    ///The collection happens every 15 minutes in a flash read cache. This cache is copied over to persistent storage every 24 hours and rolled up every hour for the time period when node has been up.
    ///
    /// By Default, Numbers are reported without any scaling. No scaling factors are applied.
    ///In places where there is no count, maximum value of the counter size 32bits (unsigned int) are reported.
    ///
    /// </summary>
    public class EqptEgrDropPktsHist1year : ManagedObject
    {
        private ulong afdWredAvg;
        private ulong afdWredCum;
        private ulong afdWredMax;
        private ulong afdWredMin;
        private ulong afdWredPer;
        private double afdWredRate;
        private ushort afdWredSpct;
        private string afdWredThr;
        private long afdWredTr;
        private ulong bufferAvg;
        private ulong bufferCum;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private ushort bufferSpct;
        private string bufferThr;
        private long bufferTr;
        private string childAction;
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
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// This is the mask value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        /// <summary>
        /// This is declared static, so it is shared by every instance of the class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        public EqptEgrDropPktsHist1year()
        {
        }
        
        /// <summary>
        /// The constructor links both ways: it sets the parent first and then registers this object
        /// with the parent. Constructing with a null parent fails on the second call, after the
        /// parent has already been set to null.
        /// </summary>
        public EqptEgrDropPktsHist1year(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // This sets the dirty mask to FLD_MASK0 outright rather than OR-ing bits into it, so
            // any earlier mask value is replaced. IsDirty then reports true, and a Dirty-mode
            // WriteXml will emit this element.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///Average of Random Early Detect - Weighted Random Early Detection - Rate over the interval
        ///
        /// Average Weighted Random Early Detect (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong AfdWredAvg
        {
            get
            {
                return this.afdWredAvg;
            }
        }
        
        ///<summary>
        ///Accumulated Random Early Detect - Weighted Random Early Detection - Rate over the interval
        ///
        /// Accumulated Weighted Random Early Detect (RED-WRED) packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong AfdWredCum
        {
            get
            {
                return this.afdWredCum;
            }
        }
        
        ///<summary>
        ///Maximum of Random Early Detect - Weighted Random Early Detection - Rate over the interval
        ///
        /// Maximum Weighted Random Early Detect (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong AfdWredMax
        {
            get
            {
                return this.afdWredMax;
            }
        }
        
        ///<summary>
        ///Minimum of Random Early Detect - Weighted Random Early Detection - Rate over the interval
        ///
        /// Min Weighted Random Early Detect (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong AfdWredMin
        {
            get
            {
                return this.afdWredMin;
            }
        }
        
        ///<summary>
        ///Periodic Random Early Detect - Weighted Random Early Detection - Rate over the interval
        ///
        /// Periodic Weighted Random Early Detect (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong AfdWredPer
        {
            get
            {
                return this.afdWredPer;
            }
        }
        
        ///<summary>
        ///Random Early Detect - Weighted Random Early Detection - Sampling Rate over the interval
        ///
        /// Weighted Random Early Detect (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public double AfdWredRate
        {
            get
            {
                return this.afdWredRate;
            }
        }
        
        ///<summary>
        ///Random Early Detect - Weighted Random Early Detection - Suspect Count over the interval
        ///
        /// Periodic Weighted Random Early Detect (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ushort AfdWredSpct
        {
            get
            {
                return this.afdWredSpct;
            }
        }
        
        ///<summary>
        ///Random Early Detect - Weighted Random Early Detection - Threshold Hit over the interval
        ///
        /// Random Early Detect - Weighted Random Early Detection (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public string AfdWredThr
        {
            get
            {
                return this.afdWredThr;
            }
        }
        
        ///<summary>
        ///Random Early Detect - Weighted Random Early Detection - Trend over the interval
        ///
        /// Random Early Detect - Weighted Random Early Detection (RED-WRED) drop rate on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public long AfdWredTr
        {
            get
            {
                return this.afdWredTr;
            }
        }
        
        ///<summary>
        ///Average of Buffer - Rate over the interval
        ///
        /// Average for buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong BufferAvg
        {
            get
            {
                return this.bufferAvg;
            }
        }
        
        ///<summary>
        ///Accumulated Buffer - Rate over the interval
        ///
        /// Accumulated buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong BufferCum
        {
            get
            {
                return this.bufferCum;
            }
        }
        
        ///<summary>
        ///Maximum of Buffer - Rate over the interval
        ///
        /// Per buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong BufferMax
        {
            get
            {
                return this.bufferMax;
            }
        }
        
        ///<summary>
        ///Minimum of Buffer - Rate over the interval
        ///
        /// Min buffer packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong BufferMin
        {
            get
            {
                return this.bufferMin;
            }
        }
        
        ///<summary>
        ///Periodic Buffer - Rate over the interval
        ///
        /// Periodic for buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong BufferPer
        {
            get
            {
                return this.bufferPer;
            }
        }
        
        ///<summary>
        ///Buffer - Sampling Rate over the interval
        ///
        /// Sampling for buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public double BufferRate
        {
            get
            {
                return this.bufferRate;
            }
        }
        
        ///<summary>
        ///Buffer - Suspect Count over the interval
        ///
        /// Suspect count for buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ushort BufferSpct
        {
            get
            {
                return this.bufferSpct;
            }
        }
        
        ///<summary>
        ///Buffer - Threshold Hit over the interval
        ///
        /// Trheshold hit for buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public string BufferThr
        {
            get
            {
                return this.bufferThr;
            }
        }
        
        ///<summary>
        ///Buffer - Trend over the interval
        ///
        /// Trend for buffer drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public long BufferTr
        {
            get
            {
                return this.bufferTr;
            }
        }
        
        ///<summary>
        ///The childAction
        ///
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        ///<summary>
        ///Count
        ///
        ///</summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        ///<summary>
        ///Average of  Error - Rate over the interval
        ///
        /// Average for error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong ErrorAvg
        {
            get
            {
                return this.errorAvg;
            }
        }
        
        ///<summary>
        ///Accumulated Error - Rate over the interval
        ///
        /// Accumulated error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong ErrorCum
        {
            get
            {
                return this.errorCum;
            }
        }
        
        ///<summary>
        ///Maximum of Error Detect - Rate over the interval
        ///
        /// Maximum error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong ErrorMax
        {
            get
            {
                return this.errorMax;
            }
        }
        
        ///<summary>
        ///Minimum of Error Detect - Rate over the interval
        ///
        /// Min error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong ErrorMin
        {
            get
            {
                return this.errorMin;
            }
        }
        
        ///<summary>
        ///Periodic Error - Rate over the interval
        ///
        /// Periodic for error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ulong ErrorPer
        {
            get
            {
                return this.errorPer;
            }
        }
        
        ///<summary>
        ///Error - Sampling Rate over the interval
        ///
        /// Sampling for error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public double ErrorRate
        {
            get
            {
                return this.errorRate;
            }
        }
        
        ///<summary>
        ///Error - Suspect Count over the interval
        ///
        /// Suspect count for error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public ushort ErrorSpct
        {
            get
            {
                return this.errorSpct;
            }
        }
        
        ///<summary>
        ///Error - Threshold Hit over the interval
        ///
        /// Trheshold hit for error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public string ErrorThr
        {
            get
            {
                return this.errorThr;
            }
        }
        
        ///<summary>
        ///Error - Trend over the interval
        ///
        /// Trend for error drop packets on port egress to a network. Spine node’s port on fabric connected to inter pod or external network. Reported in pkts per sec. Reported every 15 mins for the most recent 24 hours hourly cache. Reported once a day for the one year persisted cache resulted from the hourly cache roll up for every day.
        ///
        ///</summary>
        public long ErrorTr
        {
            get
            {
                return this.errorTr;
            }
        }
        
        ///<summary>
        ///History Index
        ///
        ///</summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        
        ///<summary>
        ///Property for computing the offset used for determining uniform collection.
        ///
        /// This can be scheduling (or) logical collection where offset is used to decide the datapoint collection.
        ///The offset is a number calculated for each object using an base24 algorithm. This is used to determine the time offset in powers of 24 seconds that is added to the base time for collecting the object.
        ///We use uuid for computing the base 24 number assuming all apic managed objects are from identifier and sequence, ex: fabricNode-101.
        ///Note this is primarily used for collection activities not for purging. If purging were to use this, an extraneous data could get purged before the query completes.
        ///
        ///</summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        ///<summary>
        ///Operational state Modification timestamp
        ///
        /// Time when the state of the object last modified.
        ///
        ///</summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        ///<summary>
        ///The reporting interval end time
        /// The timestamp when history collection window is closed. At the end of the interval history is rolled up and temporary database is purged so that the database buildup is minimized.
        ///
        ///</summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        ///<summary>
        ///The reporting interval start time.
        /// The timestamp when the history collection window is opened. When data collection is closed, old data in the database is rolled up for every interval.
        ///
        ///</summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that does not derive
        /// from AciBase. Nothing is added to the list in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(( AciBase) mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // The default element name must match the class name used by the controller and the
            // name in Meta, or a reader using ClassFactory would not recognise the element.
            WriteXml(w, "eqptEgrDropPktsHist1year", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode, a clean object writes nothing at all, not even its start and end
            // tags. A dirty object in Dirty mode writes an element with no attributes, because
            // every attribute below is guarded by the All option, followed by its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(this.afdWredAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredCum", XmlConvert.ToString(this.afdWredCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredMax", XmlConvert.ToString(this.afdWredMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredMin", XmlConvert.ToString(this.afdWredMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredPer", XmlConvert.ToString(this.afdWredPer));
            }
            if ((option == WriteXmlOption.All))
            {
                // Doubles use XmlConvert's round-trippable form, so LoadFromXml reads back the
                // same value.
                w.WriteAttributeString("afdWredRate", XmlConvert.ToString(this.afdWredRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(this.afdWredSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                // Threshold strings are written verbatim, without XmlConvert. They are expected to
                // be a comma-separated list of the names allowed by AfdWredThrMeta.
                w.WriteAttributeString("afdWredThr", this.afdWredThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("afdWredTr", XmlConvert.ToString(this.afdWredTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.bufferAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.bufferCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.bufferMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.bufferMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.bufferPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.bufferRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.bufferSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferThr", this.bufferThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.bufferTr));
            }
            if ((option == WriteXmlOption.All))
            {
                // childAction is written like the other string attributes, even though its
                // property is not public.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                // dn is written from the base class field and is never derived here. If it is
                // empty, the rn derivation below also leaves rn unchanged.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorThr", this.errorThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, the written rn is derived from dn by dropping
                // everything up to and including the last slash, so "a/b/HDeqptEgrDropPkts1year-3"
                // writes rn "HDeqptEgrDropPkts1year-3". If dn has no slash, the whole dn is
                // written as rn. If both rn and dn are empty, rn is written as it stands.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag. XmlWriter rejects
            // attributes once child content has started, so this order must be kept.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute moves the reader onto attributes.
            // Afterwards the reader no longer reports whether the element itself was empty, and
            // the child loop below relies on that answer.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed. The same handle is passed on to
            // every child loaded below, so the whole subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "afdWredAvg":
                            // XmlConvert.ToUInt64 accepts only plain digits, with surrounding
                            // whitespace allowed. A sign or a decimal point throws, which sends
                            // the value to the catch handler below.
                            this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredCum":
                            this.afdWredCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredMax":
                            this.afdWredMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredMin":
                            this.afdWredMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredPer":
                            this.afdWredPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredRate":
                            this.afdWredRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "afdWredSpct":
                            // A suspect count above 65535 overflows ushort. The exception sends
                            // the raw text to the catch handler below.
                            this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "afdWredThr":
                            this.afdWredThr = r.Value;
                            break;
                        case "afdWredTr":
                            this.afdWredTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bufferAvg":
                            this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferCum":
                            this.bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMax":
                            this.bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMin":
                            this.bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferPer":
                            this.bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferRate":
                            this.bufferRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bufferSpct":
                            this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bufferThr":
                            this.bufferThr = r.Value;
                            break;
                        case "bufferTr":
                            this.bufferTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must come before rn in the attributes for the rn fallback below
                            // to see it.
                            this.dn = r.Value;
                            break;
                        case "errorAvg":
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // The index value read here is what MakeRn later uses, so loading a
                            // different index changes the derived rn.
                            this.index = XmlConvert.ToUInt16(r.Value);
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
                            // This applies the same rule as the writer: an empty rn attribute
                            // takes the text after the last slash of dn. It can only do so if the
                            // dn attribute was read earlier in the same element, because
                            // attributes are handled in document order. If rn comes before dn, an
                            // empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes this class does not model are kept rather than dropped,
                            // under the name with its first letter upper-cased. For example,
                            // "fooBar" is stored as "FooBar". A repeated unknown attribute name
                            // reaches Add a second time.
                            xtraProperty.Add( $"{ Utils.FirstCharUpper(r.Name)}", r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[$"{Utils.FirstCharUpper(r.Name)}"] = r.Value;
                }
            }
            // A self-closing element has no child nodes or end tag. Returning here stops the child
            // loop from reading past this element into its siblings.
            if (isEmpty)
            {
                return;
            }

            // Each child element is created by tag name and loads itself recursively from the same
            // reader. The first EndElement seen here therefore belongs to this element, because
            // each child consumes its own end tag. Text and comment nodes are skipped.
            while (r.Read())
            {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // child element. Skip if it is an text node or comment.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                        
                // The child is added to the list before it loads. If LoadFromXml throws, a partly
                // filled child remains in the list.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
                                       
            }
        }
        
        public override string MakeRn()
        {
            // The relative name is the fixed prefix, a hyphen, and the index, so index 7 gives
            // "HDeqptEgrDropPkts1year-7". This has to stay in step with the naming pattern in Meta
            // and with the Naming access on IndexMeta. Two records with the same index under one
            // parent produce the same rn.
            return $"{ "HDeqptEgrDropPkts1year"}-{Convert.ToString(this.index)}";
        }
        
        /// <summary>
        /// This returns the literal text "None" in every case and does not look at the parent
        /// object.
        /// </summary>
        public string MakePDn()
        {
            return $"{ "None" }";
        }
        
        /// <summary>
        /// Only the admin privilege is listed, matching the privilege list given in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
                       
        /// <summary>
        /// The declared type here is ulong, while the listed range string is "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// Rate fields are doubles. They are read and written with XmlConvert, so the text uses the
        /// invariant culture, for example "12.5", whatever the local settings are.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// The allowed format is a comma-separated list of up to 58 threshold names, with no
        /// spaces. An empty string also matches, because both the repeated group and the final name
        /// are optional.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// Trend fields are signed longs, so a negative value such as "-3" parses. The unsigned
        /// fields reject negative values and send them to xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// This uses the same threshold-name list format as AfdWredThrMeta, so an empty value
        /// matches as well.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// cnt is a ushort, so an attribute above 65535 fails to convert and ends up in
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// dn is limited to a length of 0 through 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// This uses the same threshold-name list format as the other threshold fields, so an empty
        /// value matches as well.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295" });
                       
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// Index is the naming property. Its value forms the rn suffix in MakeRn and fills the
        /// {index} slot in the Meta rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// lastCollOffset is a uint, so values up to 4294967295 parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// The timestamp format is date, "T", time, optional milliseconds, and an optional "+hh:mm"
        /// offset. The values "defaultValue" and "never" are also accepted, so a reader must not
        /// assume every modTs parses as a date.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// The end time uses the same timestamp format as modTs but has no named special values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// The start time uses the same timestamp format as repIntvEnd.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// rn has the same length limit of 0 through 256 as dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// Status is the only writable property here. It accepts up to three of created, modified
        /// and deleted, comma-separated, and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295" });
                       
        /// <summary>
        /// The rn pattern "HDeqptEgrDropPkts1year-{index}" must produce the same text as MakeRn.
        /// The class is marked output-only and the property list names every modelled attribute,
        /// including dn, rn and status from the base class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta($"{ "EqptEgrDropPktsHist1year"}", $"{ "eqptEgrDropPktsHist1year"}", $"{ "HDeqptEgrDropPkts1year-{index}"}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {}, new String[] {"admin"}, new AciPropertyMeta[] {AfdWredAvgMeta,AfdWredCumMeta,AfdWredMaxMeta,AfdWredMinMeta,AfdWredPerMeta,AfdWredRateMeta,AfdWredSpctMeta,AfdWredThrMeta,AfdWredTrMeta,BufferAvgMeta,BufferCumMeta,BufferMaxMeta,BufferMinMeta,BufferPerMeta,BufferRateMeta,BufferSpctMeta,BufferThrMeta,BufferTrMeta,CntMeta,DnMeta,ErrorAvgMeta,ErrorCumMeta,ErrorMaxMeta,ErrorMinMeta,ErrorPerMeta,ErrorRateMeta,ErrorSpctMeta,ErrorThrMeta,ErrorTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}); 
    }
}
