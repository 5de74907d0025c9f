/*
 * Holds one output-only statistics record made of parallel drop and error counters, rates,
 * threshold lists and report timestamps, and moves it to and from XML as a ManagedObject.
 * LoadFromXml copies each known attribute into a typed private field and keeps unknown or
 * unparsable attributes in xtraProperty. It then builds one child object per nested element
 * through ClassFactory. WriteXml emits the same attribute names followed by the children. The
 * static AciPropertyMeta and AciMoMeta instances describe each property's name, type, access and
 * accepted pattern. When rn is empty it is derived from dn, so on load the dn attribute has to be
 * read before rn.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
	/// <summary>
	/// The public properties have getters only. In the code shown, every field is set either by
	/// LoadFromXml or by the base class, so an instance carries whatever the last load supplied.
	/// </summary>
	public class CompRcvdErrPkts1w : ManagedObject {

		/// <summary>
		/// Holds the same single "admin" entry that is passed to the AciMoMeta below as its
		/// privilege list.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// A parameterless constructor lets an instance be created with no parent and filled later
		/// by LoadFromXml.
		/// </summary>
		public CompRcvdErrPkts1w() {}

		/// <summary>
		/// The parent link is set first and the object is then registered in the parent's
		/// collection, so both directions of the tree link exist once the constructor returns.
		/// </summary>
		public CompRcvdErrPkts1w(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the whole constant FLD_MASK0 to dirtyMask0 rather than OR-ing bits in. Any
		/// earlier dirty bits are therefore replaced by that fixed mask.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// childAction is read from and written to XML, but it has no AciPropertyMeta entry in the
		/// Meta property list.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		private string childAction;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16. A cnt value of 70000 throws, so it lands in
		/// xtraProperty and this field keeps its previous value.
		/// </summary>
		public ushort Cnt { get { return cnt; } }

		private ushort cnt;

		/// <summary>
		/// The drop group and the error group below are parallel, and each uses the same suffixes.
		/// Most of them are ulong, the rates are double, the Spct values are ushort and the Tr
		/// values are signed long.
		/// </summary>
		public ulong DropAvg { get { return dropAvg; } }

		private ulong dropAvg;

		public ulong DropBase { get { return dropBase; } }

		private ulong dropBase;

		public ulong DropCum { get { return dropCum; } }

		private ulong dropCum;

		public ulong DropLast { get { return dropLast; } }

		private ulong dropLast;

		public ulong DropMax { get { return dropMax; } }

		private ulong dropMax;

		public ulong DropMin { get { return dropMin; } }

		private ulong dropMin;

		public ulong DropPer { get { return dropPer; } }

		private ulong dropPer;

		public double DropRate { get { return dropRate; } }

		private double dropRate;

		/// <summary>
		/// A ushort like cnt, so any value above 65535 falls back to xtraProperty during load.
		/// </summary>
		public ushort DropSpct { get { return dropSpct; } }

		private ushort dropSpct;

		/// <summary>
		/// Kept as the raw attribute text. DropThrMeta describes it as a comma-separated list of
		/// threshold names, and no parsing into separate items happens here.
		/// </summary>
		public string DropThr { get { return dropThr; } }

		private string dropThr;

		/// <summary>
		/// dropTr and errorTr are the only signed counters. XmlConvert.ToInt64 accepts "-5" here,
		/// while the same text for dropTrBase makes ToUInt64 throw and is stored in xtraProperty
		/// instead.
		/// </summary>
		public long DropTr { get { return dropTr; } }

		private long dropTr;

		public ulong DropTrBase { get { return dropTrBase; } }

		private ulong dropTrBase;

		/// <summary>
		/// The error counters mirror the drop counters one for one. Every one of them is loaded and
		/// written under the attribute name spelled like the field.
		/// </summary>
		public ulong ErrorAvg { get { return errorAvg; } }

		private ulong errorAvg;

		public ulong ErrorBase { get { return errorBase; } }

		private ulong errorBase;

		public ulong ErrorCum { get { return errorCum; } }

		private ulong errorCum;

		public ulong ErrorLast { get { return errorLast; } }

		private ulong errorLast;

		public ulong ErrorMax { get { return errorMax; } }

		private ulong errorMax;

		public ulong ErrorMin { get { return errorMin; } }

		private ulong errorMin;

		public ulong ErrorPer { get { return errorPer; } }

		private ulong errorPer;

		public double ErrorRate { get { return errorRate; } }

		private double errorRate;

		public ushort ErrorSpct { get { return errorSpct; } }

		private ushort errorSpct;

		public string ErrorThr { get { return errorThr; } }

		private string errorThr;

		public long ErrorTr { get { return errorTr; } }

		private long errorTr;

		public ulong ErrorTrBase { get { return errorTrBase; } }

		private ulong errorTrBase;

		/// <summary>
		/// An unsigned 32-bit value parsed with XmlConvert.ToUInt32.
		/// </summary>
		public uint LastCollOffset { get { return lastCollOffset; } }

		private uint lastCollOffset;

		/// <summary>
		/// Timestamps are kept as strings exactly as received. The patterns in their metas are not
		/// applied by LoadFromXml.
		/// </summary>
		public string ModTs { get { return modTs; } }

		private string modTs;

		/// <summary>
		/// The report interval bounds are stored unparsed, and nothing here checks that the end
		/// comes after the start.
		/// </summary>
		public string RepIntvEnd { get { return repIntvEnd; } }

		private string repIntvEnd;

		public string RepIntvStart { get { return repIntvStart; } }

		private string repIntvStart;

		/// <summary>
		/// Used only by MarkDirty, which copies it wholesale into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0f;

		/// <summary>
		/// Every property meta here passes the same version and the same single range string
		/// "0-4294967295", whatever the declared .NET type is.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only metas with 0 and 256 in the two positions that are null for the
		/// other properties.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// DropRateMeta and ErrorRateMeta are the only metas typed as double.
		/// </summary>
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern accepts up to 57 threshold names, each followed by a comma, and then an
		/// optional final name, for example "maxCrit,avgWarn". The same name set, including
		/// defaultValue and unspecified, is repeated in ErrorThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Identical pattern to DropThrMeta, so both threshold lists accept the same names in any
		/// order and with repeats.
		/// </summary>
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// ModTs is the only property here given the extra names "defaultValue" and "never".
		/// RepIntvEnd and RepIntvStart share its timestamp pattern but leave that list empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// RnMeta is ReadOnly like every other property meta except StatusMeta.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Status is the one ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 32 property metas in alphabetical order. The class is OutputOnly, and its third
		/// name argument matches the string that MakeRn returns.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts1w", "compRcvdErrPkts1w", "CDcompRcvdErrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

		static private Dictionary<string, int> propertyIndex = null;

		/// <summary>
		/// Appends to the child list without checking for null or duplicates, and it does not set
		/// the child's parent link.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		/// <summary>
		/// Uses "compRcvdErrPkts1w" as the element name, the same lower-camel name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "compRcvdErrPkts1w", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing at all, not even an empty element, and
			// its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Every attribute below is gated on All. Under any other option, including Dirty on a
			// dirty object, the element holds only its children.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
			// String fields are written as stored, and they go out unchanged even when they do not
			// match their meta pattern.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorBase", XmlConvert.ToString(this.errorBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorLast", XmlConvert.ToString(this.errorLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", this.errorThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTrBase", XmlConvert.ToString(this.errorTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty and dn is not, the regex removes the longest prefix that ends in a
			// slash outside square brackets. The balancing group d counts open brackets, and the
			// conditional rejects a match ending inside one. For "uni/tn-a/ap-[x/y]" it strips
			// "uni/tn-a/" and yields "ap-[x/y]". If no such slash exists, dn is written whole.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			// Children are written after all attributes, because XML attributes must precede child
			// content inside the open element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before the attribute loop. Once the reader is positioned on an
			// attribute, IsEmptyElement reports on that attribute and no longer on the element.
			bool isJson = r.IsEmptyElement;

       	    // The handle is stored before any parsing and is passed unchanged to every child
       	    // loaded below.
       	    SetHandle(Acihandle);
			// MoveToNextAttribute walks the attributes in document order, so a field whose case
			// depends on another one, as rn depends on dn, sees only values read earlier.
			for (; r.MoveToNextAttribute(); ) {
				try {
					// Names are matched case-sensitively against the XML attribute names. A
					// duplicate would simply overwrite, and only the last parsed value remains.
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;

						case "cnt":
							// Each numeric case uses the XmlConvert method matching the field's
							// type, so overflow and bad text throw into the catch below instead of
							// truncating.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "dropAvg":
							this.dropAvg = XmlConvert.ToUInt64(r.Value);
							break;

						case "dropBase":
							this.dropBase = XmlConvert.ToUInt64(r.Value);
							break;

						case "dropCum":
							this.dropCum = XmlConvert.ToUInt64(r.Value);
							break;

						case "dropLast":
							this.dropLast = XmlConvert.ToUInt64(r.Value);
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

						case "dropTrBase":
							this.dropTrBase = XmlConvert.ToUInt64(r.Value);
							break;

						case "errorAvg":
							this.errorAvg = XmlConvert.ToUInt64(r.Value);
							break;

						case "errorBase":
							this.errorBase = XmlConvert.ToUInt64(r.Value);
							break;

						case "errorCum":
							this.errorCum = XmlConvert.ToUInt64(r.Value);
							break;

						case "errorLast":
							this.errorLast = XmlConvert.ToUInt64(r.Value);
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

						case "errorTrBase":
							this.errorTrBase = XmlConvert.ToUInt64(r.Value);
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
							// Derives rn from dn only when the incoming rn is empty. If rn
							// precedes dn among the attributes, this.dn is still unset here and rn
							// stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						default:
						  	// Unknown attribute names are stored under the name passed through
						  	// Utils.FirstCharUpper, so "fooBar" is kept as "FooBar".
						  	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
			    catch (Exception) {
			        // Any value that fails to parse, such as a cnt above 65535 for a ushort or a
			        // non-numeric counter, is kept as a raw string in xtraProperty and the typed
			        // field keeps its prior value.
			        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			    }
			}

			// For an empty element, there are no child nodes to consume, and reading on would move
			// into the parent's content.
			if (isJson) {
				return;
			}
			// After the attributes, Read advances through this element's content. Text, whitespace
			// and other non-element nodes are skipped.
			for (; r.Read();) {
				// The first end tag met at this level is taken as this element's close. This
				// relies on each child's LoadFromXml consuming its own content up to its own end.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				// ClassFactory chooses the concrete type from the element name. The child is added
				// to the list before it loads, so it stays in the list even if its load throws.
				AciBase t = ClassFactory.CreateObject(r.Name);
				this.child.Add(t);
				t.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns a fixed name, so every instance under the same parent gets the same relative
		/// name.
		/// </summary>
		public override string MakeRn() {
			return "CDcompRcvdErrPkts1w";
		}
		
		/// <summary>
		/// Returns the literal text "None". String.Format is given no arguments, so nothing is
		/// substituted.
		/// </summary>
		public string MakePDn() {
			return System.String.Format("None");
		}
	}
}
