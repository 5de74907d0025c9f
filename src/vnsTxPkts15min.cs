/*
 * Holds one read-only record of transmit statistics in three families, txdrops, txerrors and
 * txpackets, each with the same twelve measures, alongside interval, timestamp and identity
 * attributes, and moves that record to and from XML. LoadFromXml is the only shown code that
 * assigns the class's private fields. It copies each known attribute into its typed field, moves
 * unknown or unconvertible ones into xtraProperty, and then builds any nested elements as children
 * through ClassFactory. WriteXml emits the same attribute names in a fixed order, followed by the
 * children, so every attribute that was read in is written back under the same name. The static
 * AciPropertyMeta fields describe each property's wire name, CLR type, access and value pattern,
 * and Meta gathers them for the class, while the inherited dn is shared by both paths because an
 * empty rn is derived from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci
{
	/// <summary>
	/// Members used below but not declared here, such as dn, rn, status, child, xtraProperty and
	/// dirtyMask0, come from ManagedObject or its ancestors. Every public property in this class is
	/// get-only, so callers can read the statistics but cannot change them.
	/// </summary>
	public class VnsTxPkts15min : ManagedObject
	{

		/// <summary>
		/// Leaves every field at its CLR default, which is zero for numbers and null for strings,
		/// until LoadFromXml fills it in. Unlike the other constructor, it creates no parent link.
		/// </summary>
		public VnsTxPkts15min() : base()
		{
		}

		/// <summary>
		/// Links parent and child in both directions: the parent reference is set first, and then
		/// pMo registers this object among its own managed objects. Calling the instance method
		/// AddManagedObject on a null pMo throws NullReferenceException, so this overload needs a
		/// real parent; use the parameterless constructor for a detached object.
		/// </summary>
		public VnsTxPkts15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns the whole FLD_MASK0 value instead of OR-ing in one bit. After this call every
		/// bit in that mask is set, and any bits of dirtyMask0 outside the mask are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Set only by LoadFromXml from the childAction attribute, and written first by WriteXml.
		/// It has no AciPropertyMeta entry in Meta, unlike every other attribute this class writes.
		/// </summary>
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Stored as ushort, so LoadFromXml's XmlConvert.ToUInt16 accepts only 0 to 65535. A value
		/// such as 70000 throws OverflowException, the catch keeps the raw text in xtraProperty,
		/// and this field keeps its previous value.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// Number of collections during this interval
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295. A negative or non-numeric
		/// attribute goes to xtraProperty instead.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Collection Offset
		/// </summary>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Kept as the raw attribute string, since no code in this class parses it into a date.
		/// ModTsMeta's pattern is the only statement here of the shape it is expected to have.
		/// </summary>
		private string modTs;
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// Like repIntvStart, stored exactly as received. Nothing in this class compares the two
		/// bounds or tests either one against its meta pattern.
		/// </summary>
		private string repIntvEnd;
		/// <summary>
		/// The reporting end time of the interval.
		/// </summary>
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		private string repIntvStart;
		/// <summary>
		/// The reporting start time of the interval.
		/// </summary>
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

		/// <summary>
		/// The twelve txdrops fields below follow one layout, and the txerrors and txpackets groups
		/// repeat it exactly: long for the sampled values, double for Rate, ushort for Spct and
		/// string for Thr. Each field's type decides which XmlConvert method LoadFromXml uses, and
		/// so which inputs fail into xtraProperty, for example a Spct of -1 or a Rate of abc.
		/// </summary>
		private long txdropsAvg;
		/// <summary>
		/// Average value of the sampled data
		/// </summary>
		public long TxdropsAvg
		{
			get
			{
				return this.txdropsAvg;
			}
		}

		private long txdropsBase;
		/// <summary>
		/// Base sample value for the statistics properties
		/// </summary>
		public long TxdropsBase
		{
			get
			{
				return this.txdropsBase;
			}
		}

		private long txdropsCum;
		/// <summary>
		/// Sample value for statistics counter properties or the number of times an alarm changed state for status properties
		/// </summary>
		public long TxdropsCum
		{
			get
			{
				return this.txdropsCum;
			}
		}

		private long txdropsLast;
		public long TxdropsLast
		{
			get
			{
				return this.txdropsLast;
			}
		}

		private long txdropsMax;
		/// <summary>
		/// Maximum value of the sampled data
		/// </summary>
		public long TxdropsMax
		{
			get
			{
				return this.txdropsMax;
			}
		}

		private long txdropsMin;
		/// <summary>
		/// Minimum value of the sampled data
		/// </summary>
		public long TxdropsMin
		{
			get
			{
				return this.txdropsMin;
			}
		}

		private long txdropsPer;
		public long TxdropsPer
		{
			get
			{
				return this.txdropsPer;
			}
		}

		private double txdropsRate;
		/// <summary>
		/// Sampled rate of change for the statistics counter properties or state change rate for status properties
		/// </summary>
		public double TxdropsRate
		{
			get
			{
				return this.txdropsRate;
			}
		}

		private ushort txdropsSpct;
		public ushort TxdropsSpct
		{
			get
			{
				return this.txdropsSpct;
			}
		}

		/// <summary>
		/// Holds a comma-separated list of threshold state names exactly as received.
		/// TxdropsThrMeta describes the allowed names, but LoadFromXml stores the string without
		/// checking it.
		/// </summary>
		private string txdropsThr;
		/// <summary>
		/// Raw threshold state of the latest sample of the sampled data
		/// </summary>
		public string TxdropsThr
		{
			get
			{
				return this.txdropsThr;
			}
		}

		private long txdropsTr;
		/// <summary>
		/// Change value of the sampled data
		/// </summary>
		public long TxdropsTr
		{
			get
			{
				return this.txdropsTr;
			}
		}

		private long txdropsTrBase;
		/// <summary>
		/// Base trend statistics collected in cumulative mode
		/// </summary>
		public long TxdropsTrBase
		{
			get
			{
				return this.txdropsTrBase;
			}
		}

		/// <summary>
		/// Same twelve-field layout as the txdrops group, read from and written to the attributes
		/// prefixed txerrors.
		/// </summary>
		private long txerrorsAvg;
		/// <summary>
		/// Average value of the sampled data
		/// </summary>
		public long TxerrorsAvg
		{
			get
			{
				return this.txerrorsAvg;
			}
		}

		private long txerrorsBase;
		/// <summary>
		/// Base sample value for the statistics properties
		/// </summary>
		public long TxerrorsBase
		{
			get
			{
				return this.txerrorsBase;
			}
		}

		private long txerrorsCum;
		/// <summary>
		/// Sample value for statistics counter properties or the number of times an alarm changed state for status properties
		/// </summary>
		public long TxerrorsCum
		{
			get
			{
				return this.txerrorsCum;
			}
		}

		private long txerrorsLast;
		public long TxerrorsLast
		{
			get
			{
				return this.txerrorsLast;
			}
		}

		private long txerrorsMax;
		/// <summary>
		/// Maximum value of the sampled data
		/// </summary>
		public long TxerrorsMax
		{
			get
			{
				return this.txerrorsMax;
			}
		}

		private long txerrorsMin;
		/// <summary>
		/// Minimum value of the sampled data
		/// </summary>
		public long TxerrorsMin
		{
			get
			{
				return this.txerrorsMin;
			}
		}

		private long txerrorsPer;
		public long TxerrorsPer
		{
			get
			{
				return this.txerrorsPer;
			}
		}

		private double txerrorsRate;
		/// <summary>
		/// Sampled rate of change for the statistics counter properties or state change rate for status properties
		/// </summary>
		public double TxerrorsRate
		{
			get
			{
				return this.txerrorsRate;
			}
		}

		private ushort txerrorsSpct;
		public ushort TxerrorsSpct
		{
			get
			{
				return this.txerrorsSpct;
			}
		}

		private string txerrorsThr;
		/// <summary>
		/// Raw threshold state of the latest sample of the sampled data
		/// </summary>
		public string TxerrorsThr
		{
			get
			{
				return this.txerrorsThr;
			}
		}

		private long txerrorsTr;
		/// <summary>
		/// Change value of the sampled data
		/// </summary>
		public long TxerrorsTr
		{
			get
			{
				return this.txerrorsTr;
			}
		}

		private long txerrorsTrBase;
		/// <summary>
		/// Base trend statistics collected in cumulative mode
		/// </summary>
		public long TxerrorsTrBase
		{
			get
			{
				return this.txerrorsTrBase;
			}
		}

		/// <summary>
		/// Same twelve-field layout again, for the attributes prefixed txpackets, which are the
		/// last group WriteXml emits.
		/// </summary>
		private long txpacketsAvg;
		/// <summary>
		/// Average value of the sampled data
		/// </summary>
		public long TxpacketsAvg
		{
			get
			{
				return this.txpacketsAvg;
			}
		}

		private long txpacketsBase;
		/// <summary>
		/// Base sample value for the statistics properties
		/// </summary>
		public long TxpacketsBase
		{
			get
			{
				return this.txpacketsBase;
			}
		}

		private long txpacketsCum;
		/// <summary>
		/// Sample value for statistics counter properties or the number of times an alarm changed state for status properties
		/// </summary>
		public long TxpacketsCum
		{
			get
			{
				return this.txpacketsCum;
			}
		}

		private long txpacketsLast;
		public long TxpacketsLast
		{
			get
			{
				return this.txpacketsLast;
			}
		}

		private long txpacketsMax;
		/// <summary>
		/// Maximum value of the sampled data
		/// </summary>
		public long TxpacketsMax
		{
			get
			{
				return this.txpacketsMax;
			}
		}

		private long txpacketsMin;
		/// <summary>
		/// Minimum value of the sampled data
		/// </summary>
		public long TxpacketsMin
		{
			get
			{
				return this.txpacketsMin;
			}
		}

		private long txpacketsPer;
		public long TxpacketsPer
		{
			get
			{
				return this.txpacketsPer;
			}
		}

		private double txpacketsRate;
		/// <summary>
		/// Sampled rate of change for the statistics counter properties or state change rate for status properties
		/// </summary>
		public double TxpacketsRate
		{
			get
			{
				return this.txpacketsRate;
			}
		}

		private ushort txpacketsSpct;
		public ushort TxpacketsSpct
		{
			get
			{
				return this.txpacketsSpct;
			}
		}

		private string txpacketsThr;
		/// <summary>
		/// Raw threshold state of the latest sample of the sampled data
		/// </summary>
		public string TxpacketsThr
		{
			get
			{
				return this.txpacketsThr;
			}
		}

		private long txpacketsTr;
		/// <summary>
		/// Change value of the sampled data
		/// </summary>
		public long TxpacketsTr
		{
			get
			{
				return this.txpacketsTr;
			}
		}

		private long txpacketsTrBase;
		/// <summary>
		/// Base trend statistics collected in cumulative mode
		/// </summary>
		public long TxpacketsTrBase
		{
			get
			{
				return this.txpacketsTrBase;
			}
		}

		/// <summary>
		/// Lists the same single privilege that is passed to Meta, but as a separate array, so a
		/// change to one at run time leaves the other as it was.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };



		/// <summary>
		/// Created empty by the static constructor written at the end of the CntMeta declaration.
		/// </summary>
		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// MarkDirty assigns this value to dirtyMask0 as a whole; 15u has its four lowest bits set.
		/// </summary>
		private const UInt32 FLD_MASK0 = (UInt32)15u;
		/// <summary>
		/// The static constructor appended to this line runs only after every static field
		/// initializer in the class, including all the metas below, has run. Because an explicit
		/// static constructor exists, type initialization starts at the first static member access
		/// or the first instance creation. Each meta pairs the C# property name with the XML
		/// attribute name used in WriteXml and LoadFromXml, so renaming an attribute means changing
		/// the meta, the write call and the switch case together.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", 
					"cnt", typeof(ushort), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});static VnsTxPkts15min() {propertyIndex = new Dictionary<string, int>();
		}

		/// <summary>
		/// Dn and Rn are the only metas here with numeric values in the fifth and sixth arguments.
		/// Their fields are inherited, so this class reads and writes them but declares no property
		/// for either.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
					"dn", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					0x0, 0x100,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", 
					"lastCollOffset", typeof(uint), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The pattern describes a timestamp: a four-digit year, a month from 01 to 12, a two-digit
		/// day, an hour from 00 to 23, minutes and seconds, an optional three-digit fraction after
		/// a dot and an optional +hh:mm offset. This is the only meta here whose seventh argument
		/// is a non-empty array, holding defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
					"modTs", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta, and RepIntvStartMeta repeats it, each with
		/// an empty array where ModTsMeta has the defaultValue/never pair.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", 
					"repIntvEnd", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", 
					"repIntvStart", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
					"rn", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					0x0, 0x100,
					null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// This is the only ReadWrite meta in the class. Its pattern allows zero to three of
		/// created, modified and deleted, joined by commas, for example created,modified. Because
		/// every part is optional, it also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
					"status", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadWrite,
					null, null,
					@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Each statistic meta repeats its field's C# type. If the type changes here, the
		/// XmlConvert call in LoadFromXml and the formatting in WriteXml must change with it, or
		/// the three fall out of step.
		/// </summary>
		public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", 
					"txdropsAvg", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", 
					"txdropsBase", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", 
					"txdropsCum", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", 
					"txdropsLast", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", 
					"txdropsMax", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", 
					"txdropsMin", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", 
					"txdropsPer", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", 
					"txdropsRate", typeof(double), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", 
					"txdropsSpct", typeof(ushort), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The pattern allows up to 58 comma-separated names: {0,57} entries that each end in a
		/// comma, plus one optional final entry, so maxCrit,avgWarn matches. The 58 names are
		/// defaultValue, unspecified, and every pairing of cumulative, periodic, min, max, avg,
		/// trend, rate or lastReading with Warn, Crit, Low, Major, High, Minor or Recovering.
		/// </summary>
		public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", 
					"txdropsThr", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", 
					"txdropsTr", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", 
					"txdropsTrBase", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", 
					"txerrorsAvg", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", 
					"txerrorsBase", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", 
					"txerrorsCum", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", 
					"txerrorsLast", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", 
					"txerrorsMax", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", 
					"txerrorsMin", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", 
					"txerrorsPer", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", 
					"txerrorsRate", typeof(double), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", 
					"txerrorsSpct", typeof(ushort), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Same 58-name threshold pattern as TxdropsThrMeta, applied to the txerrors threshold
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", 
					"txerrorsThr", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", 
					"txerrorsTr", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", 
					"txerrorsTrBase", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", 
					"txpacketsAvg", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", 
					"txpacketsBase", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", 
					"txpacketsCum", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", 
					"txpacketsLast", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", 
					"txpacketsMax", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", 
					"txpacketsMin", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", 
					"txpacketsPer", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", 
					"txpacketsRate", typeof(double), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", 
					"txpacketsSpct", typeof(ushort), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Same threshold pattern again, for the txpackets threshold string.
		/// </summary>
		public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", 
					"txpacketsThr", typeof(string), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", 
					"txpacketsTr", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", 
					"txpacketsTrBase", typeof(long), _VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null, null,
					null, new string[] { }, new string[] { "0-4294967295"});
			


		/// <summary>
		/// Collects the 44 property metas in the same alphabetical order in which WriteXml writes
		/// its attributes, with OutputOnly access and the admin privilege; childAction is absent
		/// from the list. Static initializers run from top to bottom, so a new meta field must be
		/// declared above this line as well as added to the array, or the array will hold null in
		/// its place.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPkts15min","vnsTxPkts15min", "CDvnsTxPkts15min",
						_VersionMeta.Version102j,
						AciMoMeta.AccessType.OutputOnly, new string[] {  },
						new string[] { "admin" },
						new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsBaseMeta, TxdropsCumMeta, TxdropsLastMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxdropsTrBaseMeta, TxerrorsAvgMeta, TxerrorsBaseMeta, TxerrorsCumMeta, TxerrorsLastMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxerrorsTrBaseMeta, TxpacketsAvgMeta, TxpacketsBaseMeta, TxpacketsCumMeta, TxpacketsLastMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta, TxpacketsTrBaseMeta }
		);



		/// <summary>
		/// Appends directly to child and does not itself call SetParentManagedObject, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Fixes the element name to vnsTxPkts15min. The overload below can write the same content
		/// under a different element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
		{
			WriteXml(w, "vnsTxPkts15min", option);
		}

		/// <summary>
		/// With WriteXmlOption.Dirty and a clean object, nothing is written, not even an empty
		/// element. Every attribute below is gated on option equal to All, so any other option,
		/// including Dirty on a dirty object, produces an element with no attributes of its own,
		/// holding only what childWriteXml adds.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// childAction is written first and as stored, with no conversion. It is the only
				// written attribute that has no property meta.
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option == WriteXmlOption.All)
			{
				// Numeric fields go through XmlConvert.ToString, which uses invariant formatting,
				// so the matching XmlConvert calls in LoadFromXml can read the text back. On an
				// object that was never loaded, a cnt of 0 is still written as 0.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}

			if (option == WriteXmlOption.All)
			{
				// dn is written as stored, even when empty; only rn goes through the derivation
				// below.
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
				// When rn is empty but dn is set, rn is derived by removing everything in dn up to
				// and including the last slash that lies outside square brackets. The balancing
				// groups push on [ and pop on ], and the conditional (?(d)(?!)) rejects any slash
				// reached while a bracket is still open. For example, uni/tn-a/[x/y] gives [x/y]
				// and uni/tn-a gives tn-a. A dn with no such slash is written unchanged, and the
				// rn field itself is not updated.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			}

			if (option == WriteXmlOption.All)
			{
				// status is written verbatim; StatusMeta's pattern is not applied here.
				w.WriteAttributeString("status", status);
			}

			// From here the three statistic groups are written in declaration order: drops, then
			// errors, then packets. LoadFromXml matches attributes by name, so this order matters
			// only to readers of the output.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString(txdropsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsBase", System.Xml.XmlConvert.ToString(txdropsBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString(txdropsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsLast", System.Xml.XmlConvert.ToString(txdropsLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString(txdropsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString(txdropsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString(txdropsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString(txdropsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString(txdropsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsThr", txdropsThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString(txdropsTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsTrBase", System.Xml.XmlConvert.ToString(txdropsTrBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString(txerrorsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsBase", System.Xml.XmlConvert.ToString(txerrorsBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString(txerrorsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsLast", System.Xml.XmlConvert.ToString(txerrorsLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString(txerrorsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString(txerrorsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString(txerrorsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString(txerrorsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString(txerrorsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsThr", txerrorsThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString(txerrorsTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsTrBase", System.Xml.XmlConvert.ToString(txerrorsTrBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString(txpacketsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsBase", System.Xml.XmlConvert.ToString(txpacketsBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString(txpacketsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsLast", System.Xml.XmlConvert.ToString(txpacketsLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString(txpacketsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString(txpacketsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString(txpacketsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString(txpacketsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString(txpacketsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsThr", txpacketsThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString(txpacketsTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsTrBase", System.Xml.XmlConvert.ToString(txpacketsTrBase));
			}

			// Children are written inside this element after all of its attributes, and only then
			// is the element closed. XmlWriter rejects an attribute written after child content,
			// so this order cannot be swapped; the same option is passed down to the children.
			childWriteXml(w, option);
			w.WriteEndElement();

		}

		/// <summary>
		/// Expects r to be positioned on this object's start element. Attributes are read first;
		/// then, unless the element is empty, nested elements are read until the matching end tag.
		/// The handle is stored with SetHandle and passed on to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before the attribute loop. IsEmptyElement has meaning only while the
			// reader is on the element node; after MoveToNextAttribute the reader sits on an
			// attribute and the property reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled inside its own try, so one bad value does not stop the
			// remaining attributes from loading.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": 
							this.childAction = r.Value;
							break;
						case "cnt": 
							// If this conversion or any XmlConvert call below fails, the field
							// keeps its earlier value and the raw text goes to the catch.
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
							// Uses whatever dn holds at this moment, with the same derivation as
							// in WriteXml. WriteXml emits dn before rn, but if an incoming rn
							// attribute comes before dn, an empty rn is derived from the earlier
							// dn; if that dn is null or empty, rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :r.Value;
							break;
						case "status": 
							this.status = r.Value;
							break;
						case "txdropsAvg": 
							this.txdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsBase": 
							this.txdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsCum": 
							this.txdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsLast": 
							this.txdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsMax": 
							this.txdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsMin": 
							this.txdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsPer": 
							this.txdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsRate": 
							this.txdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "txdropsSpct": 
							this.txdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "txdropsThr": 
							this.txdropsThr = r.Value;
							break;
						case "txdropsTr": 
							this.txdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsTrBase": 
							this.txdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsAvg": 
							this.txerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsBase": 
							this.txerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsCum": 
							this.txerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsLast": 
							this.txerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsMax": 
							this.txerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsMin": 
							this.txerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsPer": 
							this.txerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsRate": 
							this.txerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "txerrorsSpct": 
							this.txerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "txerrorsThr": 
							this.txerrorsThr = r.Value;
							break;
						case "txerrorsTr": 
							this.txerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsTrBase": 
							this.txerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsAvg": 
							this.txpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsBase": 
							this.txpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsCum": 
							this.txpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsLast": 
							this.txpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsMax": 
							this.txpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsMin": 
							this.txpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsPer": 
							this.txpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsRate": 
							this.txpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "txpacketsSpct": 
							this.txpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "txpacketsThr": 
							this.txpacketsThr = r.Value;
							break;
						case "txpacketsTr": 
							this.txpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsTrBase": 
							this.txpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						default:
							{
								// Attributes this class does not model are kept rather than
								// dropped, under a key built by Utils.FirstCharUpper from the
								// attribute name. If Add throws, the catch below stores the value
								// through the indexer instead.
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}

					}
				}catch(Exception){
					// Handles any exception raised inside the switch. The raw text is stored under
					// the same kind of key used for unknown attributes, so a value that failed to
					// convert, such as cnt=abc, shows up in xtraProperty while cnt keeps its
					// earlier value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An element written in self-closing form has no content and no end tag, so reading
			// further would consume the parent's following nodes.
			if (isEmpty)
			{
				return;
			}
			// Reads nested content up to this element's end tag. Each child's LoadFromXml must
			// consume its own subtree through its own end tag, or this loop would meet that end
			// tag and return early.
			while (r.Read())
			{
				// Given that precondition, this is this element's own closing tag, and the reader
				// is left on it for the caller.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The switch has only a default branch, so every nested element name, whatever it
				// is, is handed to ClassFactory.
				switch (r.Name)
				{
					default :
					{
						// The child is created from its element name and added to child before its
						// own attributes are read, then loaded with the same handle. Whatever
						// CreateObject does with an unknown name is decided inside ClassFactory.
						AciBase _ChildMo = ClassFactory.CreateObject(r.Name);
						this.child.Add(_ChildMo);
						_ChildMo.LoadFromXml(r, Acihandle);
						break;
					}

				}
			}
		}

		/// <summary>
		/// string.Format with no placeholders returns its argument unchanged, so this yields None
		/// whatever dn or the parent holds.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

	}
}
