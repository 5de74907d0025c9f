/*
 * Holds one record of numeric statistics, threshold labels and report timestamps for a managed
 * object, and moves that record to and from XML. LoadFromXml is the only code here that fills the
 * fields. It reads the element's attributes into typed fields, puts unknown or unparsable
 * attributes into xtraProperty, then builds each nested element through ClassFactory and loads it
 * recursively with the same handle. WriteXml emits the same attributes in alphabetical order and
 * then hands the children to childWriteXml. The static AciPropertyMeta fields describe each
 * attribute and are collected, together with the naming template that MakeRn follows, in the
 * class-level Meta.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci {
	/// <summary>
	/// An object is named within its parent by its index: MakeRn and the template in Meta both turn
	/// index 3 into "HDprocProcCPU1qtr-3". No statistic has a setter, so a caller can obtain values
	/// only by loading XML into the object.
	/// </summary>
	public class ProcProcCPUHist1qtr : ManagedObject	{
		/// <summary>
		/// Leaves every field at its default, 0 for numbers and null for strings, and links to no
		/// parent.
		/// </summary>
		public ProcProcCPUHist1qtr():base(){
		}

		/// <summary>
		/// Links in both directions: the object records pMo as its parent, and pMo adds the object
		/// to its own managed objects. pMo must therefore be non-null. The base constructor runs
		/// before either link is made.
		/// </summary>
		public ProcProcCPUHist1qtr(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any bits set earlier
		/// outside those four are dropped. WriteXml checks IsDirty before writing anything in Dirty
		/// mode.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;

		}
		/// <summary>
		/// The statistic fields come in five groups of six: avgExec, invoked, maxExec, totalExec
		/// and usage, each with Avg, Max, Min, Spct, Thr and Tr. Only LoadFromXml assigns them. A
		/// value that fails to parse leaves the field unchanged.
		/// </summary>
		private double avgExecAvg;
		private double avgExecMax;
		private double avgExecMin;
		private ushort avgExecSpct;
		/// <summary>
		/// The Thr fields hold raw text and are never checked against the label pattern in their
		/// metadata at load time. Any string the XML supplies is kept as is.
		/// </summary>
		private string avgExecThr;
		private double avgExecTr;
		private string childAction;
		/// <summary>
		/// ushort limits cnt to 0 to 65535. A value such as "70000" makes XmlConvert.ToUInt16
		/// throw, so cnt keeps its old value and the text goes to xtraProperty instead.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The naming key. MakeRn turns it into the relative name, so two siblings with the same
		/// index would produce the same rn.
		/// </summary>
		private ushort index;
		/// <summary>
		/// Unlike the double-valued groups, invokedAvg, invokedMax and invokedMin are unsigned
		/// 64-bit counts. XmlConvert.ToUInt64 rejects a negative or fractional text such as "-1" or
		/// "2.5".
		/// </summary>
		private ulong invokedAvg;
		private ulong invokedMax;
		private ulong invokedMin;
		private ushort invokedSpct;
		private string invokedThr;
		/// <summary>
		/// This is signed, unlike the other invoked fields, so XmlConvert.ToInt64 accepts a
		/// negative value such as "-4".
		/// </summary>
		private long invokedTr;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so text outside 0 to 4294967295 is diverted to
		/// xtraProperty.
		/// </summary>
		private uint lastCollOffset;
		private double maxExecAvg;
		private double maxExecMax;
		private double maxExecMin;
		private ushort maxExecSpct;
		private string maxExecThr;
		private double maxExecTr;
		/// <summary>
		/// modTs, repIntvEnd and repIntvStart are stored as the raw strings from XML. They are not
		/// parsed into date types, and the timestamp pattern in their metadata is not applied here.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double totalExecAvg;
		private double totalExecMax;
		private double totalExecMin;
		private ushort totalExecSpct;
		private string totalExecThr;
		private double totalExecTr;
		private double usageAvg;
		private double usageMax;
		private double usageMin;
		private ushort usageSpct;
		private string usageThr;
		private double usageTr;
		/// <summary>
		/// 0xf is binary 1111, the low four bits of the mask. The new modifier hides a base-class
		/// constant of the same name, so base-class code that refers to FLD_MASK0 still sees its
		/// own value.
		/// </summary>
		new const uint FLD_MASK0 = (uint)0xfL;
		public double AvgExecAvg { get { return this.avgExecAvg; } }
		/// <summary>
		/// In each AciPropertyMeta, the second argument is the XML attribute name that WriteXml
		/// writes and LoadFromXml matches. Keep those strings identical when renaming. Every meta
		/// in this class passes _VersionMeta.Version102j and the same one-element range array.
		/// </summary>
		public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double AvgExecMax { get { return this.avgExecMax; } }
		public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double AvgExecMin { get { return this.avgExecMin; } }
		public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ushort AvgExecSpct { get { return this.avgExecSpct; } }
		/// <summary>
		/// The Spct metas declare typeof(ushort) to match their fields. The loader parses them with
		/// ToUInt16, so values above 65535 fail.
		/// </summary>
		public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public string AvgExecThr { get { return this.avgExecThr; } }
		/// <summary>
		/// The pattern accepts a comma-separated list of labels from a fixed set: up to 57 "label,"
		/// groups followed by an optional final label, so 58 labels at most. For example,
		/// "avgMajor,trendLow" matches as one group plus a final label. Because both parts are
		/// optional, the empty string also fits. The other Thr metas repeat this pattern exactly.
		/// </summary>
		public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

		public double AvgExecTr { get { return this.avgExecTr; } }
		public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// childAction is the only stored attribute without a meta and is not listed in Meta. Even
		/// so, WriteXml writes it and LoadFromXml reads it like the others. Its getter is protected
		/// internal rather than public.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public ushort Cnt { get { return this.cnt; } }
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// There is no getter here because dn is an inherited field. WriteXml writes it before rn,
		/// and this order lets LoadFromXml rebuild an empty rn from a dn it has already read.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

		public ushort Index { get { return this.index; } }
		/// <summary>
		/// Index is the only property marked Naming. Its value fills "{index}" in the rn template
		/// given to Meta, which is the same text MakeRn produces.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ulong InvokedAvg { get { return this.invokedAvg; } }
		public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ulong InvokedMax { get { return this.invokedMax; } }
		public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ulong InvokedMin { get { return this.invokedMin; } }
		public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ushort InvokedSpct { get { return this.invokedSpct; } }
		public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public string InvokedThr { get { return this.invokedThr; } }
		public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

		public long InvokedTr { get { return this.invokedTr; } }
		/// <summary>
		/// The declared type is long, matching the signed invokedTr field, while the neighbouring
		/// Invoked metas declare ulong.
		/// </summary>
		public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public uint LastCollOffset { get { return this.lastCollOffset; } }
		/// <summary>
		/// Declared as uint to match lastCollOffset and its ToUInt32 parse.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double MaxExecAvg { get { return this.maxExecAvg; } }
		public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double MaxExecMax { get { return this.maxExecMax; } }
		public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double MaxExecMin { get { return this.maxExecMin; } }
		public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ushort MaxExecSpct { get { return this.maxExecSpct; } }
		public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public string MaxExecThr { get { return this.maxExecThr; } }
		public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

		public double MaxExecTr { get { return this.maxExecTr; } }
		public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public string ModTs { get { return this.modTs; } }
		/// <summary>
		/// The pattern describes "yyyy-MM-ddTHH:mm:ss" with an optional three-digit fraction and an
		/// optional "+hh:mm" offset. A minus offset has no branch in the pattern. ModTs is the only
		/// meta whose fourth-from-last argument is a non-empty array, holding "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295"});

		public string RepIntvEnd { get { return this.repIntvEnd; } }
		/// <summary>
		/// This uses the same timestamp pattern as ModTs but with an empty array in place of
		/// "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

		public string RepIntvStart { get { return this.repIntvStart; } }
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two slots where the others pass
		/// null.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property here. Its pattern accepts up to three
		/// comma-separated words from created, modified and deleted, for example
		/// "created,modified". The status field and its getter are inherited, not declared in this
		/// class.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

		public double TotalExecAvg { get { return this.totalExecAvg; } }
		public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double TotalExecMax { get { return this.totalExecMax; } }
		public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double TotalExecMin { get { return this.totalExecMin; } }
		public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ushort TotalExecSpct { get { return this.totalExecSpct; } }
		public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public string TotalExecThr { get { return this.totalExecThr; } }
		public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

		public double TotalExecTr { get { return this.totalExecTr; } }
		public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double UsageAvg { get { return this.usageAvg; } }
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double UsageMax { get { return this.usageMax; } }
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public double UsageMin { get { return this.usageMin; } }
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public ushort UsageSpct { get { return this.usageSpct; } }
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		public string UsageThr { get { return this.usageThr; } }
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

		public double UsageTr { get { return this.usageTr; } }
		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// This holds the same two roles passed to Meta, but as a separate public array, so
		/// changing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "ops" };
		
		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase. Unlike the two-way link
		/// made by the parenting constructor, the child is not told about its parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		/// <summary>
		/// The default element name matches the XML name given to Meta. Use the other overload to
		/// write the same content under a different element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
		{
			WriteXml(w, "procProcCPUHist1qtr", option);
		}
		/// <summary>
		/// With option All, every attribute is written and then the children. With Dirty, nothing
		/// is written if IsDirty is false. Otherwise the element is written with no attributes at
		/// all, because every attribute is guarded by a check for All, but childWriteXml still runs
		/// with Dirty. Any other option value also writes no attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// Returning here writes nothing at all, so the parent's output gets no empty element
			// for a clean child.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("avgExecAvg", System.Xml.XmlConvert.ToString(this.avgExecAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("avgExecMax", System.Xml.XmlConvert.ToString(this.avgExecMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("avgExecMin", System.Xml.XmlConvert.ToString(this.avgExecMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("avgExecSpct", System.Xml.XmlConvert.ToString(this.avgExecSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("avgExecThr", this.avgExecThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("avgExecTr", System.Xml.XmlConvert.ToString(this.avgExecTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			// dn must be written before rn so that a reader following LoadFromXml's rn rule finds
			// dn already set.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("invokedAvg", System.Xml.XmlConvert.ToString(this.invokedAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("invokedMax", System.Xml.XmlConvert.ToString(this.invokedMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("invokedMin", System.Xml.XmlConvert.ToString(this.invokedMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("invokedSpct", System.Xml.XmlConvert.ToString(this.invokedSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("invokedThr", this.invokedThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("invokedTr", System.Xml.XmlConvert.ToString(this.invokedTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("maxExecAvg", System.Xml.XmlConvert.ToString(this.maxExecAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("maxExecMax", System.Xml.XmlConvert.ToString(this.maxExecMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("maxExecMin", System.Xml.XmlConvert.ToString(this.maxExecMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("maxExecSpct", System.Xml.XmlConvert.ToString(this.maxExecSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("maxExecThr", this.maxExecThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("maxExecTr", System.Xml.XmlConvert.ToString(this.maxExecTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, the rn written is dn with everything up to its last
			// slash outside square brackets removed. Slashes inside brackets do not count:
			// "a/b/x-[p/q]" gives "x-[p/q]" because the slash in "[p/q]" sits at bracket depth
			// one. The stored rn field is not changed by this.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalExecAvg", System.Xml.XmlConvert.ToString(this.totalExecAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalExecMax", System.Xml.XmlConvert.ToString(this.totalExecMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalExecMin", System.Xml.XmlConvert.ToString(this.totalExecMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalExecSpct", System.Xml.XmlConvert.ToString(this.totalExecSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalExecThr", this.totalExecThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("totalExecTr", System.Xml.XmlConvert.ToString(this.totalExecTr));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("usageThr", this.usageThr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
			// Children are written after all attributes and before the end tag. XmlWriter requires
			// attributes to come before any child content of an element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes first and then child elements. It expects the reader to be positioned
		/// on this object's start tag and leaves it on the matching end tag, or still on the start
		/// tag if the element is empty. Fields whose attributes are absent keep their current
		/// values, so loading into a reused object mixes old and new data.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be captured before MoveToNextAttribute runs. Once the reader sits on an
			// attribute, IsEmptyElement reports false, and a self-closing element would then be
			// treated as having content.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before any parsing and is later passed unchanged to every
			// child's LoadFromXml.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				// Each attribute gets its own try, so one bad value does not stop the remaining
				// attributes from loading.
				try
				{
					switch (r.Name)
					{
						case "avgExecAvg":	
							avgExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecMax":	
							avgExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecMin":	
							avgExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecSpct":	
							avgExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "avgExecThr":	
							avgExecThr = r.Value;
							break;
						case "avgExecTr":	
							avgExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "childAction":	
							childAction = r.Value;
							break;
						case "cnt":	
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":	
							dn = r.Value;
							break;
						case "index":	
							index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "invokedAvg":	
							invokedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedMax":	
							invokedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedMin":	
							invokedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedSpct":	
							invokedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "invokedThr":	
							invokedThr = r.Value;
							break;
						case "invokedTr":	
							invokedTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "lastCollOffset":	
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "maxExecAvg":	
							maxExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecMax":	
							maxExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecMin":	
							maxExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecSpct":	
							maxExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "maxExecThr":	
							maxExecThr = r.Value;
							break;
						case "maxExecTr":	
							maxExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "modTs":	
							modTs = r.Value;
							break;
						case "repIntvEnd":	
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":	
							repIntvStart = r.Value;
							break;
						case "rn":	
							// An empty rn is rebuilt from dn by dropping everything up to and
							// including the last slash. The pattern turns
							// "a/b/HDprocProcCPU1qtr-3" into "HDprocProcCPU1qtr-3". This works
							// only if the dn attribute came earlier on the same element. If dn has
							// not been read yet, the empty value is stored as is.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":	
							status = r.Value;
							break;
						case "totalExecAvg":	
							totalExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecMax":	
							totalExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecMin":	
							totalExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecSpct":	
							totalExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "totalExecThr":	
							totalExecThr = r.Value;
							break;
						case "totalExecTr":	
							totalExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "usageAvg":	
							usageAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "usageMax":	
							usageMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "usageMin":	
							usageMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "usageSpct":	
							usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "usageThr":	
							usageThr = r.Value;
							break;
						case "usageTr":	
							usageTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						default:	
							// Attributes with no matching case, including any added by newer
							// producers, are kept in xtraProperty under the name returned by
							// Utils.FirstCharUpper.
							xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception e)
				{
					// This catches both failed conversions and any exception from the Add in the
					// default case. Assigning through the indexer records the raw text under the
					// same converted name, replacing any earlier entry with that key.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's following nodes.
			if(isEmptyElement)
				return;
			// Text, comments and whitespace are skipped. The first end tag reached is taken as
			// this element's own end. That is correct only if each child's LoadFromXml consumes up
			// to its own end tag, as this class's implementation does.
			while(r.Read())
			{
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				if(r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				// The element name alone selects the class to instantiate, and the child is added
				// before it loads.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				// The child parses its own attributes and descendants from the same reader, so the
				// reader is past that subtree when control returns here.
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from index alone, for example index 12 gives
		/// "HDprocProcCPU1qtr-12". It ignores the rn and dn fields.
		/// </summary>
		public override string MakeRn()
		{
			return System.String.Format("HDprocProcCPU1qtr-{0}", this.index.ToString());
		}
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state, since the format string has
		/// no placeholders.
		/// </summary>
		public string MakePDn()
		{
			return System.String.Format("None");
		}
		/// <summary>
		/// This collects the class's XML name, rn template, version, access type, roles and all 39
		/// property metas in alphabetical order. OutputOnly matches the fact that every property
		/// except Index and Status is read-only. A new property needs its meta added to this list
		/// as well as cases in WriteXml and LoadFromXml.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist1qtr", "procProcCPUHist1qtr", "HDprocProcCPU1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, CntMeta, DnMeta, IndexMeta, InvokedAvgMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, });
		private static Dictionary<String, Int32> propertyIndex;
	}

}
