/*
 * Holds one record of read-only statistics, with counters in a rx group and a tx group plus
 * interval timestamps and threshold strings, and moves it to and from XML as a ManagedObject node
 * that can own child objects. LoadFromXml is the only code that fills the private fields: it
 * copies each known attribute into its typed field, puts unknown or unparsable ones in
 * xtraProperty, then builds child objects through ClassFactory until the element closes. WriteXml
 * writes the same fields back out as attributes and then the children, so the attribute names in
 * the two methods must stay in step. The static metadata describes each property, and MakeRn
 * rebuilds the relative name from Index in the pattern Meta declares.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Linq;

    // RN-format: HDopflexIDEpBcastPkts15min-{index}
	public class OpflexIDEpBcastPktsHist15min : ManagedObject {
	
        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) and sets no parent;
        /// the values only arrive through LoadFromXml.
        /// </summary>
        public OpflexIDEpBcastPktsHist15min() {
        }
        
		// Construct with a parent mo
        public OpflexIDEpBcastPktsHist15min(ManagedObject pMo) {
			// The parent link is set first and then the parent records this object, so the two
			// sides point at each other; pMo is dereferenced, so a null parent throws
			// NullReferenceException.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        #region CVS_PROPERTY_META
		
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// Each property meta pairs the property's C# name with its XML attribute name and CLR
        /// type; Cnt is typed UInt16 here, matching the UInt16 field and the ToUInt16 parse in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta =new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta DnMeta =new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295", });
		
        /// <summary>
        /// Index is the only property marked Naming: its value is the one MakeRn puts into the
        /// relative name, so two records under one parent are told apart by it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta =new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta LastCollOffsetMeta =new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, hour 00-23, minute and
        /// second 00-59, optional three-digit fractional seconds and an optional +hh:mm offset; it
        /// holds no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RepIntvEndMeta =new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RepIntvStartMeta =new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RnMeta =new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxAvgMeta =new AciPropertyMeta("RxAvg", "rxAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxCumMeta =new AciPropertyMeta("RxCum", "rxCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxMaxMeta =new AciPropertyMeta("RxMax", "rxMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxMinMeta =new AciPropertyMeta("RxMin", "rxMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxPerMeta =new AciPropertyMeta("RxPer", "rxPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxRateMeta =new AciPropertyMeta("RxRate", "rxRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxSpctMeta =new AciPropertyMeta("RxSpct", "rxSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        /// <summary>
        /// The threshold text is a comma-separated list of the listed names: up to 57 items each
        /// followed by a comma, then at most one more without a comma, so at most 58 names, and the
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta =new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta RxTrMeta =new AciPropertyMeta("RxTr", "rxTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        /// <summary>
        /// Status is the only property marked ReadWrite; every other property is ReadOnly or, for
        /// Index, Naming. Its pattern allows up to three of created, modified and deleted separated
        /// by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxAvgMeta =new AciPropertyMeta("TxAvg", "txAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxCumMeta =new AciPropertyMeta("TxCum", "txCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxMaxMeta =new AciPropertyMeta("TxMax", "txMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxMinMeta =new AciPropertyMeta("TxMin", "txMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxPerMeta =new AciPropertyMeta("TxPer", "txPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxRateMeta =new AciPropertyMeta("TxRate", "txRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxSpctMeta =new AciPropertyMeta("TxSpct", "txSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxThrMeta =new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });
		
        public static readonly AciPropertyMeta TxTrMeta =new AciPropertyMeta("TxTr", "txTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

    			
        /// <summary>
        /// The property metas above must stay declared before this field, because static
        /// initializers run in textual order and a later declaration would still be null when this
        /// array is built. The relative-name format here has to match the text MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
			"OpflexIDEpBcastPktsHist15min", 
			"opflexIDEpBcastPktsHist15min", 
			"HDopflexIDEpBcastPkts15min-{index}",
			_VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, 
			new string[] { }, 
			new string[] { "admin",  },
			new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxCumMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, StatusMeta, TxAvgMeta, TxCumMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta});
            
		
        #endregion // CVS_PROPERTY_META


		#region CVS_PUBLIC_DATA


        #region CVS_DIRECT_PROPS
		    	
		#region Cnt_PROP

		
		/// <summary>
		/// Like the other private fields below, this one is assigned only in LoadFromXml; the
		/// public property has no setter, so callers cannot change it after loading.
		/// </summary>
		private System.UInt16 cnt;	
		
		public System.UInt16 Cnt {
		  get { return cnt; }
		}

		#endregion // Cnt_PROP
		
		#region ChildAction_PROP

		
		/// <summary>
		/// ChildAction is read and written as an XML attribute like the others but has no entry in
		/// Meta's property list.
		/// </summary>
		private string childAction;	
		
		protected internal string ChildAction {
		  get { return childAction; }
		}

		#endregion // ChildAction_PROP

		#region Index_PROP

		
		/// <summary>
		/// Parsed with ToUInt16, so an index attribute outside 0 to 65535 fails conversion and the
		/// field stays at its previous value.
		/// </summary>
		private System.UInt16 index;	
		
		public System.UInt16 Index {
		  get { return index; }
		}

		#endregion // Index_PROP
		
		#region LastCollOffset_PROP

		
		private System.UInt32 lastCollOffset;	
		
		public System.UInt32 LastCollOffset {
		  get { return lastCollOffset; }
		}

		#endregion // LastCollOffset_PROP
		
		#region ModTs_PROP

		
		private string modTs;	
		
		public string ModTs {
		  get { return modTs; }
		}

		#endregion // ModTs_PROP
		
		#region RepIntvEnd_PROP

		
		private string repIntvEnd;	
		
		public string RepIntvEnd {
		  get { return repIntvEnd; }
		}

		#endregion // RepIntvEnd_PROP
		
		#region RepIntvStart_PROP

		
		private string repIntvStart;	
		
		public string RepIntvStart {
		  get { return repIntvStart; }
		}

		#endregion // RepIntvStart_PROP
		
		#region RxAvg_PROP

		
		private System.UInt64 rxAvg;	
		
		public System.UInt64 RxAvg {
		  get { return rxAvg; }
		}

		#endregion // RxAvg_PROP
		
		#region RxCum_PROP

		
		private System.UInt64 rxCum;	
		
		public System.UInt64 RxCum {
		  get { return rxCum; }
		}

		#endregion // RxCum_PROP
		
		#region RxMax_PROP

		
		private System.UInt64 rxMax;	
		
		public System.UInt64 RxMax {
		  get { return rxMax; }
		}

		#endregion // RxMax_PROP
		
		#region RxMin_PROP

		
		private System.UInt64 rxMin;	
		
		public System.UInt64 RxMin {
		  get { return rxMin; }
		}

		#endregion // RxMin_PROP
		
		#region RxPer_PROP

		
		private System.UInt64 rxPer;	
		
		public System.UInt64 RxPer {
		  get { return rxPer; }
		}

		#endregion // RxPer_PROP
		
		#region RxRate_PROP

		
		/// <summary>
		/// The two rate fields are the only Double values; XmlConvert writes and reads them
		/// culture-invariantly, including the special texts INF, -INF and NaN.
		/// </summary>
		private System.Double rxRate;	
		
		public System.Double RxRate {
		  get { return rxRate; }
		}

		#endregion // RxRate_PROP
		
		#region RxSpct_PROP

		
		private System.UInt16 rxSpct;	
		
		public System.UInt16 RxSpct {
		  get { return rxSpct; }
		}

		#endregion // RxSpct_PROP
		
		#region RxThr_PROP

		
		private string rxThr;	
		
		public string RxThr {
		  get { return rxThr; }
		}

		#endregion // RxThr_PROP
		
		#region RxTr_PROP

		
		/// <summary>
		/// The two Tr fields are the only signed counters (Int64), so they can hold negative values
		/// where the other counters cannot.
		/// </summary>
		private System.Int64 rxTr;	
		
		public System.Int64 RxTr {
		  get { return rxTr; }
		}

		#endregion // RxTr_PROP
		
		#region TxAvg_PROP

		
		private System.UInt64 txAvg;	
		
		public System.UInt64 TxAvg {
		  get { return txAvg; }
		}

		#endregion // TxAvg_PROP
		
		#region TxCum_PROP

		
		private System.UInt64 txCum;	
		
		public System.UInt64 TxCum {
		  get { return txCum; }
		}

		#endregion // TxCum_PROP
		
		#region TxMax_PROP

		
		private System.UInt64 txMax;	
		
		public System.UInt64 TxMax {
		  get { return txMax; }
		}

		#endregion // TxMax_PROP
		
		#region TxMin_PROP

		
		private System.UInt64 txMin;	
		
		public System.UInt64 TxMin {
		  get { return txMin; }
		}

		#endregion // TxMin_PROP
		
		#region TxPer_PROP

		
		private System.UInt64 txPer;	
		
		public System.UInt64 TxPer {
		  get { return txPer; }
		}

		#endregion // TxPer_PROP
		
		#region TxRate_PROP

		
		private System.Double txRate;	
		
		public System.Double TxRate {
		  get { return txRate; }
		}

		#endregion // TxRate_PROP
		
		#region TxSpct_PROP

		
		private System.UInt16 txSpct;	
		
		public System.UInt16 TxSpct {
		  get { return txSpct; }
		}

		#endregion // TxSpct_PROP
		
		#region TxThr_PROP

		
		private string txThr;	
		
		public string TxThr {
		  get { return txThr; }
		}

		#endregion // TxThr_PROP
		
		#region TxTr_PROP

		
		private System.Int64 txTr;	
		
		public System.Int64 TxTr {
		  get { return txTr; }
		}

		#endregion // TxTr_PROP

		#endregion // CVS_DIRECT_PROPS

		#endregion CVS_PUBLIC_DATA


		#region CVS_CHILD_MGMT
		
		/// <summary>
		/// Only appends to the child list; unlike the parent constructor, it does not set the
		/// child's parent. The cast fails at run time for an object that is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		
		#endregion // CVS_CHILD_MGMT        


        #region CVS_WRITE_XML

		
		// Write Xml Write out containment tree
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		    // Delegates with the fixed element name that also appears in Meta, so the written
		    // element name matches what ClassFactory is asked to create on reading.
		    this.WriteXml(w, "opflexIDEpBcastPktsHist15min", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing at all, neither its
            // element nor its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
			// Every attribute is gated on the All option, so a dirty object written with Dirty
			// produces a bare element holding only its children, and any other option value also
			// skips all attributes.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
			// When rn is null or empty but dn is set, the rn written is derived from dn and not
			// stored. The regex keeps brackets balanced with the group d and removes everything up
			// to the last slash outside square brackets: for dn a/b/HDopflexIDEpBcastPkts15min-3
			// it writes HDopflexIDEpBcastPkts15min-3, and for x/y-[p/q] it writes y-[p/q]. With no
			// such slash, dn is written whole.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(this.rxAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(this.rxCum)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(this.rxMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(this.rxMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(this.rxPer)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(this.rxRate)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(this.rxSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxThr", this.rxThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(this.rxTr)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(this.txAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(this.txCum)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(this.txMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(this.txMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(this.txPer)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(this.txRate)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(this.txSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txThr", this.txThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(this.txTr)); }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

       

        #endregion // CVS_WRITE_XML

		#region CVS_LOAD_XML

		
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now: once the reader moves onto an attribute it reports
			// false, and self-closed input would otherwise send the child loop past this element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any parsing and the same handle is later passed to every
			// child.
			this.SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute())
			{
				// The try covers a single attribute, so one bad value does not stop the remaining
				// attributes from loading.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							{
								this.childAction = r.Value;
								break;
							}
							
						case "cnt":
							{
								// ToUInt16 throws on text that is not a number or exceeds 65535,
								// for example 70000; the catch below then keeps the raw text, and
								// cnt keeps its previous value.
								this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							}
							
						case "dn":
							{
								this.dn = r.Value;
								break;
							}
							
						case "index":
							{
								this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							}
							
						case "lastCollOffset":
							{
								this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
								break;
							}
							
						case "modTs":
							{
								this.modTs = r.Value;
								break;
							}
							
						case "repIntvEnd":
							{
								this.repIntvEnd = r.Value;
								break;
							}
							
						case "repIntvStart":
							{
								this.repIntvStart = r.Value;
								break;
							}
							
						case "rn":
							{
								// The dn fallback only works if a dn value is already set when the
								// rn attribute is read; with dn later in the attribute order, an
								// empty rn stays empty. The regex is the same one WriteXml uses.
								this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
							}
							
						case "rxAvg":
							{
								this.rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "rxCum":
							{
								this.rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "rxMax":
							{
								this.rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "rxMin":
							{
								this.rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "rxPer":
							{
								this.rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "rxRate":
							{
								this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
								break;
							}
							
						case "rxSpct":
							{
								this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							}
							
						case "rxThr":
							{
								this.rxThr = r.Value;
								break;
							}
							
						case "rxTr":
							{
								this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
								break;
							}
							
						case "status":
							{
								this.status = r.Value;
								break;
							}
							
						case "txAvg":
							{
								this.txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "txCum":
							{
								this.txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "txMax":
							{
								this.txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "txMin":
							{
								this.txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "txPer":
							{
								this.txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
								break;
							}
							
						case "txRate":
							{
								this.txRate = System.Xml.XmlConvert.ToDouble(r.Value);
								break;
							}
							
						case "txSpct":
							{
								this.txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							}
							
						case "txThr":
							{
								this.txThr = r.Value;
								break;
							}
							
						case "txTr":
							{
								this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
								break;
							}
							
						default:
							{
								// Any attribute without its own case lands here, keyed by its name
								// after FirstCharUpper, so it survives the load though it has no
								// typed field.
								xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
							
					}
				}
				catch
				{
					// Any exception from a case lands here, whether a failed number conversion or
					// the Add in the default case, and the raw text is stored through the indexer
					// under the same key.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				
			}
			// A self-closing element has no children or end tag, so returning here leaves the
			// reader for the caller to advance.
			if (isEmpty) return;
            
			// Reads the element's content until its own end tag; the reader is then on that end
			// tag when the method returns.
			while (r.Read()) {
				// The first end element seen is this element's own, because each child's
				// LoadFromXml call consumes that child's content up to its own end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name chooses the class through ClassFactory; the result is cast to
				// AciBase, so the factory must return an AciBase-derived object for every child
				// name met.
				AciBase _child_ = (AciBase)Calranex.Aci.ClassFactory.CreateObject(r.Name);
				// The child is listed before it loads, so it is already in the list even if its
				// own load throws partway.
				child.Add(_child_);
				_child_.LoadFromXml(r, Acihandle);
            }
        }
        
        #endregion // CVS_LOAD_XML

        				
		#region CVS_MAKE-RN
		
        public override string MakeRn()
		{	
			// Builds the relative name from index alone: index 3 gives
			// HDopflexIDEpBcastPkts15min-3, the same text the regex above extracts from the end of
			// a dn.
			return string.Format("HDopflexIDEpBcastPkts15min-{0}", 
						
				index.ToString()
			 );			
		}        
		
		#endregion // CVS_MAKE-RN

		#region CVS_MAKE-PDN
		public string MakePDn()
		{	
			// Returns the fixed text None; string.Format with no arguments hands back its format
			// string unchanged.
			return string.Format("None");			
		}
		#endregion // CVS_MAKE-PDN
        
		public override void MarkDirty() {
			// Assigns the mask rather than OR-ing it in, so the mask becomes exactly FLD_MASK0
			// whatever bits were set before.
			this.dirtyMask0 = FLD_MASK0;
		} // MarkDirty
		
		#region CVS_MASK_DATA
		/// <summary>
		/// 0xf sets the low four bits of the mask that MarkDirty assigns.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		#endregion // CVS_MASK_DATA


    }
}

#pragma warning restore 1591
