using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// A read-only daily history record of packets received by an endpoint, counted as total,
    /// unicast, multicast and dropped. Each count keeps average, cumulative, maximum, minimum,
    /// periodic, rate, percentage, threshold and trend values. The fields can only be set through
    /// LoadFromXml.
    /// </summary>
    public class OpflexIDEpRxPktsHist1d : ManagedObject 
	{ 
		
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
		/// This value is the mask that MarkDirty stores to flag this object as changed.
		/// </summary>
		private const uint FLD_MASK0 = 0x0fu;

		/// <summary>
		/// Constructor for the class. 
		/// </summary>
		public OpflexIDEpRxPktsHist1d()
		{
		}

		/// <summary>
		/// Constructor with parent MO as parameter. 
		/// </summary>
		public OpflexIDEpRxPktsHist1d(ManagedObject pMo)
		{
				// The parent is set first, so the object already knows its parent when it is added
				// to the parent's children.
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Mark this MO as dirty, so its changes will be pushed to APIC.
		/// It's useful when you want to manually push the MO, instead of pushing through parent.
		/// </summary>
		public override void MarkDirty() {
			// Sets the dirty bits in mask 0 to FLD_MASK0, so that IsDirty reports true and a
			// Dirty-mode write emits this element even when it is not pushed through a parent.
			this.dirtyMask0 = FLD_MASK0;			
		}
	
		/// <summary>
		/// Action received by server.
		/// </summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}   
		
		/// <summary>
		/// Number of Reporting Intervals in throttling state
		/// </summary>
		public ushort Cnt
		{
			get { return this.cnt; }
		}
		
		/// <summary>
		/// The "average" value of the statistic, calculated from samples accumulated during a sampling interval.
		/// </summary>
		public ulong DropAvg
		{
			get { return this.dropAvg; }
		}
		
		/// <summary>
		/// The "cumulative" value for the statistic since the system was started.
		/// </summary>
		public ulong DropCum
		{
			get { return this.dropCum; }
		}
		
		/// <summary>
		/// The "global maximum" value of the statistic since the last system reboot or statistics reset.
		/// </summary>
		public ulong DropMax
		{
			get { return this.dropMax; }
		}
		
		/// <summary>
		/// The "global minimum" value of the statistics since the last system reboot or statistics reset.
		/// </summary>
		public ulong DropMin
		{
			get { return this.dropMin; }
		}
		
		/// <summary>
		/// The "periodic" value for the statistic. For delta and absolute, the value is for the last sampling interval. For rate, it is the difference between the last two sampling intervals.
		/// </summary>
		public ulong DropPer
		{
			get { return this.dropPer; }
		}
		
		/// <summary>
		/// The rate of change of the statistic during the latest sampling interval.
		/// </summary>
		public double DropRate
		{
			get { return this.dropRate; }
		}
		
		/// <summary>
		/// Percentage from Max 
		/// </summary>
		public ushort DropSpct
		{
			get { return this.dropSpct; }
		}
		
		/// <summary>
		/// Indicates the threshold state.
		/// </summary>
		public string DropThr
		{
			get { return this.dropThr; }
		}
		
		/// <summary>
		/// If the statistic is currently crossing a threshold, indicates the type of crossing, either up or down. At system start up, this value will be 'undefined' until values have been sampled.
		/// </summary>
		public long DropTr
		{
			get { return this.dropTr; }
		}
		
		/// <summary>
		/// Rotating Index for the 1d stats
		/// </summary>
		public ushort Index
		{
			get { return this.index; }
		}
		
		/// <summary>
		/// Timestamp of last sample collection
		/// </summary>
		public uint LastCollOffset
		{
			get { return this.lastCollOffset; }
		}
		
		/// <summary>
		/// The "average" value of the statistic, calculated from samples accumulated during a sampling interval.
		/// </summary>
		public ulong McastAvg
		{
			get { return this.mcastAvg; }
		}
		
		/// <summary>
		/// The "cumulative" value for the statistic since the system was started.
		/// </summary>
		public ulong McastCum
		{
			get { return this.mcastCum; }
		}
		
		/// <summary>
		/// The "global maximum" value of the statistic since the last system reboot or statistics reset.
		/// </summary>
		public ulong McastMax
		{
			get { return this.mcastMax; }
		}
		
		/// <summary>
		/// The "global minimum" value of the statistics since the last system reboot or statistics reset.
		/// </summary>
		public ulong McastMin
		{
			get { return this.mcastMin; }
		}
		
		/// <summary>
		/// The "periodic" value for the statistic. For delta and absolute, the value is for the last sampling interval. For rate, it is the difference between the last two sampling intervals.
		/// </summary>
		public ulong McastPer
		{
			get { return this.mcastPer; }
		}
		
		/// <summary>
		/// The rate of change of the statistic during the latest sampling interval.
		/// </summary>
		public double McastRate
		{
			get { return this.mcastRate; }
		}
		
		/// <summary>
		/// Percentage from Max 
		/// </summary>
		public ushort McastSpct
		{
			get { return this.mcastSpct; }
		}
		
		/// <summary>
		/// Indicates the threshold state.
		/// </summary>
		public string McastThr
		{
			get { return this.mcastThr; }
		}
		
		/// <summary>
		/// If the statistic is currently crossing a threshold, indicates the type of crossing, either up or down. At system start up, this value will be 'undefined' until values have been sampled.
		/// </summary>
		public long McastTr
		{
			get { return this.mcastTr; }
		}
		
		public string ModTs
		{
			get { return this.modTs; }
		}
		
		/// <summary>
		/// The "average" value of the statistic, calculated from samples accumulated during a sampling interval.
		/// </summary>
		public ulong PktsAvg
		{
			get { return this.pktsAvg; }
		}
		
		/// <summary>
		/// The "cumulative" value for the statistic since the system was started.
		/// </summary>
		public ulong PktsCum
		{
			get { return this.pktsCum; }
		}
		
		/// <summary>
		/// The "global maximum" value of the statistic since the last system reboot or statistics reset.
		/// </summary>
		public ulong PktsMax
		{
			get { return this.pktsMax; }
		}
		
		/// <summary>
		/// The "global minimum" value of the statistics since the last system reboot or statistics reset.
		/// </summary>
		public ulong PktsMin
		{
			get { return this.pktsMin; }
		}
		
		/// <summary>
		/// The "periodic" value for the statistic. For delta and absolute, the value is for the last sampling interval. For rate, it is the difference between the last two sampling intervals.
		/// </summary>
		public ulong PktsPer
		{
			get { return this.pktsPer; }
		}
		
		/// <summary>
		/// The rate of change of the statistic during the latest sampling interval.
		/// </summary>
		public double PktsRate
		{
			get { return this.pktsRate; }
		}
		
		/// <summary>
		/// Percentage from Max 
		/// </summary>
		public ushort PktsSpct
		{
			get { return this.pktsSpct; }
		}
		
		/// <summary>
		/// Indicates the threshold state.
		/// </summary>
		public string PktsThr
		{
			get { return this.pktsThr; }
		}
		
		/// <summary>
		/// If the statistic is currently crossing a threshold, indicates the type of crossing, either up or down. At system start up, this value will be 'undefined' until values have been sampled.
		/// </summary>
		public long PktsTr
		{
			get { return this.pktsTr; }
		}
		
		public string RepIntvEnd
		{
			get { return this.repIntvEnd; }
		}
		
		public string RepIntvStart
		{
			get { return this.repIntvStart; }
		}
		
		/// <summary>
		/// The "average" value of the statistic, calculated from samples accumulated during a sampling interval.
		/// </summary>
		public ulong UcastAvg
		{
			get { return this.ucastAvg; }
		}
		
		/// <summary>
		/// The "cumulative" value for the statistic since the system was started.
		/// </summary>
		public ulong UcastCum
		{
			get { return this.ucastCum; }
		}
		
		/// <summary>
		/// The "global maximum" value of the statistic since the last system reboot or statistics reset.
		/// </summary>
		public ulong UcastMax
		{
			get { return this.ucastMax; }
		}
		
		/// <summary>
		/// The "global minimum" value of the statistics since the last system reboot or statistics reset.
		/// </summary>
		public ulong UcastMin
		{
			get { return this.ucastMin; }
		}
		
		/// <summary>
		/// The "periodic" value for the statistic. For delta and absolute, the value is for the last sampling interval. For rate, it is the difference between the last two sampling intervals.
		/// </summary>
		public ulong UcastPer
		{
			get { return this.ucastPer; }
		}
		
		/// <summary>
		/// The rate of change of the statistic during the latest sampling interval.
		/// </summary>
		public double UcastRate
		{
			get { return this.ucastRate; }
		}
		
		/// <summary>
		/// Percentage from Max 
		/// </summary>
		public ushort UcastSpct
		{
			get { return this.ucastSpct; }
		}
		
		/// <summary>
		/// Indicates the threshold state.
		/// </summary>
		public string UcastThr
		{
			get { return this.ucastThr; }
		}
		
		/// <summary>
		/// If the statistic is currently crossing a threshold, indicates the type of crossing, either up or down. At system start up, this value will be 'undefined' until values have been sampled.
		/// </summary>
		public long UcastTr
		{
			get { return this.ucastTr; }
		}

        /// <summary>
        /// The object is added as a child with a cast to AciBase. A ManagedObject that is not an
        /// AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo)
		{
            child.Add((AciBase)mo); 
		}

        /// <summary>
		/// Write the class as XML element.
		/// </summary>
        /// <param name="w">Where to write.</param>
		/// <param name="option">Which element will be writen.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpRxPktsHist1d", option);
		}

        /// <summary>
		/// Write the class as XML element.
		/// </summary>
        /// <param name="w">Where to write.</param>
        /// <param name="localName">The local name of the element.</param>
		/// <param name="option">Which element will be writen.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, a clean object writes nothing at all, not even its element. A dirty
			// object writes its element and children, but none of the attributes below, since each
			// of them is emitted only in All mode.
			if ( option == WriteXmlOption.Dirty && !IsDirty() )   
				return;   
			w.WriteStartElement(localName);   		
			// Every attribute is written only for WriteXmlOption.All. Any other option still
			// writes the element and its children, but without attributes.
			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("childAction", this.childAction);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dn", this.dn);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropThr", this.dropThr);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastThr", this.mcastThr);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("modTs", this.modTs);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsThr", this.pktsThr);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("repIntvStart", this.repIntvStart);

			// An empty rn is written as the last path segment of dn, using the same rule as the
			// reader. When both rn and dn are empty, the empty rn is written unchanged.
			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("status", this.status);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString(this.ucastAvg));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString(this.ucastCum));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString(this.ucastMax));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString(this.ucastMin));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString(this.ucastPer));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString(this.ucastRate));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString(this.ucastSpct));

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastThr", this.ucastThr);

			if ( option == WriteXmlOption.All )   
			    w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString(this.ucastTr));

			// Children are written inside this element, before its end tag, so the nesting matches
			// the layout that LoadFromXml reads back.
			childWriteXml(w, option);   
			w.WriteEndElement();   
		}   

        /// <summary>
		/// Read the content from raw XML by using XmlReader.
		/// </summary>
        /// <param name="r">A xml read which will pass from parent MO.</param>
        /// <param name="Acihandle">The handle of ACI session. We define this parameter as nullable one to provide convinence for user, so they can implemente their own read functions.</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto the
			// attributes. Once the reader sits on an attribute, it no longer describes the
			// element.
			bool isEmptyElm = r.IsEmptyElement; 
			// The handle is stored before the children are read and is passed on to each child.
			SetHandle(Acihandle);   
			// Attributes are handled in the order they appear in the document. A later copy of an
			// attribute overwrites the earlier value, except for the cases that go to
			// xtraProperty.
			while (r.MoveToNextAttribute()) {  
				try {
					switch (r.Name)
					{ 
						case "childAction":
						childAction = r.Value;						
						break;						
						case "cnt":
							// cnt, index and the Spct fields are ushort, so a value above 65535
							// fails conversion and ends up in xtraProperty.
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;						
						case "dn":
						dn = r.Value;						
						break;						
						case "dropAvg":
							dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "dropCum":
							dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "dropMax":
							dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "dropMin":
							dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "dropPer":
							dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "dropRate":
							// Rate fields are read with XmlConvert, so they use XML number formats
							// such as "INF" and the invariant decimal point, not the current
							// culture.
							dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;						
						case "dropSpct":
							dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;						
						case "dropThr":
						dropThr = r.Value;						
						break;						
						case "dropTr":
							// The Tr fields are signed 64-bit values, unlike the other counters.
							dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;						
						case "index":
							index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;						
						case "lastCollOffset":
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;						
						case "mcastAvg":
							mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "mcastCum":
							mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "mcastMax":
							mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "mcastMin":
							mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "mcastPer":
							mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "mcastRate":
							mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;						
						case "mcastSpct":
							mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;						
						case "mcastThr":
						mcastThr = r.Value;						
						break;						
						case "mcastTr":
							mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;						
						case "modTs":
						modTs = r.Value;						
						break;						
						case "pktsAvg":
							pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "pktsCum":
							pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "pktsMax":
							pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "pktsMin":
							pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "pktsPer":
							pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "pktsRate":
							pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;						
						case "pktsSpct":
							pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;						
						case "pktsThr":
						pktsThr = r.Value;						
						break;						
						case "pktsTr":
							pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;						
						case "repIntvEnd":
						repIntvEnd = r.Value;						
						break;						
						case "repIntvStart":
						repIntvStart = r.Value;						
						break;						
						case "rn":
						// When the rn attribute is empty, the rn is taken from the last segment of
						// dn. For example, a dn of "a/b/HDopflexIDEpRxPkts1d-3" gives
						// "HDopflexIDEpRxPkts1d-3". This works only if dn was read earlier in the
						// attribute order, so an empty rn that comes before dn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;						
						break;						
						case "status":
						status = r.Value;						
						break;						
						case "ucastAvg":
							ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "ucastCum":
							ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "ucastMax":
							ucastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "ucastMin":
							ucastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "ucastPer":
							ucastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;						
						case "ucastRate":
							ucastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;						
						case "ucastSpct":
							ucastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;						
						case "ucastThr":
						ucastThr = r.Value;						
						break;						
						case "ucastTr":
							ucastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;						
						default:
							// Attributes with no matching field are kept under their name with the
							// first letter upper-cased, so nothing read from the controller is
							// dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;						
					} 
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} 
			// A self-closing element has no children and no end tag, so reading further here would
			// consume the siblings of this element.
			if ( isEmptyElm )   
				return;   
			// Reads child elements until the end tag of this element. Text, comments and other
			// non-element nodes are skipped. Each child loads itself, including its own subtree,
			// before the loop goes on, so the EndElement seen here belongs to this element.
			while (r.Read()) {			
				if ( r.NodeType == XmlNodeType.EndElement )  
					break;   				
				if ( r.NodeType != XmlNodeType.Element )  
					continue;   				
				// The XML element name decides which class is created for the child. Each child is
				// added before it loads, so it keeps its place even when its own load stops
				// partway.
				AciBase _ChildBase = ClassFactory.CreateObject(r.Name);   
				child.Add(_ChildBase);   
				_ChildBase.LoadFromXml(r, Acihandle);   
			}   
	
		}   
		/// <summary>
		/// Builds the relative name from the naming property index.
		/// </summary>
		public override string MakeRn() {
			// The rn comes only from index, so two records with the same index get the same rn.
			// For example, an index of 7 gives "HDopflexIDEpRxPkts1d-7", which matches the rn
			// pattern given in Meta.
			return string.Format("HDopflexIDEpRxPkts1d-{0}", System.Xml.XmlConvert.ToString(index));; 
		}
		/// <summary>
		/// Always returns the literal string "None"; no parent dn is built here.
		/// </summary>
		public string MakePDn() {
			return string.Format("None"); 
		}
		/// add all privilege without user 
		public static string[] AccessPrivilege = {"admin"};
		///<summary>
		///Property Meta, a template for each individule property.
		///</summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		/// <summary>
		/// A Thr value is a comma-separated list of up to 58 names from this set of threshold
		/// states.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		/// <summary>
		/// index is the only property with Naming access, and it is the value that MakeRn puts into
		/// the rn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		/// <summary>
		/// modTs accepts either a timestamp in the form yyyy-MM-ddTHH:mm:ss, with optional
		/// milliseconds and an optional +hh:mm offset, or one of the listed names.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		/// <summary>
		/// repIntvEnd and repIntvStart use the same timestamp pattern as modTs but allow no named
		/// values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295"}); 

		/// <summary>
		/// status is the only property with ReadWrite access. It holds up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295"}); 

		public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"}); 

		/// <summary>
		/// The whole class is OutputOnly, and only admin is listed for it. Its rn pattern {index}
		/// must match the format in MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist1d", "opflexIDEpRxPktsHist1d", "HDopflexIDEpRxPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta }); 

    }
}
