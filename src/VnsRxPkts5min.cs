/*
 * Holds one set of received-packet, drop and error statistics as read-only values that are filled
 * from XML and written back to XML. LoadFromXml copies the element's attributes into typed fields
 * and parks unknown or unparseable ones in xtraProperty. It then recurses into child elements
 * created through ClassFactory. WriteXml emits the same attributes and then calls childWriteXml.
 * The static AciPropertyMeta fields describe each attribute and are gathered into Meta; since no
 * setters exist, every field declared here changes only through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
	#region Class VnsRxPkts5min
	/// <summary>
	/// Derives from ManagedObject; dn, rn, status, child, xtraProperty and dirtyMask0 used below
	/// are not declared in this class and so come from a base type.
	/// </summary>
	public class VnsRxPkts5min : ManagedObject
	{
	  #region Fields
		/// <summary>
		/// Filled only from the childAction attribute and readable only through the protected
		/// internal ChildAction property; unlike the other attributes it has no AciPropertyMeta
		/// entry in Meta, yet WriteXml still emits it in full output.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Stored as ushort and parsed with XmlConvert.ToUInt16, so only 0 through 65535 load; a
		/// cnt of 70000 raises OverflowException inside LoadFromXml, the field keeps its earlier
		/// value and the raw text goes to xtraProperty instead.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so negative text such as -1 fails to load and is
		/// diverted to xtraProperty like any other conversion failure.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Kept as the raw attribute text; LoadFromXml does not check it against the timestamp
		/// pattern in ModTsMeta, so any string is accepted.
		/// </summary>
		private string modTs;
		/// <summary>
		/// The interval bounds are stored as raw strings with no parsing, so no ordering between
		/// start and end is enforced in this class.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// First of twelve values kept per counter (Avg, Base, Cum, Last, Max, Min, Per, Rate,
		/// Spct, Thr, Tr, TrBase). All are long except Rate (double), Spct (ushort) and Thr
		/// (string), and none is computed here: each is copied from its attribute.
		/// </summary>
		private long rxdropsAvg;
		private long rxdropsBase;
		private long rxdropsCum;
		private long rxdropsLast;
		private long rxdropsMax;
		private long rxdropsMin;
		private long rxdropsPer;
		private double rxdropsRate;
		private ushort rxdropsSpct;
		private string rxdropsThr;
		private long rxdropsTr;
		private long rxdropsTrBase;
		/// <summary>
		/// Same twelve-value layout as the rxdrops group, read from and written to attributes
		/// prefixed rxerrors.
		/// </summary>
		private long rxerrorsAvg;
		private long rxerrorsBase;
		private long rxerrorsCum;
		private long rxerrorsLast;
		private long rxerrorsMax;
		private long rxerrorsMin;
		private long rxerrorsPer;
		private double rxerrorsRate;
		private ushort rxerrorsSpct;
		private string rxerrorsThr;
		private long rxerrorsTr;
		private long rxerrorsTrBase;
		/// <summary>
		/// Third copy of the twelve-value layout. The field list, the Meta array, the WriteXml
		/// attribute blocks and the LoadFromXml switch each name every attribute, so adding or
		/// renaming a value means changing all four.
		/// </summary>
		private long rxpacketsAvg;
		private long rxpacketsBase;
		private long rxpacketsCum;
		private long rxpacketsLast;
		private long rxpacketsMax;
		private long rxpacketsMin;
		private long rxpacketsPer;
		private double rxpacketsRate;
		private ushort rxpacketsSpct;
		private string rxpacketsThr;
		private long rxpacketsTr;
		private long rxpacketsTrBase;
		/// <summary>
		/// Binary 1111, the four lowest bits; MarkDirty assigns it as a whole to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;
	  #endregion
	  #region Constructors
	/// <summary>
	/// Leaves every field at its default (0 for numbers, null for strings) with no parent; the
	/// values only become meaningful after LoadFromXml.
	/// </summary>
	public VnsRxPkts5min() 
	{
	}
	/// <summary>
	/// Links both ways: the parent is recorded on this object first, then this object is registered
	/// with pMo. A null pMo ends in a NullReferenceException no later than the AddManagedObject
	/// call.
	/// </summary>
	public VnsRxPkts5min(ManagedObject pMo) 
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	#endregion
	  #region Methods
		/// <summary>
		/// Appends to the same child collection that LoadFromXml fills. The explicit cast throws
		/// InvalidCastException if mo is not an AciBase; a null mo passes the cast and is added as
		/// is.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
	#endregion
	#region MarkDirty
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so calling it twice
		/// leaves the same mask as calling it once.
		/// </summary>
		public override void MarkDirty()
		{
		   dirtyMask0 = FLD_MASK0;
		}
		#endregion
	  #region Access Properties
	    /// <summary>
	    /// Lists the same single privilege, admin, that Meta receives as its privilege array; keep
	    /// the two in step when changing either.
	    /// </summary>
	    public static string[] AccessPrivilege = new string[] { "admin" };
	  #endregion

	  #region Properties

		#region ChildAction

	#endregion

		#region Cnt
		/// <summary>
		/// Only a getter exists, as for every statistic in this class, so callers cannot change the
		/// value; LoadFromXml writes the backing field directly.
		/// </summary>
		public ushort Cnt {
			  get {
				  return cnt;
			  }
		}
		/// <summary>
		/// Each Meta field passes the display name, the XML attribute name, the CLR type, the
		/// version tag Version102j and the access type, then further arguments in the same order
		/// for every property; being static readonly, one instance is shared by all objects.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region Dn
		/// <summary>
		/// There is no Dn property in this class; the inherited dn is read and written as the dn
		/// attribute. Dn and Rn are the only metas here that pass 0u and 256u where the others pass
		/// null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
	#endregion

		#region LastCollOffset
		public uint LastCollOffset {
			  get {
				  return lastCollOffset;
			  }
		}
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region ModTs
		public string ModTs {
			  get {
				  return modTs;
			  }
		}
		/// <summary>
		/// The pattern accepts a four-digit year, month 01 to 12, day 30 to 31 or 00 to 29, hour 00
		/// to 23, minutes and seconds 00 to 59, an optional three-digit fraction and an optional
		/// offset that starts with a plus sign. It has no ^ or $ anchors. Only ModTs passes
		/// defaultValue and never in the array after the pattern.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		#endregion

		#region RepIntvEnd
		public string RepIntvEnd {
			  get {
				  return repIntvEnd;
			  }
		}
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but passes an empty array where ModTsMeta
		/// lists defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RepIntvStart
		public string RepIntvStart {
			  get {
				  return repIntvStart;
			  }
		}
		/// <summary>
		/// Same pattern and arguments as RepIntvEndMeta; nothing in this class compares the start
		/// and end values with each other.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region Rn
		/// <summary>
		/// Like DnMeta it carries 0u and 256u; the rn it describes may be derived from dn when
		/// empty, as WriteXml and LoadFromXml both do.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
	#endregion

		#region RxdropsAvg
		public long RxdropsAvg {
			  get {
				  return rxdropsAvg;
			  }
		}
		/// <summary>
		/// The counter metas in all three groups are ReadOnly and pass no pattern, so no textual
		/// format is attached to the numeric statistics.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsBase
		public long RxdropsBase {
			  get {
				  return rxdropsBase;
			  }
		}
		public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsCum
		public long RxdropsCum {
			  get {
				  return rxdropsCum;
			  }
		}
		public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsLast
		public long RxdropsLast {
			  get {
				  return rxdropsLast;
			  }
		}
		public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsMax
		public long RxdropsMax {
			  get {
				  return rxdropsMax;
			  }
		}
		public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsMin
		public long RxdropsMin {
			  get {
				  return rxdropsMin;
			  }
		}
		public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsPer
		public long RxdropsPer {
			  get {
				  return rxdropsPer;
			  }
		}
		public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsRate
		public double RxdropsRate {
			  get {
				  return rxdropsRate;
			  }
		}
		/// <summary>
		/// Rate values are double, unlike the long counters around them, and go through XmlConvert
		/// in both directions, so INF, -INF and NaN round-trip as text.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsSpct
		public ushort RxdropsSpct {
			  get {
				  return rxdropsSpct;
			  }
		}
		public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsThr
		public string RxdropsThr {
			  get {
				  return rxdropsThr;
			  }
		}
		/// <summary>
		/// Pattern for a comma-separated list of threshold flag names. It allows up to 57 names
		/// each followed by a comma, then at most one final name. So maxCrit,avgWarn matches, and
		/// so does the empty string, since both parts may repeat zero times. The same pattern
		/// appears verbatim in RxerrorsThrMeta and RxpacketsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsTr
		public long RxdropsTr {
			  get {
				  return rxdropsTr;
			  }
		}
		public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxdropsTrBase
		public long RxdropsTrBase {
			  get {
				  return rxdropsTrBase;
			  }
		}
		public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsAvg
		public long RxerrorsAvg {
			  get {
				  return rxerrorsAvg;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsBase
		public long RxerrorsBase {
			  get {
				  return rxerrorsBase;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsCum
		public long RxerrorsCum {
			  get {
				  return rxerrorsCum;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsLast
		public long RxerrorsLast {
			  get {
				  return rxerrorsLast;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsMax
		public long RxerrorsMax {
			  get {
				  return rxerrorsMax;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsMin
		public long RxerrorsMin {
			  get {
				  return rxerrorsMin;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsPer
		public long RxerrorsPer {
			  get {
				  return rxerrorsPer;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsRate
		public double RxerrorsRate {
			  get {
				  return rxerrorsRate;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsSpct
		public ushort RxerrorsSpct {
			  get {
				  return rxerrorsSpct;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsThr
		public string RxerrorsThr {
			  get {
				  return rxerrorsThr;
			  }
		}
		/// <summary>
		/// Identical flag-list pattern to RxdropsThrMeta; a change to the allowed names has to be
		/// repeated in all three Thr metas.
		/// </summary>
		public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsTr
		public long RxerrorsTr {
			  get {
				  return rxerrorsTr;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxerrorsTrBase
		public long RxerrorsTrBase {
			  get {
				  return rxerrorsTrBase;
			  }
		}
		public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsAvg
		public long RxpacketsAvg {
			  get {
				  return rxpacketsAvg;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsBase
		public long RxpacketsBase {
			  get {
				  return rxpacketsBase;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsCum
		public long RxpacketsCum {
			  get {
				  return rxpacketsCum;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsLast
		public long RxpacketsLast {
			  get {
				  return rxpacketsLast;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsMax
		public long RxpacketsMax {
			  get {
				  return rxpacketsMax;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsMin
		public long RxpacketsMin {
			  get {
				  return rxpacketsMin;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsPer
		public long RxpacketsPer {
			  get {
				  return rxpacketsPer;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsRate
		public double RxpacketsRate {
			  get {
				  return rxpacketsRate;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsSpct
		public ushort RxpacketsSpct {
			  get {
				  return rxpacketsSpct;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsThr
		public string RxpacketsThr {
			  get {
				  return rxpacketsThr;
			  }
		}
		/// <summary>
		/// Third copy of the flag-list pattern; the rxpacketsThr value it describes is held as one
		/// raw string, not split into names.
		/// </summary>
		public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsTr
		public long RxpacketsTr {
			  get {
				  return rxpacketsTr;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region RxpacketsTrBase
		public long RxpacketsTrBase {
			  get {
				  return rxpacketsTrBase;
			  }
		}
		public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region Status
		/// <summary>
		/// The only ReadWrite meta here; its pattern takes up to three of created, modified and
		/// deleted separated by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
																			Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region Meta
		/// <summary>
		/// Gathers the property metas in alphabetical attribute order, with OutputOnly access and
		/// the admin privilege. Static initializers run in text order, so this declaration must
		/// stay below all the Meta fields it lists; moved above them, the array would hold nulls.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPkts5min", "vnsRxPkts5min", "CDvnsRxPkts5min", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
																			new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsBaseMeta, RxdropsCumMeta, RxdropsLastMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxdropsTrBaseMeta, RxerrorsAvgMeta, RxerrorsBaseMeta, RxerrorsCumMeta, RxerrorsLastMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxerrorsTrBaseMeta, RxpacketsAvgMeta, RxpacketsBaseMeta, RxpacketsCumMeta, RxpacketsLastMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, RxpacketsTrBaseMeta, StatusMeta});
		#endregion

		#region ChildAction

		/// <summary>
		/// protected internal, so visible only to derived classes and to this assembly; the value
		/// is the raw childAction attribute text.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		#endregion
      
		#region Dn

		#endregion
      
		#region Rn

		#endregion
      

	  #endregion
	#region WriteXml
		#region WriteXml
		/// <summary>
		/// Uses vnsRxPkts5min as the element name and forwards the option unchanged to the overload
		/// below.
		/// </summary>
		public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)
		{
		   WriteXml(w, "vnsRxPkts5min", option);
		}
		/// <summary>
		/// With All, opens an element, writes every attribute, lets childWriteXml emit the children
		/// and closes the element. Any other option writes no attributes at all. Dirty on a dirty
		/// object gives an element holding only what childWriteXml writes; Dirty on a clean object
		/// writes nothing.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		 // Returning before WriteStartElement keeps the writer balanced, since no start tag is
		 // left open without its end tag.
		 if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		 }
		 w.WriteStartElement(localName);

			// Every attribute block below repeats this same All test; their order follows Meta
			// except that childAction comes first.
			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All ) {
			   // XmlConvert formats numbers independently of the thread culture, matching the
			   // XmlConvert parsing in LoadFromXml, so the values read back unchanged.
			   w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("repIntvStart", repIntvStart);
			}

			if (option == WriteXmlOption.All ) {
			   // When rn is empty but dn is set, the written rn is dn minus everything up to its
			   // last slash outside square brackets. The balancing group d counts open brackets,
			   // and the conditional rejects a slash while any is open. For dn uni/tn-a/ap-[x/y]
			   // this gives ap-[x/y]. The rn field itself is not changed.
			   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString(rxdropsAvg));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsBase", System.Xml.XmlConvert.ToString(rxdropsBase));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString(rxdropsCum));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsLast", System.Xml.XmlConvert.ToString(rxdropsLast));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString(rxdropsMax));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString(rxdropsMin));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString(rxdropsPer));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString(rxdropsRate));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString(rxdropsSpct));
			}

			if (option == WriteXmlOption.All ) {
			   // Thr values are written exactly as loaded, without checking them against the
			   // flag-list pattern in the Thr metas.
			   w.WriteAttributeString("rxdropsThr", rxdropsThr);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString(rxdropsTr));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxdropsTrBase", System.Xml.XmlConvert.ToString(rxdropsTrBase));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString(rxerrorsAvg));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsBase", System.Xml.XmlConvert.ToString(rxerrorsBase));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString(rxerrorsCum));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsLast", System.Xml.XmlConvert.ToString(rxerrorsLast));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString(rxerrorsMax));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString(rxerrorsMin));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString(rxerrorsPer));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString(rxerrorsRate));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString(rxerrorsSpct));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString(rxerrorsTr));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxerrorsTrBase", System.Xml.XmlConvert.ToString(rxerrorsTrBase));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString(rxpacketsAvg));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsBase", System.Xml.XmlConvert.ToString(rxpacketsBase));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString(rxpacketsCum));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsLast", System.Xml.XmlConvert.ToString(rxpacketsLast));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString(rxpacketsMax));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString(rxpacketsMin));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString(rxpacketsPer));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString(rxpacketsRate));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString(rxpacketsSpct));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString(rxpacketsTr));
			}

			if (option == WriteXmlOption.All ) {
			   w.WriteAttributeString("rxpacketsTrBase", System.Xml.XmlConvert.ToString(rxpacketsTrBase));
			}

			if (option == WriteXmlOption.All ) {
			   // status is the last attribute, and all attributes must come before childWriteXml
			   // because XmlWriter accepts attributes only before an element's content.
			   w.WriteAttributeString("status", status);
			}

		 // Called for every option that gets this far, so in Dirty mode children can still be
		 // written under an element without attributes.
		 childWriteXml(w, option);
		 // Closes the element opened above; XmlWriter writes it as a self-closing tag when nothing
		 // was written inside.
		 w.WriteEndElement();
		}
		#endregion
	#endregion
	#region CreateFromReader
	#endregion
		#region LoadFromXml
		/// <summary>
		/// Reads the attributes of the element the reader is on into fields, then, unless the
		/// element is empty, reads its child elements up to the matching end tag. Attribute names
		/// are matched exactly and case-sensitively, and fields whose attribute is absent keep
		/// their previous values.
		/// </summary>
		public override  void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once MoveToNextAttribute puts the reader
            // on an attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and is passed unchanged to every child's
            // LoadFromXml.
            SetHandle(Acihandle);

            // Each pass leaves the reader on one attribute, so r.Name and r.Value below are that
            // attribute's name and text.
            while (r.MoveToNextAttribute()) {
                try {
                    switch( r.Name ) {
					  case "childAction" :
                        childAction = r.Value;
                      break;
					  case "cnt" :
                        // ToUInt16 rejects fractions such as 1.5 as well as values above 65535;
                        // every such failure lands in the catch below.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
					  case "dn" :
                        dn = r.Value;
                      break;
					  case "lastCollOffset" :
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                      break;
					  case "modTs" :
                        modTs = r.Value;
                      break;
					  case "repIntvEnd" :
                        repIntvEnd = r.Value;
                      break;
					  case "repIntvStart" :
                        repIntvStart = r.Value;
                      break;
					  case "rn" :
                        // rn is derived from dn only if the dn attribute came earlier on the
                        // element. When rn comes first, dn still holds its value from before this
                        // load, null for a new object, so an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
					  case "rxdropsAvg" :
                        // The long counters all use ToInt64; text outside the long range throws
                        // OverflowException and goes to the catch below.
                        rxdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsBase" :
                        rxdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsCum" :
                        rxdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsLast" :
                        rxdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsMax" :
                        rxdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsMin" :
                        rxdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsPer" :
                        rxdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsRate" :
                        rxdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
					  case "rxdropsSpct" :
                        rxdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
					  case "rxdropsThr" :
                        // Stored verbatim as one comma-separated string; nothing here splits it or
                        // checks the names.
                        rxdropsThr = r.Value;
                      break;
					  case "rxdropsTr" :
                        rxdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxdropsTrBase" :
                        rxdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsAvg" :
                        rxerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsBase" :
                        rxerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsCum" :
                        rxerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsLast" :
                        rxerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsMax" :
                        rxerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsMin" :
                        rxerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsPer" :
                        rxerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsRate" :
                        rxerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
					  case "rxerrorsSpct" :
                        rxerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
					  case "rxerrorsThr" :
                        rxerrorsThr = r.Value;
                      break;
					  case "rxerrorsTr" :
                        rxerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxerrorsTrBase" :
                        rxerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsAvg" :
                        rxpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsBase" :
                        rxpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsCum" :
                        rxpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsLast" :
                        rxpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsMax" :
                        rxpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsMin" :
                        rxpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsPer" :
                        rxpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsRate" :
                        rxpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                      break;
					  case "rxpacketsSpct" :
                        rxpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
					  case "rxpacketsThr" :
                        rxpacketsThr = r.Value;
                      break;
					  case "rxpacketsTr" :
                        rxpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "rxpacketsTrBase" :
                        rxpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                      break;
					  case "status" :
                        // status is assigned like any other attribute and keeps its text even if
                        // it does not fit the StatusMeta pattern.
                        status = r.Value;
                      break;
                      default :
                        // Unknown attributes are kept in xtraProperty under Utils.FirstCharUpper
                        // of their name, so no attribute on the element is dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                    }
                } catch (Exception) {
                     // Reached when a conversion fails or when Add in the default branch throws.
                     // The indexer stores the raw text and replaces any earlier entry under that
                     // key. The field being parsed keeps its previous value.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
           // An empty element has no children and no end tag, so the method returns with the
           // reader still on its last attribute.
           if (isEmpty) {
             return;
            }
           // Each Read moves one node forward. Child elements consume their own subtrees, so the
           // first EndElement met here belongs to this element.
           while (r.Read())
           {
              if (r.NodeType == XmlNodeType.EndElement) {
                   return;
              }
              // Text, whitespace, comments and other non-element nodes between children are
              // skipped.
              if (r.NodeType != XmlNodeType.Element) {
                continue;
              }
            // The element name picks the concrete type through ClassFactory; the reader is still
            // on the child's start tag when it is handed over.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child is attached before it is loaded, so it stays in the collection even if its
            // own LoadFromXml throws midway.
            this.child.Add(child);
            // Recurses with the same reader and handle. On return the reader sits on the child's
            // end tag or last attribute, and the next Read continues with the following sibling.
            child.LoadFromXml(r, Acihandle); 
           }
        }
		#endregion

		#region MakePDn
		/// <summary>
		/// Returns the fixed text None whatever dn or the parent hold; string.Format with no
		/// arguments returns a format string without braces unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion

	}
	#endregion
}
