/*
 * Models a read-only managed object that holds memory figures in three groups: free, used and
 * total. Each group has an average, a maximum, a minimum, an spct value, a threshold list and a tr
 * value, alongside a count, an index and interval timestamps. LoadFromXml is the only code here
 * that fills the fields: it copies XML attributes into them and then recursively builds child
 * objects through ClassFactory. WriteXml reverses this by emitting the fields as attributes and
 * then the children. The static meta entries describe each attribute's type, access and text
 * format. The object's index becomes its relative name through MakeRn, and the inherited dn, rn,
 * status, child list, extra-property map and dirty mask are shared with the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// A ManagedObject subclass whose public properties have getters only, so its state comes from
	/// parsed XML rather than from callers setting values.
	/// </summary>
	public class ProcSysMemHist1h : ManagedObject {
		/// <summary>
		/// Read from and written to XML like the other fields, but it has no entry in the property
		/// meta list or in Meta.
		/// </summary>
		private string childAction;
		/// <summary>
		/// The fields below are all filled by LoadFromXml. Numeric fields stay at zero and string
		/// fields stay null until a matching attribute is read.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The free, total and used groups each store their average, maximum and minimum as
		/// unsigned 64-bit values.
		/// </summary>
		private ulong freeAvg;
		private ulong freeMax;
		private ulong freeMin;
		/// <summary>
		/// Each group's spct value is a 16-bit unsigned number parsed with XmlConvert.ToUInt16.
		/// </summary>
		private ushort freeSpct;
		/// <summary>
		/// Each group's threshold field keeps the raw attribute text. FreeThrMeta and its siblings
		/// describe it as a comma-separated list of names.
		/// </summary>
		private string freeThr;
		/// <summary>
		/// Each group's tr value is the only signed number among that group's fields, so a negative
		/// attribute such as "-12" parses here but would make an unsigned field fall into the
		/// extra-property map.
		/// </summary>
		private long freeTr;
		private ushort index;
		/// <summary>
		/// Stored as a 32-bit unsigned value parsed with XmlConvert.ToUInt32.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// The three timestamp fields are kept as strings and are never parsed or checked against
		/// the patterns in their meta entries by this class.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong totalAvg;
		private ulong totalMax;
		private ulong totalMin;
		private ushort totalSpct;
		private string totalThr;
		private long totalTr;
		private ulong usedAvg;
		private ulong usedMax;
		private ulong usedMin;
		private ushort usedSpct;
		private string usedThr;
		private long usedTr;
		/// <summary>
		/// MarkDirty assigns this value to the inherited dirtyMask0, which sets the low four bits.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xf;
		/// <summary>
		/// Lists the same two privilege names that Meta receives, as a public array that other code
		/// can read or change.
		/// </summary>
		public static string[] AccessPrivilege  = new string[] {"admin", "ops"};

		/// <summary>
		/// Builds a detached object. It has no parent until one is set elsewhere, and its fields
		/// keep their defaults until LoadFromXml runs.
		/// </summary>
		public ProcSysMemHist1h() {
		}

		/// <summary>
		/// Links the new object to its parent in both directions: first it records the parent, then
		/// it adds itself to the parent's children. A null pMo fails on the second call at the
		/// latest.
		/// </summary>
		public ProcSysMemHist1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Each meta entry pairs a property name with its XML attribute name, a CLR type and an
		/// access kind. Cnt is registered as UInt16, matching the field and its parser.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries here that pass numbers, 0u and 256u, in the two slots
		/// that are null elsewhere.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The threshold pattern accepts up to 57 names each followed by a comma, then one optional
		/// final name. For example, "maxHigh,avgWarn" matches as one repeated name plus a trailing
		/// name.
		/// </summary>
		public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Index is the only entry with AccessType.Naming, and it is the value that MakeRn puts
		/// into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The timestamp pattern describes a four-digit year, a month from 01 to 12, a day from 00
		/// to 31 and a T, then an hour from 00 to 23 with minutes and seconds. It allows optional
		/// three-digit fractional seconds and an optional offset written as + with two two-digit
		/// fields. ModTs alone also passes the names "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
		/// and deleted, joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the class together for metadata lookups. It gives the relative-name template
		/// "HDprocSysMem1h-{index}", marks the class OutputOnly with the admin and ops privileges,
		/// and lists all 27 property meta entries in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMemHist1h", "procSysMemHist1h", "HDprocSysMem1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {CntMeta, DnMeta, FreeAvgMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta});

		/// <summary>
		/// Overwrites the whole inherited mask rather than OR-ing into it, so any other bits
		/// previously set in dirtyMask0 are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// ChildAction is protected internal, while every other getter is public. None of these
		/// properties has a setter.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ulong FreeAvg { get { return freeAvg; } }
		public ulong FreeMax { get { return freeMax; } }
		public ulong FreeMin { get { return freeMin; } }
		public ushort FreeSpct { get { return freeSpct; } }
		public string FreeThr { get { return freeThr; } }
		public long FreeTr { get { return freeTr; } }
		public ushort Index { get { return index; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		public ulong TotalAvg { get { return totalAvg; } }
		public ulong TotalMax { get { return totalMax; } }
		public ulong TotalMin { get { return totalMin; } }
		public ushort TotalSpct { get { return totalSpct; } }
		public string TotalThr { get { return totalThr; } }
		public long TotalTr { get { return totalTr; } }
		public ulong UsedAvg { get { return usedAvg; } }
		public ulong UsedMax { get { return usedMax; } }
		public ulong UsedMin { get { return usedMin; } }
		public ushort UsedSpct { get { return usedSpct; } }
		public string UsedThr { get { return usedThr; } }
		public long UsedTr { get { return usedTr; } }

		/// <summary>
		/// Appends directly to the inherited child list without setting the child's parent, unlike
		/// the parent-taking constructor, which links both sides.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		/// <summary>
		/// Uses "procSysMemHist1h" as the element name, which matches the XML name given in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "procSysMemHist1h", option);
		}

		/// <summary>
		/// Writes one element with its attributes and children. The localName parameter lets a
		/// caller use a different element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element. This leaves its children unwritten too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			// Every attribute below is guarded by option == All. So when any other option reaches
			// this point, the element is written with no attributes, and only its children are
			// written inside it.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert.ToString formats numbers culture-independently, so a value reads back
			// unchanged through the matching XmlConvert.To method in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeAvg", System.Xml.XmlConvert.ToString(freeAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeMax", System.Xml.XmlConvert.ToString(freeMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeMin", System.Xml.XmlConvert.ToString(freeMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeSpct", System.Xml.XmlConvert.ToString(freeSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeThr", freeThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeTr", System.Xml.XmlConvert.ToString(freeTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is known, rn is derived from dn. The regex removes
			// everything up to the last slash that sits outside square brackets, because the
			// balancing group d tracks bracket depth and the conditional rejects a slash inside
			// brackets. For example, "sys/procsys/HDprocSysMem1h-5" yields "HDprocSysMem1h-5", and
			// "a/b-[x/y]" yields "b-[x/y]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(totalAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(totalMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(totalMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(totalSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalThr", totalThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(totalTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(usedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(usedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(usedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(usedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(usedTr));
			// Children are written after all attributes and before the element is closed, because
			// XmlWriter requires attributes to come before any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Fills this object from the element the reader is positioned on: first its attributes,
		/// then any nested elements as child objects. The handle is kept on this object and passed
		/// to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop because MoveToNextAttribute moves the reader off
			// the element, after which IsEmptyElement no longer describes it.
			var b = r.IsEmptyElement;

			this.SetHandle(Acihandle);
			// Each attribute is handled on its own, so one bad value does not stop the rest from
			// loading.
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case  "childAction":
							this.childAction = r.Value;
							break;
						// A value outside the UInt16 range, such as "70000", makes XmlConvert
						// throw. The catch below then stores the raw text under the key "Cnt", and
						// the field keeps its previous value.
						case  "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case  "dn":
							this.dn = r.Value;
							break;
						case  "freeAvg":
							this.freeAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "freeMax":
							this.freeMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "freeMin":
							this.freeMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "freeSpct":
							this.freeSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case  "freeThr":
							this.freeThr = r.Value;
							break;
						case  "freeTr":
							this.freeTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case  "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case  "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case  "modTs":
							this.modTs = r.Value;
							break;
						case  "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case  "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case  "rn":
							// The dn-based derivation only works if dn was read earlier in the
							// attribute order. If an empty rn comes before dn, rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case  "status":
							this.status = r.Value;
							break;
						case  "totalAvg":
							this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "totalMax":
							this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "totalMin":
							this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "totalSpct":
							this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case  "totalThr":
							this.totalThr = r.Value;
							break;
						case  "totalTr":
							this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case  "usedAvg":
							this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "usedMax":
							this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "usedMin":
							this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case  "usedSpct":
							this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case  "usedThr":
							this.usedThr = r.Value;
							break;
						case  "usedTr":
							this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						// Unrecognised attributes go into xtraProperty under their name with the
						// first letter uppercased. A repeated key makes Add throw, which the catch
						// turns into an overwrite.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Handles both parse failures and duplicate extra keys by storing the raw
					// string through the indexer, which replaces any existing entry instead of
					// throwing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content or end tag to read, so the method returns once
			// the attributes are done.
			if (b) return;

			// Reads nested content until the first EndElement it meets, which closes this element.
			// Text, whitespace, comments and other non-element nodes are skipped.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;

				// The element name picks the class to create. Each child is added to the list
				// before it loads, then reads its own subtree from the shared reader with the same
				// handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Fills the Meta template "HDprocSysMem1h-{index}" with the index value, so an index of 5
		/// gives "HDprocSysMem1h-5".
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDprocSysMem1h-{0}", index.ToString());
		}
		/// <summary>
		/// Returns the fixed string "sys/procsys" whatever the object's state. The format call has
		/// no arguments and no placeholders, so it returns the text unchanged.
		/// </summary>
		public string MakePDn() {
			var s = string.Format(@"sys/procsys");
			return s;
		}

		private static Dictionary<string, int> propertyIndexes;
	}
}
