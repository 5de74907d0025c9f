/*
 * Holds one read-only record of ingress packet statistics in two parallel groups, unclassified and
 * unicast, each with the same twelve statistics, plus interval timestamps and bookkeeping fields.
 * Values enter only through LoadFromXml. It walks the element's attributes into the private
 * fields, then creates and loads each nested element as a child object. The getters expose the
 * fields, and no shown code sets them any other way. WriteXml sends the same named attributes back
 * out in a fixed order, followed by the children. The static meta table describes each attribute's
 * wire name, CLR type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// Derives from ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
	/// members directly. The static metas declared with new hide base members of the same names.
	/// </summary>
	public class EqptIngrUnkPkts1year : ManagedObject {
		/// <summary>
		/// Raw childAction attribute text, exposed only through the protected internal ChildAction
		/// getter.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a negative value or one above 65535 throws inside
		/// LoadFromXml and leaves cnt at its previous value.
		/// </summary>
		private ushort cnt;
		private uint lastCollOffset;
		/// <summary>
		/// Kept as raw attribute text. LoadFromXml never checks it against the ModTsMeta pattern,
		/// so any string is stored.
		/// </summary>
		private string modTs;
		/// <summary>
		/// Like modTs, the interval bounds are stored as unparsed strings.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// First of the twelve unclassified statistics; the unicast block starting at unicastAvg
		/// mirrors it name for name and type for type. Most are ulong, Rate is double, Spct is
		/// ushort and Thr is raw text. Tr is the only signed integer and is parsed with ToInt64, so
		/// negative values load.
		/// </summary>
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
		private long unclassifiedTr;
		private ulong unclassifiedTrBase;
		/// <summary>
		/// Unicast counterpart of the unclassified block above, loaded and written with identical
		/// conversions.
		/// </summary>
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
		/// MarkDirty assigns this constant to dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Holds the same single "admin" entry that is passed to Meta's constructor. These are two
		/// separate array literals, so editing one leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// Each property meta passes the property name, the XML attribute name, the CLR type that
		/// LoadFromXml converts to, and an access type. Every one here is ReadOnly except
		/// StatusMeta.
		/// </summary>
		public new static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only metas given the explicit pair 0u and 256u where the others pass
		/// null for those two arguments.
		/// </summary>
		public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a four-digit year, two-digit month 01 to 12, two-digit day, T,
		/// then hour 00 to 23 and minute and second 00 to 59. An optional three-digit fraction and
		/// an optional plus-sign offset may follow. This is the only meta with a non-empty first
		/// string list, holding "defaultValue" and "never".
		/// </summary>
		public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The interval end and start metas reuse the ModTs timestamp pattern but have an empty
		/// first list.
		/// </summary>
		public new static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite meta. Its pattern describes a comma-separated list of up to three of
		/// created, modified and deleted, for example "created,modified".
		/// </summary>
		public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 comma-terminated tokens plus one final token, so at most 58
		/// names. That matches the 58 names listed, for example "maxCrit,avgWarn".
		/// </summary>
		public new static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Typed long, the only signed integer type among the unclassified metas.
		/// </summary>
		public new static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same threshold name pattern as UnclassifiedThrMeta, for the unicast group.
		/// </summary>
		public new static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Static initializers run in textual order, so Meta must stay below the 32 property metas
		/// it lists. If moved above them, its array would capture nulls. The list is in
		/// alphabetical attribute order and does not include childAction. The second name is the
		/// element name that the one-argument WriteXml writes.
		/// </summary>
		public new static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts1year", "eqptIngrUnkPkts1year", "CDeqptIngrUnkPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
		
		/// <summary>
		/// Leaves every field at its default, zero or null, until LoadFromXml fills it.
		/// </summary>
		public EqptIngrUnkPkts1year() {
		}
		
		/// <summary>
		/// Sets the parent link first, then registers with the parent. A null pMo ends in an
		/// exception by the AddManagedObject call at the latest.
		/// </summary>
		public EqptIngrUnkPkts1year(ManagedObject pMo) {
		  SetParentManagedObject(pMo);
		  pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any other bits set
		/// earlier are cleared.
		/// </summary>
		public override void MarkDirty() {
		  dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// The only getter that is not public. The field behind it is set solely by LoadFromXml.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		/// <summary>
		/// Like every getter below, returns the field as last loaded. There are no setters, so
		/// these values change only when LoadFromXml runs again.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}
		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}
		public ulong UnclassifiedAvg {
			get {
				return unclassifiedAvg;
			}
		}
		public ulong UnclassifiedBase {
			get {
				return unclassifiedBase;
			}
		}
		public ulong UnclassifiedCum {
			get {
				return unclassifiedCum;
			}
		}
		public ulong UnclassifiedLast {
			get {
				return unclassifiedLast;
			}
		}
		public ulong UnclassifiedMax {
			get {
				return unclassifiedMax;
			}
		}
		public ulong UnclassifiedMin {
			get {
				return unclassifiedMin;
			}
		}
		public ulong UnclassifiedPer {
			get {
				return unclassifiedPer;
			}
		}
		public double UnclassifiedRate {
			get {
				return unclassifiedRate;
			}
		}
		public ushort UnclassifiedSpct {
			get {
				return unclassifiedSpct;
			}
		}
		/// <summary>
		/// Returns the raw comma-separated text; nothing here splits it into individual flags.
		/// </summary>
		public string UnclassifiedThr {
			get {
				return unclassifiedThr;
			}
		}
		/// <summary>
		/// Can be negative, since the field is long and is parsed with ToInt64.
		/// </summary>
		public long UnclassifiedTr {
			get {
				return unclassifiedTr;
			}
		}
		public ulong UnclassifiedTrBase {
			get {
				return unclassifiedTrBase;
			}
		}
		public ulong UnicastAvg {
			get {
				return unicastAvg;
			}
		}
		public ulong UnicastBase {
			get {
				return unicastBase;
			}
		}
		public ulong UnicastCum {
			get {
				return unicastCum;
			}
		}
		public ulong UnicastLast {
			get {
				return unicastLast;
			}
		}
		public ulong UnicastMax {
			get {
				return unicastMax;
			}
		}
		public ulong UnicastMin {
			get {
				return unicastMin;
			}
		}
		public ulong UnicastPer {
			get {
				return unicastPer;
			}
		}
		public double UnicastRate {
			get {
				return unicastRate;
			}
		}
		public ushort UnicastSpct {
			get {
				return unicastSpct;
			}
		}
		public string UnicastThr {
			get {
				return unicastThr;
			}
		}
		public long UnicastTr {
			get {
				return unicastTr;
			}
		}
		public ulong UnicastTrBase {
			get {
				return unicastTrBase;
			}
		}
		/// <summary>
		/// Appends mo to the child list without calling SetParentManagedObject on it, unlike the
		/// parent-taking constructor. No duplicate check is made.
		/// </summary>
		public void AddChild(ManagedObject mo) {
		  child.Add(mo);
		}
		/// <summary>
		/// Writes under the name eqptIngrUnkPkts1year, the same XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		  WriteXml(w, "eqptIngrUnkPkts1year", option);
		}
		
		/// <summary>
		/// Three outcomes by option. Dirty on an object where IsDirty is false writes nothing. All
		/// writes the element with every attribute. Any other value, including Dirty on a dirty
		/// object, writes the element with no attributes, only its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		  if (option == WriteXmlOption.Dirty && ! IsDirty()) {
		      return;
		  }
		  // Attributes must follow WriteStartElement and precede childWriteXml, because XmlWriter
		  // rejects attributes once element content has begun.
		  w.WriteStartElement(localName);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("childAction", childAction);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("dn", dn);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("modTs", modTs);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("repIntvEnd", repIntvEnd);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("repIntvStart", repIntvStart);
		  // When rn is empty and dn is not, the regex removes everything up to and including the
		  // last slash that sits outside square brackets. The balancing group d counts open
		  // brackets, and (?(d)(?!)) rejects any cut point inside them. For example, dn
		  // "a/b-[x/y]/c" yields "c". If dn has no such slash, it is written unchanged. The rn
		  // field itself is not updated.
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("status", status);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastThr", unicastThr);
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
		  if (option == WriteXmlOption.All)
		     w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
		
		  // Children are written after all attributes and before the end tag, with the same option
		  // passed down.
		  childWriteXml(w, option);
		  w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects r on this element's start tag. On return, r rests on the end tag of a non-empty
		/// element, or on the last attribute of an empty one. Either way, the caller's next Read
		/// moves past this element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		  // Must be read before MoveToNextAttribute, because once the reader sits on an attribute
		  // node IsEmptyElement reports false.
		  bool isElement = r.IsEmptyElement;
		  // The same handle is passed to each child's LoadFromXml below, so the whole loaded
		  // subtree shares it.
		  SetHandle(Acihandle);
		  while (r.MoveToNextAttribute()) {
		    // Each attribute is wrapped separately, so one bad value does not stop the rest from
		    // loading. For example, cnt="70000" exceeds the ushort maximum of 65535, ToUInt16
		    // throws, and the raw text lands in xtraProperty under the key for cnt while cnt keeps
		    // its old value.
		    try {
		      switch(r.Name) {
		        case "childAction":
		            childAction = r.Value;
		            break;
		        case "cnt":
		            cnt = XmlConvert.ToUInt16(r.Value);
		            break;
		        case "dn":
		            dn = r.Value;
		            break;
		        case "lastCollOffset":
		            lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
		            // Uses dn as it stands at this point in the attribute walk. The derivation
		            // from a dn in the same element happens only if dn appeared before rn, and the
		            // same regex as in WriteXml applies.
		            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		            break;
		        case "status":
		            status = r.Value;
		            break;
		        case "unclassifiedAvg":
		            unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedBase":
		            unclassifiedBase = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedCum":
		            unclassifiedCum = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedLast":
		            unclassifiedLast = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedMax":
		            unclassifiedMax = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedMin":
		            unclassifiedMin = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedPer":
		            unclassifiedPer = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unclassifiedRate":
		            unclassifiedRate = XmlConvert.ToDouble(r.Value);
		            break;
		        case "unclassifiedSpct":
		            unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
		            break;
		        case "unclassifiedThr":
		            unclassifiedThr = r.Value;
		            break;
		        case "unclassifiedTr":
		            unclassifiedTr = XmlConvert.ToInt64(r.Value);
		            break;
		        case "unclassifiedTrBase":
		            unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastAvg":
		            unicastAvg = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastBase":
		            unicastBase = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastCum":
		            unicastCum = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastLast":
		            unicastLast = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastMax":
		            unicastMax = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastMin":
		            unicastMin = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastPer":
		            unicastPer = XmlConvert.ToUInt64(r.Value);
		            break;
		        case "unicastRate":
		            unicastRate = XmlConvert.ToDouble(r.Value);
		            break;
		        case "unicastSpct":
		            unicastSpct = XmlConvert.ToUInt16(r.Value);
		            break;
		        case "unicastThr":
		            unicastThr = r.Value;
		            break;
		        case "unicastTr":
		            unicastTr = XmlConvert.ToInt64(r.Value);
		            break;
		        case "unicastTrBase":
		            unicastTrBase = XmlConvert.ToUInt64(r.Value);
		            break;
		        default:
		            // Attribute names not listed above are kept as text in xtraProperty under the
		            // key made by Utils.FirstCharUpper, the same key the catch uses.
		            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		            break;
		      }
		    }
		    catch {
		      // Any exception in the switch, including one from Add in the default case, ends
		      // here. The indexer assignment stores or replaces the raw value, and the typed field
		      // keeps whatever it held before.
		      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    }
		  }
		  // An empty element has no children and no end tag, so reading further would consume the
		  // parent's content.
		  if (isElement) {
		    // This is an empty element
		    return;
		  }
		  // Reads only until the first end tag, which is this element's own. Each nested
		  // LoadFromXml call consumes its child's whole subtree, so this loop sees only direct
		  // children.
		  while (r.Read()) {
		    if (r.NodeType == XmlNodeType.EndElement) {
		      break;
		    }
		    // Text, comments and whitespace between children are skipped.
		    if(r.NodeType != XmlNodeType.Element) {
		       continue; /*Comment, Text*/
		    }
		    // The object type is chosen by element name, and it is added to child before it loads,
		    // so child keeps document order. No parent link is set on it here.
		    AciBase a0 = ClassFactory.CreateObject(r.Name);
		    child.Add(a0);
		    a0.LoadFromXml(r, Acihandle);
		  }
		}
		/// <summary>
		/// Always returns the fixed text "None", whatever dn holds. String.Format with no arguments
		/// and no placeholders returns its format string as is.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		private static Dictionary<string, int> propertyIndex;
	}
}
