/*
 * Holds one read-only snapshot of egress drop-packet statistics as a managed object and moves it
 * to and from XML. LoadFromXml fills the private fields from an element's attributes, parsing each
 * one with XmlConvert. It puts any attribute it cannot parse, or does not recognise, into
 * xtraProperty, and then builds one child object per nested element through ClassFactory. WriteXml
 * writes the same fields back as attributes of an eqptEgrDropPkts1mo element and then writes the
 * children, using XmlConvert in both directions so numbers round-trip in culture-invariant form.
 * The static AciPropertyMeta fields and Meta describe each attribute's name, CLR type, access and
 * allowed pattern. The private fields are assigned only inside LoadFromXml, since every property
 * exposes a getter alone.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder; using System.Linq; using System.Threading.Tasks; using System.Xml; using System.Text.RegularExpressions; namespace Calranex.Aci
{
        /// <summary>
        /// Statistics object whose three counter families (afdWred, buffer, error) share one field
        /// layout. Each family has twelve fields of the same types in the same order, and each
        /// family is read, written and described in that order.
        /// </summary>
        public class EqptEgrDropPkts1mo : ManagedObject
	{
            /// <summary>
            /// afdWred family: seven ulong counters, a double rate, a ushort Spct, a threshold
            /// string, a signed long Tr and a ulong TrBase. The buffer and error families below
            /// repeat exactly these types.
            /// </summary>
            private ulong afdWredAvg;
            private ulong afdWredBase;
            private ulong afdWredCum;
            private ulong afdWredLast;
            private ulong afdWredMax;
            private ulong afdWredMin;
            private ulong afdWredPer;
            private double afdWredRate;
            private ushort afdWredSpct;
            private string afdWredThr;
            private long afdWredTr;
            private ulong afdWredTrBase;
            /// <summary>
            /// buffer family, same twelve-field layout and types as the afdWred family above.
            /// </summary>
            private ulong bufferAvg;
            private ulong bufferBase;
            private ulong bufferCum;
            private ulong bufferLast;
            private ulong bufferMax;
            private ulong bufferMin;
            private ulong bufferPer;
            private double bufferRate;
            private ushort bufferSpct;
            private string bufferThr;
            private long bufferTr;
            private ulong bufferTrBase;
            /// <summary>
            /// Kept only as a raw string; it is loaded and written like the others but has no
            /// AciPropertyMeta entry in Meta.
            /// </summary>
            private string childAction;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 does not land here and
            /// goes to xtraProperty instead.
            /// </summary>
            private ushort cnt;
            /// <summary>
            /// error family, same twelve-field layout and types as the afdWred family above.
            /// </summary>
            private ulong errorAvg;
            private ulong errorBase;
            private ulong errorCum;
            private ulong errorLast;
            private ulong errorMax;
            private ulong errorMin;
            private ulong errorPer;
            private double errorRate;
            private ushort errorSpct;
            private string errorThr;
            private long errorTr;
            private ulong errorTrBase;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt32; a negative or too-large value is routed to
            /// xtraProperty by the catch in LoadFromXml.
            /// </summary>
            private uint lastCollOffset;
            /// <summary>
            /// These three timestamps stay strings and are never parsed to DateTime here, so any
            /// text the reader supplies is stored as is. The patterns in ModTsMeta, RepIntvEndMeta
            /// and RepIntvStartMeta are not applied by LoadFromXml.
            /// </summary>
            private string modTs;
            private string repIntvEnd;
            private string repIntvStart;

	    /// <summary>
	    /// The value MarkDirty copies into dirtyMask0; it is a single constant for the whole
	    /// object, not one bit per field.
	    /// </summary>
	    private const uint FLD_MASK0 = 0x0F;
	    private static Dictionary<string, int> propertyLookup;


		/// <summary>
		/// Public and mutable array holding the single privilege string that also appears in Meta's
		/// privilege list.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
				/// <summary>
				/// Every property meta below follows one argument order: display name, XML
				/// attribute name, CLR type, version, access, two optional values (null here), an
				/// optional pattern, a string array and the same "0-4294967295" range string. Only
				/// the access level, type, pattern and the two optional values differ between
				/// entries.
				/// </summary>
				public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Pattern for a comma-separated list of threshold names drawn from a fixed set: up to 57
		/// names each followed by a comma, then at most one final name. Because every part is
		/// optional, the empty string also matches, and "avgHigh,maxCrit" matches as two names.
		/// </summary>
		public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The three Tr metas are the only ones typed long (signed), so a negative value such as
		/// "-5" is accepted by XmlConvert.ToInt64 during load.
		/// </summary>
		public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Typed ushort to match the cnt field, even though the range string shared by all entries
		/// reaches 4294967295.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only metas that pass non-null values, 0 and 256, in the two optional
		/// positions; every other entry passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
		/// minutes and seconds 00 to 59, optional three-digit fraction after a dot, and an optional
		/// +hh:mm offset. ModTs is the only meta that also lists the two strings "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite property meta. Its pattern allows up to three of created, modified
		/// and deleted, joined by commas, or an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class-level description that ties together the XML element name, access type OutputOnly,
		/// the "admin" privilege and the 44 property metas in attribute order. childAction is not
		/// among them even though WriteXml emits it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPkts1mo", "eqptEgrDropPkts1mo", "CDeqptEgrDropPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{AfdWredAvgMeta, AfdWredBaseMeta, AfdWredCumMeta, AfdWredLastMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, AfdWredTrBaseMeta, BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
#region ' Constructors '
		/// <summary>
		/// Leaves every field at its default (numbers zero, strings null) until LoadFromXml assigns
		/// them.
		/// </summary>
		public EqptEgrDropPkts1mo()
		{
		}

		/// <summary>
		/// Links this object to its parent in both directions, parent reference first and then
		/// registration in the parent. pMo must not be null, because the second call dereferences
		/// it.
		/// </summary>
		public EqptEgrDropPkts1mo(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

#endregion
#region ' Methods '
	    /// <summary>
	    /// Assigns the whole FLD_MASK0 value to dirtyMask0, replacing any bits already there rather
	    /// than OR-ing them in.
	    /// </summary>
	    public override void MarkDirty() {
		    dirtyMask0 = FLD_MASK0;
	    }

		/// <summary>
		/// Each public property below returns its private field unchanged. Until LoadFromXml has
		/// read the matching attribute, numbers read as zero and strings as null.
		/// </summary>
		public ulong AfdWredAvg
		{
			get {return this.afdWredAvg;}
		}


		public ulong AfdWredBase
		{
			get {return this.afdWredBase;}
		}


		public ulong AfdWredCum
		{
			get {return this.afdWredCum;}
		}


		public ulong AfdWredLast
		{
			get {return this.afdWredLast;}
		}


		public ulong AfdWredMax
		{
			get {return this.afdWredMax;}
		}


		public ulong AfdWredMin
		{
			get {return this.afdWredMin;}
		}


		public ulong AfdWredPer
		{
			get {return this.afdWredPer;}
		}


		public double AfdWredRate
		{
			get {return this.afdWredRate;}
		}


		public ushort AfdWredSpct
		{
			get {return this.afdWredSpct;}
		}


		public string AfdWredThr
		{
			get {return this.afdWredThr;}
		}


		public long AfdWredTr
		{
			get {return this.afdWredTr;}
		}


		public ulong AfdWredTrBase
		{
			get {return this.afdWredTrBase;}
		}


		public ulong BufferAvg
		{
			get {return this.bufferAvg;}
		}


		public ulong BufferBase
		{
			get {return this.bufferBase;}
		}


		public ulong BufferCum
		{
			get {return this.bufferCum;}
		}


		public ulong BufferLast
		{
			get {return this.bufferLast;}
		}


		public ulong BufferMax
		{
			get {return this.bufferMax;}
		}


		public ulong BufferMin
		{
			get {return this.bufferMin;}
		}


		public ulong BufferPer
		{
			get {return this.bufferPer;}
		}


		public double BufferRate
		{
			get {return this.bufferRate;}
		}


		public ushort BufferSpct
		{
			get {return this.bufferSpct;}
		}


		public string BufferThr
		{
			get {return this.bufferThr;}
		}


		public long BufferTr
		{
			get {return this.bufferTr;}
		}


		public ulong BufferTrBase
		{
			get {return this.bufferTrBase;}
		}


		/// <summary>
		/// Not public, unlike the other getters, so only this assembly and derived classes can read
		/// childAction.
		/// </summary>
		protected internal string ChildAction
		{
			get {return this.childAction;}
		}


		public ushort Cnt
		{
			get {return this.cnt;}
		}


		public ulong ErrorAvg
		{
			get {return this.errorAvg;}
		}


		public ulong ErrorBase
		{
			get {return this.errorBase;}
		}


		public ulong ErrorCum
		{
			get {return this.errorCum;}
		}


		public ulong ErrorLast
		{
			get {return this.errorLast;}
		}


		public ulong ErrorMax
		{
			get {return this.errorMax;}
		}


		public ulong ErrorMin
		{
			get {return this.errorMin;}
		}


		public ulong ErrorPer
		{
			get {return this.errorPer;}
		}


		public double ErrorRate
		{
			get {return this.errorRate;}
		}


		public ushort ErrorSpct
		{
			get {return this.errorSpct;}
		}


		public string ErrorThr
		{
			get {return this.errorThr;}
		}


		public long ErrorTr
		{
			get {return this.errorTr;}
		}


		public ulong ErrorTrBase
		{
			get {return this.errorTrBase;}
		}


		public uint LastCollOffset
		{
			get {return this.lastCollOffset;}
		}


		public string ModTs
		{
			get {return this.modTs;}
		}


		public string RepIntvEnd
		{
			get {return this.repIntvEnd;}
		}


		public string RepIntvStart
		{
			get {return this.repIntvStart;}
		}


		/// <summary>
		/// Appends to the inherited child collection without setting the child's parent. The pMo
		/// constructor does both, so a child added here has no back link from this call.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Fixes the element name to "eqptEgrDropPkts1mo" and delegates to the overload that takes
		/// a localName.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "eqptEgrDropPkts1mo", option);
		}

		/// <summary>
		/// Writes one element whose attributes follow the field order in Meta, with childAction
		/// inserted after bufferTrBase, and then writes the child elements. Numeric fields go
		/// through XmlConvert.ToString, which formats without the current culture, so LoadFromXml's
		/// XmlConvert parsers can read the output back.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // With the Dirty option, a clean object writes nothing at all, not even an empty
		    // element, and its children are skipped too.
		    if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
			    return;
		    }

			w.WriteStartElement(localName);
				// Every attribute is guarded by option == All. Under any other option (for
				// example, Dirty on a dirty object) the element is written with no attributes of
				// its own, only its children.
				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(this.afdWredAvg));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredBase", XmlConvert.ToString(this.afdWredBase));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredCum", XmlConvert.ToString(this.afdWredCum));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredLast", XmlConvert.ToString(this.afdWredLast));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredMax", XmlConvert.ToString(this.afdWredMax));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredMin", XmlConvert.ToString(this.afdWredMin));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredPer", XmlConvert.ToString(this.afdWredPer));
				}

				if((WriteXmlOption.All == option))
				{
					// Double rates are written in XmlConvert's invariant form, so 0.5 becomes
					// "0.5" regardless of the machine's decimal separator.
					w.WriteAttributeString("afdWredRate", XmlConvert.ToString(this.afdWredRate));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(this.afdWredSpct));
				}

				if((WriteXmlOption.All == option))
				{
					// Threshold strings are written exactly as stored, with no check against the
					// AfdWredThrMeta pattern.
					w.WriteAttributeString("afdWredThr", this.afdWredThr);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredTr", XmlConvert.ToString(this.afdWredTr));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("afdWredTrBase", XmlConvert.ToString(this.afdWredTrBase));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.bufferAvg));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferBase", XmlConvert.ToString(this.bufferBase));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.bufferCum));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferLast", XmlConvert.ToString(this.bufferLast));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.bufferMax));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.bufferMin));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.bufferPer));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.bufferRate));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.bufferSpct));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferThr", this.bufferThr);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.bufferTr));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(this.bufferTrBase));
				}

				if((WriteXmlOption.All == option))
				{
					// childAction is emitted although Meta has no AciPropertyMeta for it.
					w.WriteAttributeString("childAction", this.childAction);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
				}

				if((WriteXmlOption.All == option))
				{
					// dn is an inherited field and is written exactly as stored.
					w.WriteAttributeString("dn", this.dn);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorBase", XmlConvert.ToString(this.errorBase));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorLast", XmlConvert.ToString(this.errorLast));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorThr", this.errorThr);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("errorTrBase", XmlConvert.ToString(this.errorTrBase));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("modTs", this.modTs);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("repIntvStart", this.repIntvStart);
				}

				if((WriteXmlOption.All == option))
				{
					// When rn is empty but dn is set, rn is derived from dn. The regex deletes
					// everything up to the last "/" that sits outside square brackets, so for dn
					// "a/b/[c/d]" the written rn is "[c/d]". A "/" inside brackets fails the
					// balanced-group check and is not used as a split point.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
				}

				if((WriteXmlOption.All == option))
				{
					w.WriteAttributeString("status", this.status);
				}

				// Children must come after all WriteAttributeString calls, because an XmlWriter
				// cannot add attributes once element content has started.
				childWriteXml(w, option);
			// Closes the element opened above, after the children, so the child elements nest
			// inside it.
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the current element's attributes into fields and then loads the nested elements as
		/// children. The reader must be positioned on this object's start element. On return it
		/// sits on this element's end tag, or still on the start element when the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be captured before the attribute loop, because once the reader moves onto an
			// attribute IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// Runs before any attribute is read; the same Acihandle is passed to every child
			// loaded further down.
			SetHandle(Acihandle);

			// Attributes are handled one at a time in document order. A later attribute with the
			// same field name overwrites the earlier assignment.
			while(r.MoveToNextAttribute())
			{
				// Each attribute gets its own try, so one bad value does not stop the rest of the
				// element from loading.
				try
				{
					switch(r.Name)
					{
						case "afdWredAvg":
						{
							// XmlConvert parsing is culture-invariant: "42" gives 42, while "4 2",
							// "-1" or an empty value throws and the catch below stores the raw
							// text instead.
							this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredBase":
						{
							this.afdWredBase = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredCum":
						{
							this.afdWredCum = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredLast":
						{
							this.afdWredLast = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredMax":
						{
							this.afdWredMax = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredMin":
						{
							this.afdWredMin = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredPer":
						{
							this.afdWredPer = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "afdWredRate":
						{
							this.afdWredRate = XmlConvert.ToDouble(r.Value);
							break;
						}

						case "afdWredSpct":
						{
							// The Spct fields are ushort, so "70000" raises OverflowException.
							// afdWredSpct then keeps its previous value and the string goes to
							// xtraProperty.
							this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}

						case "afdWredThr":
						{
							this.afdWredThr = r.Value;
							break;
						}

						case "afdWredTr":
						{
							// Signed parse, so "-3" is valid here, unlike in the ulong fields.
							this.afdWredTr = XmlConvert.ToInt64(r.Value);
							break;
						}

						case "afdWredTrBase":
						{
							this.afdWredTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferAvg":
						{
							this.bufferAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferBase":
						{
							this.bufferBase = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferCum":
						{
							this.bufferCum = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferLast":
						{
							this.bufferLast = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferMax":
						{
							this.bufferMax = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferMin":
						{
							this.bufferMin = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferPer":
						{
							this.bufferPer = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "bufferRate":
						{
							this.bufferRate = XmlConvert.ToDouble(r.Value);
							break;
						}

						case "bufferSpct":
						{
							this.bufferSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}

						case "bufferThr":
						{
							this.bufferThr = r.Value;
							break;
						}

						case "bufferTr":
						{
							this.bufferTr = XmlConvert.ToInt64(r.Value);
							break;
						}

						case "bufferTrBase":
						{
							this.bufferTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "childAction":
						{
							this.childAction = r.Value;
							break;
						}

						case "cnt":
						{
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						}

						// dn has to be read before rn for the derivation in the rn case to see it.
						// If rn appears first in the attribute order, that case uses whatever dn
						// held before.
						case "dn":
						{
							this.dn = r.Value;
							break;
						}

						case "errorAvg":
						{
							this.errorAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorBase":
						{
							this.errorBase = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorCum":
						{
							this.errorCum = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorLast":
						{
							this.errorLast = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorMax":
						{
							this.errorMax = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorMin":
						{
							this.errorMin = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorPer":
						{
							this.errorPer = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "errorRate":
						{
							this.errorRate = XmlConvert.ToDouble(r.Value);
							break;
						}

						case "errorSpct":
						{
							this.errorSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}

						case "errorThr":
						{
							this.errorThr = r.Value;
							break;
						}

						case "errorTr":
						{
							this.errorTr = XmlConvert.ToInt64(r.Value);
							break;
						}

						case "errorTrBase":
						{
							this.errorTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						}

						case "lastCollOffset":
						{
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
							// An empty rn attribute together with a known dn gives rn the last
							// bracket-aware path segment of dn, the same rule WriteXml uses. For
							// dn "x/y/z" and rn "", rn becomes "z", and a non-empty rn is kept as
							// read.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}

						case "status":
						{
							this.status = r.Value;
							break;
						}
						default:
						{
							// Unknown attributes are kept by name instead of being dropped, under
							// the key Utils.FirstCharUpper makes from the attribute name.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch (Exception)
				{
					// Uses the indexer rather than Add, so a failed parse, or a failed Add in the
					// default case, stores the raw string under the same key as the default case
					// would, replacing any earlier entry.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no content and no separate end tag, so reading further would
			// run into the parent's nodes.
			if(empty) return;

			// Read moves past the attributes into the element's content. Text, whitespace and
			// comments are skipped by the Element check.
			while(r.Read())
			{
				// Each child's LoadFromXml returns on its own end tag, so the first EndElement
				// seen in this loop is this element's.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;

				// The element name alone chooses the child's type through
				// ClassFactory.CreateObject. The child is added to the collection before it loads,
				// so it stays in the collection even if its load throws.
				AciBase addChild = ClassFactory.CreateObject(r.Name);
				child.Add(addChild);
				// Recursion hands the same reader to the child, which consumes the whole subtree
				// before control comes back to this loop.
				addChild.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state; String.Format with no
		/// arguments only returns the format string.
		/// </summary>
		public string MakePDn()
		{
		    return String.Format("None");
        }
#endregion
	}
}
