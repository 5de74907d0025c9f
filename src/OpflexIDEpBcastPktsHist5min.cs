/*
 * Holds a read-only record of paired rx and tx counter statistics (averages, cumulative totals,
 * extremes, periodic values, rates, thresholds and trends) together with interval timestamps, and
 * moves it to and from XML. LoadFromXml fills the private fields from element attributes, because
 * no property has a setter, and then builds nested elements as child objects through ClassFactory,
 * recursing into each. WriteXml writes the same attribute names back only when the option is All,
 * then hands off to the inherited child writer. The static metadata describes every serialized
 * attribute except childAction, and MakeRn derives the relative name from the index field.
 */
using System;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Text.RegularExpressions;
	using System.ComponentModel;
	
namespace Calranex.Aci{
	/// <summary>
	/// Within this class, only LoadFromXml assigns the fields. Every public property is get-only.
	/// </summary>
	public class OpflexIDEpBcastPktsHist5min : ManagedObject{
		#region meta
		#region accessPrivilege
		/// <summary>
		/// Holds the single privilege name that the class-level Meta also passes as its privilege
		/// array.
		/// </summary>
		public static string[] AccessPrivilege = { "admin"  };
		#endregion
		
		#region propertyMeta
		/// <summary>
		/// Each descriptor pairs the C# property name with the XML attribute name that WriteXml and
		/// LoadFromXml use, plus the CLR type and an access type. Cnt is ReadOnly, like every
		/// descriptor except Index (Naming) and Status (ReadWrite).
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
		"Cnt", "cnt", typeof(ushort),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
		"Dn", "dn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Index is the naming property. Its value fills the {index} slot of the name template in
		/// Meta and is what MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
		"Index", "index", typeof(ushort),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
		"LastCollOffset", "lastCollOffset", typeof(uint),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a four-digit year, month and day, a literal T, a 24-hour hh:mm:ss
		/// time, an optional dot with three digits, and an optional +hh:mm offset. RepIntvStart and
		/// RepIntvEnd use the same pattern. Only ModTs also lists "defaultValue" and "never" in the
		/// following array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
		"ModTs", "modTs", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue","never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
		"RepIntvEnd", "repIntvEnd", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
		"RepIntvStart", "repIntvStart", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
		"Rn", "rn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta(
		"RxAvg", "rxAvg", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta(
		"RxCum", "rxCum", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta(
		"RxMax", "rxMax", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta(
		"RxMin", "rxMin", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta(
		"RxPer", "rxPer", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta(
		"RxRate", "rxRate", typeof(double),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta(
		"RxSpct", "rxSpct", typeof(ushort),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern describes a comma-separated list of the threshold names shown: up to 57
		/// names each followed by a comma, then one optional final name, so at most 58 entries.
		/// TxThr uses the identical pattern.
		/// </summary>
		public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta(
		"RxThr", "rxThr", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta(
		"RxTr", "rxTr", typeof(long),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite descriptor. Its pattern describes up to three
		/// comma-separated values drawn from created, modified and deleted, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
		"Status", "status", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta(
		"TxAvg", "txAvg", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta(
		"TxCum", "txCum", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta(
		"TxMax", "txMax", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta(
		"TxMin", "txMin", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta(
		"TxPer", "txPer", typeof(ulong),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta(
		"TxRate", "txRate", typeof(double),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta(
		"TxSpct", "txSpct", typeof(ushort),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta(
		"TxThr", "txThr", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta(
		"TxTr", "txTr", typeof(long),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		#endregion
		
		#region Meta
		/// <summary>
		/// Ties the class to its XML element name and to the name template
		/// "HDopflexIDEpBcastPkts5min-{index}", and lists the property descriptors alphabetically.
		/// childAction has no descriptor even though LoadFromXml and WriteXml handle it as an
		/// attribute.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
		"OpflexIDEpBcastPktsHist5min", "opflexIDEpBcastPktsHist5min", "HDopflexIDEpBcastPkts5min-{index}", 
		_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },
		new AciPropertyMeta[] {CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RxAvgMeta,RxCumMeta,RxMaxMeta,RxMinMeta,RxPerMeta,RxRateMeta,RxSpctMeta,RxThrMeta,RxTrMeta,StatusMeta,TxAvgMeta,TxCumMeta,TxMaxMeta,TxMinMeta,TxPerMeta,TxRateMeta,TxSpctMeta,TxThrMeta,TxTrMeta}
		); 
		#endregion
		
		#endregion
		#region Definition
		#region fields
		/// <summary>
		/// Set from the childAction attribute and written back unchanged under WriteXmlOption.All.
		/// It is exposed only through the protected internal ChildAction property.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong rxAvg;
		private ulong rxCum;
		private ulong rxMax;
		private ulong rxMin;
		private ulong rxPer;
		private double rxRate;
		private ushort rxSpct;
		private string rxThr;
		/// <summary>
		/// rxTr and txTr are signed, while the other rx/tx counters are unsigned. LoadFromXml
		/// parses them with ToInt64 to match, so negative values load without error.
		/// </summary>
		private long rxTr;
		private ulong txAvg;
		private ulong txCum;
		private ulong txMax;
		private ulong txMin;
		private ulong txPer;
		private double txRate;
		private ushort txSpct;
		private string txThr;
		private long txTr;
		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0. 15 is binary 1111, so the four lowest bits
		/// are set.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		#endregion
		
		#region contructor
		
		/// <summary>
		/// Leaves every numeric field at zero and every string field null until LoadFromXml runs.
		/// </summary>
		public OpflexIDEpBcastPktsHist5min(){
		}
		
		/// <summary>
		/// Links both directions: the parent is recorded on this object, then this object is added
		/// to the parent's collection. A null pMo cannot get past the second call, which
		/// dereferences it.
		/// </summary>
		public OpflexIDEpBcastPktsHist5min(ManagedObject pMo){
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		
		#region intialize
		
		/// <summary>
		/// Assigns FLD_MASK0 instead of OR-ing bits in, so any earlier value of dirtyMask0 is
		/// overwritten.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#region property accessors
		protected internal string ChildAction{
			get{
				return childAction;
			}
		}
		
		
		public ushort Cnt{
			get{
				return cnt;
			}
		}
		
		
		public ushort Index{
			get{
				return index;
			}
		}
		
		
		public uint LastCollOffset{
			get{
				return lastCollOffset;
			}
		}
		
		
		public string ModTs{
			get{
				return modTs;
			}
		}
		
		
		public string RepIntvEnd{
			get{
				return repIntvEnd;
			}
		}
		
		
		public string RepIntvStart{
			get{
				return repIntvStart;
			}
		}
		
		
		public ulong RxAvg{
			get{
				return rxAvg;
			}
		}
		
		
		public ulong RxCum{
			get{
				return rxCum;
			}
		}
		
		
		public ulong RxMax{
			get{
				return rxMax;
			}
		}
		
		
		public ulong RxMin{
			get{
				return rxMin;
			}
		}
		
		
		public ulong RxPer{
			get{
				return rxPer;
			}
		}
		
		
		public double RxRate{
			get{
				return rxRate;
			}
		}
		
		
		public ushort RxSpct{
			get{
				return rxSpct;
			}
		}
		
		
		public string RxThr{
			get{
				return rxThr;
			}
		}
		
		
		public long RxTr{
			get{
				return rxTr;
			}
		}
		
		
		public ulong TxAvg{
			get{
				return txAvg;
			}
		}
		
		
		public ulong TxCum{
			get{
				return txCum;
			}
		}
		
		
		public ulong TxMax{
			get{
				return txMax;
			}
		}
		
		
		public ulong TxMin{
			get{
				return txMin;
			}
		}
		
		
		public ulong TxPer{
			get{
				return txPer;
			}
		}
		
		
		public double TxRate{
			get{
				return txRate;
			}
		}
		
		
		public ushort TxSpct{
			get{
				return txSpct;
			}
		}
		
		
		public string TxThr{
			get{
				return txThr;
			}
		}
		
		
		public long TxTr{
			get{
				return txTr;
			}
		}
		
		#endregion
		
		#region AciInternalsCode
		/// <summary>
		/// Unlike the parent-taking constructor, this sets no parent link from here; it only casts
		/// and appends to the inherited child list. The cast throws InvalidCastException when mo is
		/// not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo){
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Uses the class's own element name. The overload below lets a caller write the same
		/// content under another element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			WriteXml(w, "opflexIDEpBcastPktsHist5min", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element, and its children are skipped too.
			if (option == WriteXmlOption.Dirty && (!IsDirty()))
			{
				return;
			}
			
			w.WriteStartElement(localName);
			// Every attribute sits behind the same All check, so any other option writes the
			// element with no attributes. For example, option Dirty on a dirty object yields an
			// opflexIDEpBcastPktsHist5min element holding only what childWriteXml emits.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats with the invariant culture, so counters and the double rates
				// round-trip through the matching XmlConvert parsers in LoadFromXml whatever the
				// machine locale.
				w.WriteAttributeString("cnt", XmlConvert.ToString((System.UInt16)cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", XmlConvert.ToString((System.UInt16)index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((System.UInt32)lastCollOffset));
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
				// When rn is empty but dn is set, rn is derived from dn. The pattern tracks
				// square-bracket depth with a balancing group, requires depth zero, and removes
				// everything up to and including the last slash outside brackets. For example, dn
				// "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside brackets is not a
				// split point. If dn has no top-level slash, nothing matches and the whole dn is
				// written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxAvg", XmlConvert.ToString((System.UInt64)rxAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxCum", XmlConvert.ToString((System.UInt64)rxCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxMax", XmlConvert.ToString((System.UInt64)rxMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxMin", XmlConvert.ToString((System.UInt64)rxMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPer", XmlConvert.ToString((System.UInt64)rxPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxRate", XmlConvert.ToString((System.Double)rxRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxSpct", XmlConvert.ToString((System.UInt16)rxSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxThr", rxThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxTr", XmlConvert.ToString((System.Int64)rxTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txAvg", XmlConvert.ToString((System.UInt64)txAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txCum", XmlConvert.ToString((System.UInt64)txCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txMax", XmlConvert.ToString((System.UInt64)txMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txMin", XmlConvert.ToString((System.UInt64)txMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPer", XmlConvert.ToString((System.UInt64)txPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txRate", XmlConvert.ToString((System.Double)txRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txSpct", XmlConvert.ToString((System.UInt16)txSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txThr", txThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txTr", XmlConvert.ToString((System.Int64)txTr));
			}
			// Children come after all attributes and before the end element, because XmlWriter
			// requires attributes to precede child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this object's start element. It reads attributes first, then
		/// nested elements, and leaves the reader on this element's end tag, or on its attributes
		/// if the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute node. The check below uses it to decide whether any
			// content follows.
			bool isChildEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order. A known name that appears again overwrites
			// the field set earlier.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// A failed conversion, such as cnt="70000", which overflows UInt16, is caught
					// below. The field keeps its previous value and the raw text is stored as an
					// extra property instead.
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
						break;
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
							this.dn = r.Value;
						break;
						case "index":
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
							// The dn fallback works only if dn was already set when rn is read,
							// either by an earlier dn attribute or before this call. Otherwise an
							// empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						// Attributes without a case here are kept in xtraProperty under their name
						// passed through Utils.FirstCharUpper.
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Uses the indexer rather than Add, so a key that already exists, for instance
					// when Add just failed on a repeated name, is overwritten instead of failing
					// again.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag of its own. Reading on would consume the
			// nodes that follow it in the parent.
			if (isChildEmpty)
			{
				return;
			}
			
			// Each Read moves on from the attributes into content. Text, whitespace and comments
			// are skipped, and the first EndElement reached ends the load.
			while (r.Read())
			{
				// If each child's LoadFromXml, like this one, stops on its own end element, the
				// next EndElement seen here belongs to this object.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// ClassFactory picks the object from the element name. The child is added to the
				// list before loading, so it stays in the list even if its load throws.
				AciBase aci = ClassFactory.CreateObject(r.Name);
				this.child.Add(aci);
				aci.LoadFromXml(r, Acihandle);
				continue;
			}
		}
		
		/// <summary>
		/// Follows the template in Meta: index 7 yields "HDopflexIDEpBcastPkts5min-7".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDopflexIDEpBcastPkts5min-{0}", this.index.ToString());
		}
		
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state. string.Format with no
		/// arguments returns its format string as it stands.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		#endregion
		
		#endregion
		
		
	}
	
}
