/*
 * Holds one record of traffic counters that is filled from an XML element and written back to XML:
 * ulong totals, double rates, signed long values, ushort percentages, and string timestamps and
 * threshold lists. LoadFromXml walks the element's attributes into private fields and keeps
 * unknown or unparseable ones in xtraProperty. It then builds each nested element through
 * ClassFactory and loads it recursively. The getters expose the fields with no setters, so after
 * loading the values change only by loading again. WriteXml emits the same attribute names, but
 * only under WriteXmlOption.All, followed by the children, while the static AciPropertyMeta
 * entries pair each C# property name with its XML attribute name, type and pattern, and Meta
 * gathers all 32 of them.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///<summary>
	///Input Bytes of Unclassified traffic
	///This class has following properties:
	///    Cnt
	///    Dn
	///    LastCollOffset
	///    ModTs
	///    RepIntvEnd
	///    RepIntvStart
	///    Rn
	///    Status
	///    UnclassifiedAvg
	///    UnclassifiedBase
	///    UnclassifiedCum
	///    UnclassifiedLast
	///    UnclassifiedMax
	///    UnclassifiedMin
	///    UnclassifiedPer
	///    UnclassifiedRate
	///    UnclassifiedSpct
	///    UnclassifiedThr
	///    UnclassifiedTr
	///    UnclassifiedTrBase
	///    UnicastAvg
	///    UnicastBase
	///    UnicastCum
	///    UnicastLast
	///    UnicastMax
	///    UnicastMin
	///    UnicastPer
	///    UnicastRate
	///    UnicastSpct
	///    UnicastThr
	///    UnicastTr
	///    UnicastTrBase
	///</summary>
	public class EqptIngrUnkBytes1w : ManagedObject
	{
		/// <summary>
		/// Raw attribute text kept for the XML round trip; it is read and written but never
		/// interpreted in this class.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Every field below is assigned only in LoadFromXml; until then the numbers are 0 and the
		/// strings null. Numeric fields are parsed with XmlConvert, so a value outside the type's
		/// range is not stored here: 70000, for example, exceeds this ushort's maximum of 65535.
		/// </summary>
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong unclassifiedAvg;
		private ulong unclassifiedBase;
		private ulong unclassifiedCum;
		private ulong unclassifiedLast;
		private ulong unclassifiedMax;
		private ulong unclassifiedMin;
		private ulong unclassifiedPer;
		private double unclassifiedRate;
		private ushort unclassifiedSpct;
		private string unclassifiedThr;
		/// <summary>
		/// Signed unlike its ulong neighbours: it is parsed with ToInt64 and so can hold negative
		/// values such as -5.
		/// </summary>
		private long unclassifiedTr;
		private ulong unclassifiedTrBase;
		private ulong unicastAvg;
		private ulong unicastBase;
		private ulong unicastCum;
		private ulong unicastLast;
		private ulong unicastMax;
		private ulong unicastMin;
		private ulong unicastPer;
		private double unicastRate;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;
		private ulong unicastTrBase;
		
		/// <summary>
		/// Each descriptor pairs the C# property name with the XML attribute name used by WriteXml
		/// and LoadFromXml, plus the CLR type of the field. Keep the second string in step with
		/// those attribute names when renaming.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a timestamp with a four-digit year, a month 01 to 12, a day, a
		/// literal T, hours 00 to 23, minutes and seconds 00 to 59, an optional dot with three
		/// fraction digits and an optional +hh:mm offset. The value itself is still read and
		/// written as plain text.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// This is the only ReadWrite descriptor. Its pattern allows up to three of created,
		/// modified and deleted joined by commas: "created,modified" matches the repeated group
		/// once as "created," and the final group as "modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern admits a comma-separated list of names from the fixed set: up to 57 names
		/// each followed by a comma, then one final name, for example "periodicWarn,avgMajor". The
		/// field stores the whole list as one string.
		/// </summary>
		public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		

		/// <summary>
		/// Class-level descriptor listing all 32 property descriptors; its second string is the
		/// same element name that the short WriteXml overload writes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes1w", "eqptIngrUnkBytes1w", "CDeqptIngrUnkBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
		
		/// <summary>
		/// A separate array from the one given to Meta, so editing one leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		
		/// <summary>
		/// Visible only within the assembly and to subclasses; it returns the childAction attribute
		/// text read by LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		
		/// <summary>
		/// Read-only view of the loaded value; there is no setter, and the value stays 0 until
		/// LoadFromXml has seen a parseable cnt attribute.
		/// </summary>
		public ushort Cnt
		{
			get { return this.cnt; }
		}
		
		public uint LastCollOffset
		{
			get { return this.lastCollOffset; }
		}
		
		/// <summary>
		/// Returned as the raw attribute text; nothing here checks it against ModTsMeta's pattern.
		/// </summary>
		public string ModTs
		{
			get { return this.modTs; }
		}
		
		public string RepIntvEnd
		{
			get { return this.repIntvEnd; }
		}
		
		public string RepIntvStart
		{
			get { return this.repIntvStart; }
		}
		
		public ulong UnclassifiedAvg
		{
			get { return this.unclassifiedAvg; }
		}
		
		public ulong UnclassifiedBase
		{
			get { return this.unclassifiedBase; }
		}
		
		public ulong UnclassifiedCum
		{
			get { return this.unclassifiedCum; }
		}
		
		public ulong UnclassifiedLast
		{
			get { return this.unclassifiedLast; }
		}
		
		public ulong UnclassifiedMax
		{
			get { return this.unclassifiedMax; }
		}
		
		public ulong UnclassifiedMin
		{
			get { return this.unclassifiedMin; }
		}
		
		public ulong UnclassifiedPer
		{
			get { return this.unclassifiedPer; }
		}
		
		public double UnclassifiedRate
		{
			get { return this.unclassifiedRate; }
		}
		
		public ushort UnclassifiedSpct
		{
			get { return this.unclassifiedSpct; }
		}
		
		/// <summary>
		/// Holds the whole comma-separated threshold list as received, not split into names.
		/// </summary>
		public string UnclassifiedThr
		{
			get { return this.unclassifiedThr; }
		}
		
		/// <summary>
		/// Can be negative, since it is parsed as Int64.
		/// </summary>
		public long UnclassifiedTr
		{
			get { return this.unclassifiedTr; }
		}
		
		public ulong UnclassifiedTrBase
		{
			get { return this.unclassifiedTrBase; }
		}
		
		public ulong UnicastAvg
		{
			get { return this.unicastAvg; }
		}
		
		public ulong UnicastBase
		{
			get { return this.unicastBase; }
		}
		
		public ulong UnicastCum
		{
			get { return this.unicastCum; }
		}
		
		public ulong UnicastLast
		{
			get { return this.unicastLast; }
		}
		
		public ulong UnicastMax
		{
			get { return this.unicastMax; }
		}
		
		public ulong UnicastMin
		{
			get { return this.unicastMin; }
		}
		
		public ulong UnicastPer
		{
			get { return this.unicastPer; }
		}
		
		public double UnicastRate
		{
			get { return this.unicastRate; }
		}
		
		public ushort UnicastSpct
		{
			get { return this.unicastSpct; }
		}
		
		public string UnicastThr
		{
			get { return this.unicastThr; }
		}
		
		public long UnicastTr
		{
			get { return this.unicastTr; }
		}
		
		public ulong UnicastTrBase
		{
			get { return this.unicastTrBase; }
		}
		
		/// <summary>
		/// 15 is binary 1111, the low four bits of dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15u;
		
		/// <summary>
		/// Overwrites dirtyMask0 instead of OR-ing into it, so any other bits set earlier are
		/// cleared and exactly the low four remain.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Leaves every field at its default and links to no parent.
		/// </summary>
		public EqptIngrUnkBytes1w()
		{
		}
		
		/// <summary>
		/// Sets this object's parent, then registers it with the parent, so each refers to the
		/// other once construction ends. A null pMo fails at the latest on the AddManagedObject
		/// call, with a NullReferenceException.
		/// </summary>
		public EqptIngrUnkBytes1w(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		private static Dictionary<string, int> propertyIndex;
		
		/// <summary>
		/// Appends to child without setting the child's parent, unlike the one-argument
		/// constructor. An argument that is not an AciBase throws InvalidCastException from the
		/// cast.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Uses the class's own element name; call the three-argument overload to write the same
		/// content under another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "eqptIngrUnkBytes1w", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and a clean object nothing is written, not even the element or its
			// children. Every attribute below is guarded by All, so for Dirty on a dirty object,
			// or any option other than All, the element is written with no attributes and then
			// only its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert produces culture-independent text, which the matching XmlConvert
				// parser in LoadFromXml reads back.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				// Written as stored; it is also the source from which an empty rn is derived
				// below.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				// If rn is empty but dn is not, rn is derived from dn. The pattern greedily
				// matches the longest prefix ending in a slash at bracket depth zero, with depth
				// tracked by the balancing group d, and removes it. For dn "a/b[x/y]/c" the slash
				// inside [x/y] is skipped because d is non-empty there, so "a/b[x/y]/" is removed
				// and "c" is written. A dn with no slash outside brackets is written whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(this.unclassifiedAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedBase", System.Xml.XmlConvert.ToString(this.unclassifiedBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(this.unclassifiedCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedLast", System.Xml.XmlConvert.ToString(this.unclassifiedLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(this.unclassifiedMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(this.unclassifiedMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(this.unclassifiedPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(this.unclassifiedRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(this.unclassifiedSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(this.unclassifiedTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unclassifiedTrBase", System.Xml.XmlConvert.ToString(this.unclassifiedTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastThr", this.unicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
			}
			// Children are written with the same option and before the end tag, so they nest
			// inside this element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Must be called with the reader on this class's start element. Attributes fill the fields
		/// first. Then, unless the element is empty, nested elements are created and loaded until
		/// this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			var elem = r.IsEmptyElement;

			// The same handle is passed on to every child loaded below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any exception from a conversion is caught per attribute, so one bad value does
				// not stop the rest. For cnt="70000", ToUInt16 overflows, cnt keeps its earlier
				// value, and the raw text goes into xtraProperty under the name from
				// Utils.FirstCharUpper.
				try
				{ 
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;
					
					case "cnt":
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "dn":
						this.dn = r.Value;
						break;
					
					case "lastCollOffset":
						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
						// An empty rn is derived from dn with the same pattern as in WriteXml, but
						// only if dn has already been read. When rn comes before dn in the
						// attribute order, the check sees dn's earlier value instead, so a fresh
						// object keeps an empty rn.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					
					case "status":
						this.status = r.Value;
						break;
					
					case "unclassifiedAvg":
						this.unclassifiedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedBase":
						this.unclassifiedBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedCum":
						this.unclassifiedCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedLast":
						this.unclassifiedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedMax":
						this.unclassifiedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedMin":
						this.unclassifiedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedPer":
						this.unclassifiedPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unclassifiedRate":
						this.unclassifiedRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					
					case "unclassifiedSpct":
						this.unclassifiedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "unclassifiedThr":
						this.unclassifiedThr = r.Value;
						break;
					
					case "unclassifiedTr":
						this.unclassifiedTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					
					case "unclassifiedTrBase":
						this.unclassifiedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastAvg":
						this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastBase":
						this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastCum":
						this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastLast":
						this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastMax":
						this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastMin":
						this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastPer":
						this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastRate":
						this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					
					case "unicastSpct":
						this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "unicastThr":
						this.unicastThr = r.Value;
						break;
					
					case "unicastTr":
						this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					
					case "unicastTrBase":
						this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					default:
						// Attributes without a matching field are kept in xtraProperty instead of
						// being dropped; if Add throws, the catch below stores the value by
						// indexer.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
                catch
	            {
                    // Indexer assignment replaces any entry under the same key, so a later value
                    // for the same name wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

			// An empty element has no content or end tag of its own, so reading further would
			// consume the parent's next nodes.
			if (elem) return;

			while (r.Read())
			{
				// Returning on the first EndElement relies on each child's LoadFromXml consuming
				// through its own end tag, as this method does, so the end tag seen here is this
				// element's.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				// Text, whitespace and comments between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) { continue; }

				AciBase _mo;
				// The element name chooses the class. The child is added to the list before it
				// loads, so it stays in child even if its loading throws.
				_mo = ClassFactory.CreateObject(r.Name);
				this.child.Add(_mo);
				_mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// string.Format with no arguments returns its format text, so this returns "None" whatever
		/// dn holds.
		/// </summary>
		public string MakePDn()  {
			return string.Format("None");
		}
	}
}
