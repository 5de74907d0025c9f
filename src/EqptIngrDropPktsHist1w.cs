/*
 * Maps one managed object of class eqptIngrDropPktsHist1w between XML and typed fields.
 * LoadFromXml parses each attribute into a field, and WriteXml writes the fields back out as
 * attributes. Static AciPropertyMeta and AciMoMeta entries describe each property's XML name, CLR
 * type, access and value pattern. The statistics come in four parallel groups (buffer, error,
 * forwarding, lb), each with the same nine fields from Avg through Tr, plus identity fields (dn,
 * rn, index) and three timestamp strings. Field values enter only through LoadFromXml, because
 * every public property has just a getter. Child objects live in the inherited child list, filled
 * by AddChild or by nested XML elements, and WriteXml hands them to childWriteXml after this
 * object's attributes.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{

/// <summary>
/// Does no work beyond XML mapping, rn building and dirty marking. The dn, rn, status, child,
/// xtraProperty and dirtyMask0 members it uses are not declared here and come from ManagedObject or
/// its bases.
/// </summary>
public class EqptIngrDropPktsHist1w
: ManagedObject
{

		/// <summary>
		/// Leaves the object detached. No parent is set, numeric fields stay zero and string fields
		/// stay null until LoadFromXml assigns them, so a fresh instance written with
		/// WriteXmlOption.All emits zero for every counter.
		/// </summary>
		public EqptIngrDropPktsHist1w()
		{
		}
		
		/// <summary>
		/// Links the new object to pMo in both directions: the parent reference on this side, and
		/// an entry in pMo's own collection. pMo must not be null, since the second call
		/// dereferences it.
		/// </summary>
		public EqptIngrDropPktsHist1w(ManagedObject pMo)
		{
			// The parent reference is set first, so the object already points back at pMo when
			// AddManagedObject receives it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Appends to the inherited child list with no null or duplicate check and without setting
		/// the child's parent, so adding the same object twice lists it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Single required privilege for this class. The same "admin" entry appears again in Meta's
		/// privilege argument, so the two have to be kept in step by hand.
		/// </summary>
		public static string[] AccessPrivilege = { "admin"};
		// Access privilege class declaration END here
		
		// MO property declaration starts
		public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// Each property meta passes, in order: the PascalCase property name, the camelCase XML
		/// attribute name, the CLR type, the version tag, the access type, two slots that only
		/// DnMeta and RnMeta fill, a regex pattern, a string array that only ModTsMeta fills, and a
		/// range list that is "0-4294967295" on every entry.
		/// </summary>
		public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// Spct fields are ushort, so the largest value LoadFromXml can store is 65535. A larger
		/// attribute value makes ToUInt16 throw, and the raw text goes to xtraProperty instead.
		/// </summary>
		public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// Thr values are comma-separated token lists. The pattern allows up to 57 tokens each
		/// followed by a comma, then at most one final token. So "maxCrit,avgWarn" matches as one
		/// "maxCrit," repetition plus a final "avgWarn", and an empty string also matches because
		/// both parts may occur zero times.
		/// </summary>
		public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// Tr fields are the only signed members of each group (long), so text such as "-3" loads
		/// into them, whereas the ulong fields of the same group reject it.
		/// </summary>
		public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// Cnt is ushort like the Spct fields, so a loaded value is capped at 65535.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// DnMeta and RnMeta are the only metas that fill the two slots after the access type, both
		/// with 0 and 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// IndexMeta is the only meta with Naming access. Its value is what MakeRn, and the
		/// "{index}" placeholder in Meta's rn template, put after the dash.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// LastCollOffset is the single uint field, so LoadFromXml accepts values from 0 up to
		/// 4294967295, the same span as its range list.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// ModTs must fit year-month-dayThh:mm:ss, with an optional three-digit fraction after a
		/// dot and an optional +hh:mm offset. Its constant array holds "defaultValue" and "never".
		/// LoadFromXml checks neither and stores the attribute text as is.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but have empty constant
		/// arrays. Like ModTs, they are kept as raw strings and never parsed into a date type.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" })
		{
		};
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// Rn carries the same 0 and 256 slot values as Dn. Its field is filled from the rn
		/// attribute, or from dn when that attribute is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" })
		{
		};
		/// <summary>
		/// StatusMeta is the only ReadWrite property; every other meta is ReadOnly except Index.
		/// Its pattern accepts up to three of created, modified and deleted joined by commas, e.g.
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" })
		{
		};
		 /// <summary>
		 /// Ties the class metadata together. The camelCase name is the element name WriteXml uses,
		 /// the rn template has the shape MakeRn produces, and "admin" repeats AccessPrivilege. The
		 /// 45 property metas are listed alphabetically, the same order WriteXml writes attributes,
		 /// with childAction the one written attribute that has no meta here.
		 /// </summary>
		 public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist1w", "eqptIngrDropPktsHist1w", "HDeqptIngrDropPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { @"admin" }, new AciPropertyMeta[] { EqptIngrDropPktsHist1w.BufferAvgMeta, EqptIngrDropPktsHist1w.BufferCumMeta, EqptIngrDropPktsHist1w.BufferMaxMeta, EqptIngrDropPktsHist1w.BufferMinMeta, EqptIngrDropPktsHist1w.BufferPerMeta, EqptIngrDropPktsHist1w.BufferRateMeta, EqptIngrDropPktsHist1w.BufferSpctMeta, EqptIngrDropPktsHist1w.BufferThrMeta, EqptIngrDropPktsHist1w.BufferTrMeta, EqptIngrDropPktsHist1w.CntMeta, EqptIngrDropPktsHist1w.DnMeta, EqptIngrDropPktsHist1w.ErrorAvgMeta, EqptIngrDropPktsHist1w.ErrorCumMeta, EqptIngrDropPktsHist1w.ErrorMaxMeta, EqptIngrDropPktsHist1w.ErrorMinMeta, EqptIngrDropPktsHist1w.ErrorPerMeta, EqptIngrDropPktsHist1w.ErrorRateMeta, EqptIngrDropPktsHist1w.ErrorSpctMeta, EqptIngrDropPktsHist1w.ErrorThrMeta, EqptIngrDropPktsHist1w.ErrorTrMeta, EqptIngrDropPktsHist1w.ForwardingAvgMeta, EqptIngrDropPktsHist1w.ForwardingCumMeta, EqptIngrDropPktsHist1w.ForwardingMaxMeta, EqptIngrDropPktsHist1w.ForwardingMinMeta, EqptIngrDropPktsHist1w.ForwardingPerMeta, EqptIngrDropPktsHist1w.ForwardingRateMeta, EqptIngrDropPktsHist1w.ForwardingSpctMeta, EqptIngrDropPktsHist1w.ForwardingThrMeta, EqptIngrDropPktsHist1w.ForwardingTrMeta, EqptIngrDropPktsHist1w.IndexMeta, EqptIngrDropPktsHist1w.LastCollOffsetMeta, EqptIngrDropPktsHist1w.LbAvgMeta, EqptIngrDropPktsHist1w.LbCumMeta, EqptIngrDropPktsHist1w.LbMaxMeta, EqptIngrDropPktsHist1w.LbMinMeta, EqptIngrDropPktsHist1w.LbPerMeta, EqptIngrDropPktsHist1w.LbRateMeta, EqptIngrDropPktsHist1w.LbSpctMeta, EqptIngrDropPktsHist1w.LbThrMeta, EqptIngrDropPktsHist1w.LbTrMeta, EqptIngrDropPktsHist1w.ModTsMeta, EqptIngrDropPktsHist1w.RepIntvEndMeta, EqptIngrDropPktsHist1w.RepIntvStartMeta, EqptIngrDropPktsHist1w.RnMeta, EqptIngrDropPktsHist1w.StatusMeta });
		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// 15 is binary 1111, so this sets the four low bits. MarkDirty writes this whole pattern
		/// into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any other bits that
		/// were set are cleared. Under WriteXmlOption.Dirty, WriteXml emits this object only when
		/// IsDirty reports it dirty.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		
		#region Property
		
		/// <summary>
		/// Every property here is a get-only view of a private field. The only writer of these
		/// fields in this class is LoadFromXml, so values change only by loading XML again.
		/// </summary>
		public ulong BufferAvg
		{
			get
			{
				return this.bufferAvg;
			}
		}
	
		public ulong BufferCum
		{
			get
			{
				return this.bufferCum;
			}
		}
	
		public ulong BufferMax
		{
			get
			{
				return this.bufferMax;
			}
		}
	
		public ulong BufferMin
		{
			get
			{
				return this.bufferMin;
			}
		}
	
		public ulong BufferPer
		{
			get
			{
				return this.bufferPer;
			}
		}
	
		public double BufferRate
		{
			get
			{
				return this.bufferRate;
			}
		}
	
		public ushort BufferSpct
		{
			get
			{
				return this.bufferSpct;
			}
		}
	
		public string BufferThr
		{
			get
			{
				return this.bufferThr;
			}
		}
	
		public long BufferTr
		{
			get
			{
				return this.bufferTr;
			}
		}
	
		/// <summary>
		/// ChildAction is protected internal rather than public, yet WriteXml still emits it as the
		/// childAction attribute under WriteXmlOption.All.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
	
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
	
		public ulong ErrorAvg
		{
			get
			{
				return this.errorAvg;
			}
		}
	
		public ulong ErrorCum
		{
			get
			{
				return this.errorCum;
			}
		}
	
		public ulong ErrorMax
		{
			get
			{
				return this.errorMax;
			}
		}
	
		public ulong ErrorMin
		{
			get
			{
				return this.errorMin;
			}
		}
	
		public ulong ErrorPer
		{
			get
			{
				return this.errorPer;
			}
		}
	
		public double ErrorRate
		{
			get
			{
				return this.errorRate;
			}
		}
	
		public ushort ErrorSpct
		{
			get
			{
				return this.errorSpct;
			}
		}
	
		public string ErrorThr
		{
			get
			{
				return this.errorThr;
			}
		}
	
		public long ErrorTr
		{
			get
			{
				return this.errorTr;
			}
		}
	
		public ulong ForwardingAvg
		{
			get
			{
				return this.forwardingAvg;
			}
		}
	
		public ulong ForwardingCum
		{
			get
			{
				return this.forwardingCum;
			}
		}
	
		public ulong ForwardingMax
		{
			get
			{
				return this.forwardingMax;
			}
		}
	
		public ulong ForwardingMin
		{
			get
			{
				return this.forwardingMin;
			}
		}
	
		public ulong ForwardingPer
		{
			get
			{
				return this.forwardingPer;
			}
		}
	
		public double ForwardingRate
		{
			get
			{
				return this.forwardingRate;
			}
		}
	
		public ushort ForwardingSpct
		{
			get
			{
				return this.forwardingSpct;
			}
		}
	
		public string ForwardingThr
		{
			get
			{
				return this.forwardingThr;
			}
		}
	
		public long ForwardingTr
		{
			get
			{
				return this.forwardingTr;
			}
		}
	
		/// <summary>
		/// Index supplies the rn suffix; being ushort, that suffix ranges from 0 to 65535.
		/// </summary>
		public ushort Index
		{
			get
			{
				return this.index;
			}
		}
	
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}
	
		public ulong LbAvg
		{
			get
			{
				return this.lbAvg;
			}
		}
	
		public ulong LbCum
		{
			get
			{
				return this.lbCum;
			}
		}
	
		public ulong LbMax
		{
			get
			{
				return this.lbMax;
			}
		}
	
		public ulong LbMin
		{
			get
			{
				return this.lbMin;
			}
		}
	
		public ulong LbPer
		{
			get
			{
				return this.lbPer;
			}
		}
	
		public double LbRate
		{
			get
			{
				return this.lbRate;
			}
		}
	
		public ushort LbSpct
		{
			get
			{
				return this.lbSpct;
			}
		}
	
		public string LbThr
		{
			get
			{
				return this.lbThr;
			}
		}
	
		public long LbTr
		{
			get
			{
				return this.lbTr;
			}
		}
	
		/// <summary>
		/// ModTs, RepIntvEnd and RepIntvStart return the raw attribute text, or null when no such
		/// attribute was loaded.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
	
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}
	
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

			#endregion

		#region Atribute

		/// <summary>
		/// Backing fields start at zero or null and are assigned only in LoadFromXml's switch. A
		/// failed parse leaves the field's previous value in place.
		/// </summary>
		private ulong bufferAvg;
		private ulong bufferCum;
		private ulong bufferMax;
		private ulong bufferMin;
		private ulong bufferPer;
		private double bufferRate;
		private ushort bufferSpct;
		private string bufferThr;
		private long bufferTr;
		/// <summary>
		/// childAction is loaded and written like the other fields but has no entry in Meta's
		/// property list.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong errorAvg;
		private ulong errorCum;
		private ulong errorMax;
		private ulong errorMin;
		private ulong errorPer;
		private double errorRate;
		private ushort errorSpct;
		private string errorThr;
		private long errorTr;
		private ulong forwardingAvg;
		private ulong forwardingCum;
		private ulong forwardingMax;
		private ulong forwardingMin;
		private ulong forwardingPer;
		private double forwardingRate;
		private ushort forwardingSpct;
		private string forwardingThr;
		private long forwardingTr;
		/// <summary>
		/// index is the naming value that MakeRn formats into the rn.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private ulong lbAvg;
		private ulong lbCum;
		private ulong lbMax;
		private ulong lbMin;
		private ulong lbPer;
		private double lbRate;
		private ushort lbSpct;
		private string lbThr;
		private long lbTr;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		// opper.
		#region opper

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes this object under its class element name, the same camelCase name that Meta
			// registers.
			WriteXml(w, "eqptIngrDropPktsHist1w", option);
		}


		/// <summary>
		/// Writes one element, whose attributes appear only under WriteXmlOption.All and always in
		/// the fixed alphabetical order below. Under any other option that passes the dirty check,
		/// the element is written bare with only its children. Children follow the attributes via
		/// childWriteXml, and then the element is closed.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing at all. This return also skips its
			// children, whatever their own state.
			if (option == WriteXmlOption.Dirty && !IsDirty()) 
			{
				return;
			}
			w.WriteStartElement(localName);
			
			// Every attribute is gated by this same All check, so any option other than All
			// produces an element with no attributes.
			if (option == WriteXmlOption.All) 
			{
				// Numbers go through XmlConvert, which formats independently of culture, so the
				// text parses back with the matching XmlConvert call in LoadFromXml.
				w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(this.bufferAvg));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(this.bufferCum));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(this.bufferMax));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(this.bufferMin));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(this.bufferPer));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(this.bufferRate));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(this.bufferSpct));
			}
			
			if (option == WriteXmlOption.All) 
			{
				// Threshold strings are written unchanged and are not checked against the meta
				// pattern.
				w.WriteAttributeString("bufferThr", this.bufferThr);
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(this.bufferTr));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			
			if (option == WriteXmlOption.All) 
			{
				// dn comes from the inherited field and is written before rn. That order lets
				// LoadFromXml derive an empty rn from dn when it reads this output back.
				w.WriteAttributeString("dn", this.dn);
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorThr", this.errorThr);
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingAvg", System.Xml.XmlConvert.ToString(this.forwardingAvg));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingCum", System.Xml.XmlConvert.ToString(this.forwardingCum));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingMax", System.Xml.XmlConvert.ToString(this.forwardingMax));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingMin", System.Xml.XmlConvert.ToString(this.forwardingMin));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingPer", System.Xml.XmlConvert.ToString(this.forwardingPer));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingRate", System.Xml.XmlConvert.ToString(this.forwardingRate));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingSpct", System.Xml.XmlConvert.ToString(this.forwardingSpct));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingThr", this.forwardingThr);
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("forwardingTr", System.Xml.XmlConvert.ToString(this.forwardingTr));
			}
			
			if (option == WriteXmlOption.All) 
			{
				// index is written as a plain decimal, e.g. 7, matching the suffix MakeRn
				// produces.
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbAvg", System.Xml.XmlConvert.ToString(this.lbAvg));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbCum", System.Xml.XmlConvert.ToString(this.lbCum));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbMax", System.Xml.XmlConvert.ToString(this.lbMax));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbMin", System.Xml.XmlConvert.ToString(this.lbMin));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbPer", System.Xml.XmlConvert.ToString(this.lbPer));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbRate", System.Xml.XmlConvert.ToString(this.lbRate));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbSpct", System.Xml.XmlConvert.ToString(this.lbSpct));
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbThr", this.lbThr);
			}
			
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lbTr", System.Xml.XmlConvert.ToString(this.lbTr));
			}
			
			if (option == WriteXmlOption.All) 
			{
				// modTs and the two interval strings are written exactly as stored, so text loaded
				// from XML goes back out unchanged.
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
			
			// Slashes inside square brackets do not count. The pattern tracks bracket depth with a
			// balancing group and accepts only a slash at depth zero, so dn "uni/tn-a/[x/y]"
			// yields rn "[x/y]".
			if (option == WriteXmlOption.All) 
			{
				// When rn is empty but dn is set, the written rn is derived from dn by dropping
				// everything up to and including the last slash. A dn with no slash is written
				// whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			
			if (option == WriteXmlOption.All) 
			{
				// status comes from the inherited field and is the last attribute written.
				w.WriteAttributeString("status", this.status);
			}
			// Children must come after all attributes, because XmlWriter rejects attribute writes
			// once element content has started.
			childWriteXml(w, option);
			// The element is closed only after the children, so their elements nest inside it.
			w.WriteEndElement();
		}

		/// <summary>
		/// Fills this object from the element the reader is positioned on. It reads every attribute
		/// first, then, unless the element is empty, loads each nested element as a new child,
		/// stopping at this element's end tag. The same handle is passed to every child, so the
		/// whole loaded subtree shares it.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be captured now, while the reader is still on the element. Once
			// MoveToNextAttribute moves onto an attribute, it reports false.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before any attribute is parsed.
			SetHandle(Acihandle);
			// Attributes are handled in document order. This matters for rn, whose fallback uses
			// whatever dn holds at that moment.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Names are matched case-sensitively against the camelCase attribute names.
					// "BufferAvg" misses every case and goes to the default branch.
					switch (r.Name)
					{
						case "bufferAvg": 
							this.bufferAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bufferCum": 
							this.bufferCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bufferMax": 
							this.bufferMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bufferMin": 
							this.bufferMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bufferPer": 
							this.bufferPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bufferRate": 
							this.bufferRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bufferSpct": 
							// ushort conversion: "65536" makes ToUInt16 throw an
							// OverflowException. The catch below handles it, and bufferSpct keeps
							// its old value.
							this.bufferSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "bufferThr": 
							// Threshold text is stored as is, without validation against ThrMeta's
							// pattern.
							this.bufferThr = r.Value;
							break;
						case "bufferTr": 
							this.bufferTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "childAction": 
							this.childAction = r.Value;
							break;
						case "cnt": 
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn": 
							// dn goes straight into the inherited field. It has to arrive before
							// rn for the empty-rn fallback to see it.
							this.dn = r.Value;
							break;
						case "errorAvg": 
							this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorCum": 
							this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorMax": 
							this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorMin": 
							this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorPer": 
							this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "errorRate": 
							this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "errorSpct": 
							this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "errorThr": 
							this.errorThr = r.Value;
							break;
						case "errorTr": 
							this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "forwardingAvg": 
							this.forwardingAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "forwardingCum": 
							this.forwardingCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "forwardingMax": 
							this.forwardingMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "forwardingMin": 
							this.forwardingMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "forwardingPer": 
							this.forwardingPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "forwardingRate": 
							this.forwardingRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "forwardingSpct": 
							this.forwardingSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "forwardingThr": 
							this.forwardingThr = r.Value;
							break;
						case "forwardingTr": 
							this.forwardingTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "index": 
							// index accepts 0 to 65535. A larger or non-numeric value goes to
							// xtraProperty, and index keeps its previous value.
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset": 
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "lbAvg": 
							this.lbAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lbCum": 
							this.lbCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lbMax": 
							this.lbMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lbMin": 
							this.lbMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lbPer": 
							this.lbPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lbRate": 
							this.lbRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "lbSpct": 
							this.lbSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lbThr": 
							this.lbThr = r.Value;
							break;
						case "lbTr": 
							this.lbTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
							// An empty rn attribute is replaced by the last depth-zero segment of
							// dn, e.g. dn "topology/pod-1/node-101/sys/HDeqptIngrDropPkts1w-5"
							// gives "HDeqptIngrDropPkts1w-5". If dn is still empty here, because
							// its attribute comes later or is absent, the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status": 
							this.status = r.Value;
							break;
						default: 
							// Attributes with no matching case are kept rather than dropped, keyed
							// by Utils.FirstCharUpper of their name.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Catches any exception thrown in the switch, whether from a failed XmlConvert
					// parse or from the default branch's Add. The raw text is then stored under
					// the same key by indexer assignment, and the loop moves on to the next
					// attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so reading further would consume nodes that belong
			// to the parent.
			if (isEmptyElement) 
			{
				return;
			}
			// After the last attribute, Read moves past the start tag into the element's content.
			while (r.Read()) 
			{
				// The first end tag reached here is this element's own, because each nested child
				// consumes its subtree up to its own end tag in its own LoadFromXml.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) 
				{
					return;
				}
				// Text, whitespace, comments and any other non-element nodes are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) 
				{
					continue;
				}
				
				// The element name alone decides which object ClassFactory builds for the child.
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The child is listed before it loads, so if its LoadFromXml throws, the
				// half-loaded child is still in the list and the exception leaves this method.
				this.child.Add(child);
				// Passing the reader hands it to the child, which advances it until the child's
				// end tag.
				child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		
		// mkrdn.
		#region mkrdn

		public override string MakeRn()
		{
			// Builds the relative name from index alone, e.g. index 5 gives
			// "HDeqptIngrDropPkts1w-5", the same shape as Meta's rn template.
			return string.Format(@"HDeqptIngrDropPkts1w-{0}", index.ToString());
		}

		/// <summary>
		/// Returns the fixed text "None" regardless of the object's state. string.Format with no
		/// arguments just returns its format string.
		/// </summary>
		public string MakePDn()
		{
			return string.Format(@"None");
		}
		
		#endregion

        #endregion

}
  
}
