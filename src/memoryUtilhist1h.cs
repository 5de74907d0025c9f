#pragma warning disable 1591, 0108, 0162

namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;


///<summary> <p>[Object info] Memory Utilization historical data </p> </summary> 
public class MemoryUtilHist1h : ManagedObject { 
	/// <summary>
	/// The privilege list repeats the one given in Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[]{"admin"};

	#region Read Write FIELDS 

	#endregion

	#region Read Only FIELDS 
	private string childAction;
	/// <summary>
	/// This is only ever set from XML and is written back unchanged in All mode.
	/// </summary>
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}

	private ushort cnt;
	///<summary> <p>Property Info: Read Only attribute indicating the number of reporting intervals. </p><p>Legal values: [0-4294967295] </p></summary>
	public ushort Cnt {
		get {
			return cnt;
		}
	}

	private ushort index;
	///<summary> <p>Property Info: Determines the ordering of the streaming register representing the memory utilization history 30 second averages irregular occurring values.This property must be unique per managed object per managed object class. </p><p>Legal values: [0-4294967295] </p><p>Naming: ((astatsMetric)index, (spHistIntvT)repIntvT)  </p></summary>
	public ushort Index {
		get {
			return index;
		}
	}

	private uint lastCollOffset;
	///<summary> <p>Property Info: Read Only attribute indicating in seconds the period length between the last collection time and the reporting interval end time. This value is always a multiple of 30 seconds or 1 minute. </p><p>Legal values: [0-4294967295] </p></summary>
	public uint LastCollOffset {
		get {
			return lastCollOffset;
		}
	}

	private string modTs;
	///<summary> <p>Property Info: When the last modification to this managed object occurred. </p><p>Legal values: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))? </p><p>Valid Values: defaultValue/never </p></summary>
	public string ModTs {
		get {
			return modTs;
		}
	}

	private byte percentageAvg;
	///<summary> <p>Property Info: Read Only attribute indicating the average percentage memory utilization over the reporting interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public byte PercentageAvg {
		get {
			return percentageAvg;
		}
	}

	private byte percentageMax;
	///<summary> <p>Property Info: Read Only attribute indicating the maximum memory utilization percentage recorded during the reporting interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public byte PercentageMax {
		get {
			return percentageMax;
		}
	}

	private byte percentageMin;
	///<summary> <p>Property Info: Read Only attribute indicating the minimum memory utilization percentage recorded during the reporting interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public byte PercentageMin {
		get {
			return percentageMin;
		}
	}

	private ushort percentageSpct;
	///<summary> <p>Property Info: Read Only attribute indicating the number of samples per one thousand taken by memory stats collection for this metric type that were reported during the interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public ushort PercentageSpct {
		get {
			return percentageSpct;
		}
	}

	private string percentageThr;
	///<summary> <p>Property Info: Read Only attribute indicating alarm levels. Trigger and clear threshold values differ for cumulative, periodic and rate sample types. Counter collections that are used only for reporting for user queries use cumulative sample types. Ommitted values indicate a 100% sampling rate for the collection type. </p><p>Valid Values: defaultValue/unspecified/cumulativeWarn/periodicCrit/maxLow/avgMajor/rateHigh/cumulativeRecovering/periodicWarn/minCrit/avgLow/trendMajor/periodicRecovering/minWarn/lastReadingMinor/maxCrit/trendLow/rateMajor/lastReadingRecovering/cumulativeMinor/minRecovering/maxWarn/avgCrit/rateLow/cumulativeHigh/periodicMinor/maxRecovering/avgWarn/trendCrit/lastReadingHigh/periodicHigh/lastReadingMajor/minMinor/avgRecovering/trendWarn/rateCrit/cumulativeMajor/minHigh/maxMinor/trendRecovering/rateWarn/lastReadingLow/cumulativeLow/periodicMajor/maxHigh/avgMinor/rateRecovering/lastReadingCrit/periodicLow/minMajor/avgHigh/trendMinor/cumulativeCrit/minLow/maxMajor/trendHigh/lastReadingWarn/rateMinor </p><p>Legal values: [0-4294967295] </p></summary>
	public string PercentageThr {
		get {
			return percentageThr;
		}
	}

	private sbyte percentageTr;
	///<summary> <p>Property Info: Read Only attribute indicating memory utilization percentage trend defining the direction of the change in the values of the sampled counter over the most recent collections. </p><p>Legal values: [0-4294967295] </p></summary>
	public sbyte PercentageTr {
		get {
			return percentageTr;
		}
	}

	private string repIntvEnd;
	///<summary> <p>Property Info: The end time of the reporting interval for this monitoring data. </p><p>Legal values: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))? </p></summary>
	public string RepIntvEnd {
		get {
			return repIntvEnd;
		}
	}

	private string repIntvStart;
	///<summary> <p>Property Info: The start time of the reporting interval for this monitoring data. </p><p>Legal values: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))? </p></summary>
	public string RepIntvStart {
		get {
			return repIntvStart;
		}
	}

	private uint usedAvg;
	///<summary> <p>Property Info: Read Only attribute indicating the average memory utilization. </p><p>Legal values: [0-4294967295] </p></summary>
	public uint UsedAvg {
		get {
			return usedAvg;
		}
	}

	private uint usedMax;
	///<summary> <p>Property Info: Read Only attribute indicating the maximum memory utilization recorded during the reporting interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public uint UsedMax {
		get {
			return usedMax;
		}
	}

	private uint usedMin;
	///<summary> <p>Property Info: Read Only attribute indicating the minimum memory utilization recorded during the reporting interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public uint UsedMin {
		get {
			return usedMin;
		}
	}

	private ushort usedSpct;
	///<summary> <p>Property Info: Read Only attribute indicating the number of samples per one thousand taken by memory stats collection for this metric type that were reported during the interval. </p><p>Legal values: [0-4294967295] </p></summary>
	public ushort UsedSpct {
		get {
			return usedSpct;
		}
	}

	private string usedThr;
	///<summary> <p>Property Info: Read Only attribute indicating alarm levels. Trigger and clear threshold values differ for cumulative, periodic and rate sample types. Counter collections that are used only for reporting for user queries use cumulative sample types. Ommitted values indicate a 100% sampling rate for the collection type. </p><p>Valid Values: defaultValue/unspecified/cumulativeWarn/periodicCrit/maxLow/avgMajor/rateHigh/cumulativeRecovering/periodicWarn/minCrit/avgLow/trendMajor/periodicRecovering/minWarn/lastReadingMinor/maxCrit/trendLow/rateMajor/lastReadingRecovering/cumulativeMinor/minRecovering/maxWarn/avgCrit/rateLow/cumulativeHigh/periodicMinor/maxRecovering/avgWarn/trendCrit/lastReadingHigh/periodicHigh/lastReadingMajor/minMinor/avgRecovering/trendWarn/rateCrit/cumulativeMajor/minHigh/maxMinor/trendRecovering/rateWarn/lastReadingLow/cumulativeLow/periodicMajor/maxHigh/avgMinor/rateRecovering/lastReadingCrit/periodicLow/minMajor/avgHigh/trendMinor/cumulativeCrit/minLow/maxMajor/trendHigh/lastReadingWarn/rateMinor </p><p>Legal values: [0-4294967295] </p></summary>
	public string UsedThr {
		get {
			return usedThr;
		}
	}

	private int usedTr;
	///<summary> <p>Property Info: Read Only attribute indicating memory utilization trend defining the direction of the change in the values of the sampled counter over the most recent collections. </p><p>Legal values: [0-4294967295] </p></summary>
	public int UsedTr {
		get {
			return usedTr;
		}
	}

	#endregion

	#region Property Meta

	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	/// <summary>
	/// Dn and Rn are limited to 0 through 256 characters.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		

	/// <summary>
	/// Index is the only naming property, so two records under one parent must differ in index.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	/// <summary>
	/// Timestamps are kept as strings matching this pattern, for example
	/// "2001-01-01T00:00:00.000+00:00". The fraction and offset parts are optional.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",  "never"}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	/// <summary>
	/// The pattern allows from zero to fifty-eight comma-separated threshold names with no trailing
	/// comma. An empty value also matches, for example "maxWarn,avgCrit".
	/// </summary>
	public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		

	/// <summary>
	/// Status is the only read-write property. It accepts up to three comma-joined states, for
	/// example "created,modified", and the empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		

	/// <summary>
	/// Same rule as PercentageThrMeta: zero to fifty-eight comma-joined names.
	/// </summary>
	public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		

	public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
	#endregion

	#region Meta

	/// <summary>
	/// The class is output-only and readable with the "admin" privilege. The property list is what
	/// generic code walks, so a new property must be added both here and in WriteXml and
	/// LoadFromXml.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist1h", "memoryUtilHist1h", "HDmemoryUtil1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta});
	#endregion

	#region Constructors 
	public MemoryUtilHist1h() {
	}

	/// <summary>
	/// The parent link is set before the object is added to the parent's children, so the parent
	/// sees a child that already points back to it. A null pMo fails on the add call after the
	/// parent link has been set.
	/// </summary>
	public MemoryUtilHist1h(ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
	}
	#endregion

	#region Handle Dirty Mask0
	/// <summary>
	/// This value has the low four bits set (15 = 0b1111). MarkDirty sets the whole mask at once
	/// instead of flagging single fields.
	/// </summary>
	private const uint FLD_MASK0 = 15U /* <<  0x00000f */;
	private static Dictionary<string, int> propertyIndex;
	public override void MarkDirty() {
		// This replaces the previous mask rather than OR-ing into it.
		dirtyMask0 = FLD_MASK0;
	}
	#endregion

	#region Add managed object child
	public void AddChild(ManagedObject mo) {
		// Children added here are written by childWriteXml. Nothing checks for duplicates or null.
		child.Add(mo);
	}
	#endregion

	#region Write XML 
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		// The default element name is the class's XML name and matches the name in Meta.
		WriteXml(w, "memoryUtilHist1h", option);
	 }
	 

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// In Dirty mode a clean object writes nothing at all, including none of its children.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
	    w.WriteStartElement(localName);
		// Every attribute is written only in All mode. A dirty object written in Dirty mode
		// therefore emits a bare element plus its children. A null string field is written as an
		// empty attribute.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("percentageAvg", XmlConvert.ToString(this.percentageAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("percentageMax", XmlConvert.ToString(this.percentageMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("percentageMin", XmlConvert.ToString(this.percentageMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("percentageSpct", XmlConvert.ToString(this.percentageSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("percentageThr", percentageThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("percentageTr", XmlConvert.ToString(this.percentageTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All) {
			// The same fallback applies on output: when rn is empty and dn is set, the text after
			// the last '/' in dn is written. The field itself is left unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usedThr", usedThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
		}
		// Children are written after all attributes, because an XmlWriter cannot add attributes
		// once child content has started.
		childWriteXml(w, option);
	    w.WriteEndElement();
	}
	#endregion

	#region Load XML
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// IsEmptyElement is read before the attribute loop because once the reader sits on an
		// attribute node it reports false. Checking it later would send a self-closing element
		// into the child loop.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					// XmlConvert rejects values outside the ushort range (0 to 65535) with an
					// exception, which is caught below.
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					dn = r.Value;
					break;
				case "index":
					this.index = XmlConvert.ToUInt16(r.Value);
					break;
				case "lastCollOffset":
					// This field is in seconds and parses across the full uint range.
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "percentageAvg":
					// Percentages parse as byte, so values from 0 to 255 are accepted here.
					this.percentageAvg = XmlConvert.ToByte(r.Value);
					break;
				case "percentageMax":
					this.percentageMax = XmlConvert.ToByte(r.Value);
					break;
				case "percentageMin":
					this.percentageMin = XmlConvert.ToByte(r.Value);
					break;
				case "percentageSpct":
					this.percentageSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "percentageThr":
					this.percentageThr = r.Value;
					break;
				case "percentageTr":
					// The trend is signed, so negative values are accepted, from -128 to 127.
					this.percentageTr = XmlConvert.ToSByte(r.Value);
					break;
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				case "rn":
					// An empty rn attribute is rebuilt from the last path segment of dn. This
					// works only if dn came earlier in the attribute order. For example, dn
					// "a/b/HDmemoryUtil1h-3" with rn "" gives "HDmemoryUtil1h-3". If rn comes
					// first, dn is still unset and the empty value is kept.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "usedAvg":
					this.usedAvg = XmlConvert.ToUInt32(r.Value);
					break;
				case "usedMax":
					this.usedMax = XmlConvert.ToUInt32(r.Value);
					break;
				case "usedMin":
					this.usedMin = XmlConvert.ToUInt32(r.Value);
					break;
				case "usedSpct":
					this.usedSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "usedThr":
					this.usedThr = r.Value;
					break;
				case "usedTr":
					// This trend parses as a full Int32, unlike percentageTr, which is an sbyte.
					this.usedTr = XmlConvert.ToInt32(r.Value);
					break;
				default:
					// Attributes this class does not know about are kept rather than dropped. The
					// key is the name with its first letter upper-cased, for example "fooBar"
					// becomes "FooBar".
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				// A value that fails to convert, such as "70000" for a ushort field or "-1" for a
				// byte field, is stored under its attribute name in xtraProperty. The typed field
				// then keeps whatever it held before, so one bad attribute never aborts the whole
				// load.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element has no children and no end tag, so reading further would consume
		// the parent's following nodes.
		if (isEmpty) {
			return;
		}

		// The first Read moves off the last attribute into the content. The loop ends at this
		// element's own end tag or at end of input. Each child's LoadFromXml is expected to leave
		// the reader on that child's end, so nested end tags are not mistaken for this one.
		do {
			if (r.Read() == false)
				break;
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			// Text, whitespace and comment nodes between children carry no data for this record
			// and are skipped.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}	
			// The XML element name alone picks the child's concrete type. Children are added in
			// document order, before they are loaded, and they get the same handle as this object.
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		} while (true);
	}	
	#endregion

	#region Naming Method
	public override string MakeRn() {
		// The relative name is the fixed prefix plus the decimal index. Index 7 gives
		// "HDmemoryUtil1h-7", which matches the "{index}" pattern in Meta. Changing the prefix
		// here without changing Meta breaks naming symmetry.
		return string.Format("HDmemoryUtil1h-{0}", this.index.ToString());
	}
	#endregion

	#region Get ParentDn
	/// <summary>
	/// The result is always the literal "None", whatever the object's state.
	/// </summary>
	public string MakePDn() {
		return string.Format("{0}","None");
	}
	#endregion

}

}
#pragma warning restore 1591, 0108, 0162
