/*
 * Holds a read-only set of numeric values in four groups of twelve (Buffer, Error, Forwarding and
 * Lb), plus identity, timestamp and status attributes, and converts that record to and from XML.
 * Static metadata gives each attribute its .NET name, XML name, CLR type and, for some strings, an
 * allowed pattern, and the class-level Meta bundles all of it. LoadFromXml is the only code here
 * that fills the private fields: it reads attributes by name, converts them with XmlConvert, and
 * then loads child elements through ClassFactory. WriteXml writes the same attribute names back,
 * deriving rn from dn when rn is empty, and then writes the children. The public properties only
 * expose what the last load stored.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Derives from ManagedObject, which supplies the shared state this class uses without
    /// declaring it: dn, rn, status, dirtyMask0, child, xtraProperty, the handle and the parent
    /// link. Every property added here must appear in four places to stay consistent: a meta field,
    /// the Meta array, the propertyIndex map, and the WriteXml and LoadFromXml attribute lists.
    /// </summary>
    public class EqptIngrDropPkts1qtr : ManagedObject  {



                /// <summary>
                /// Holds the same single privilege name that is passed to the Meta constructor
                /// below. Both lists have to change together if the privileges change.
                /// </summary>
                public static string[] AccessPrivilege = new string[] {
				"admin",
				};

        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0 as a whole. The value 15 sets the four lowest
        /// bits (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Set once in the static constructor and never replaced afterward. Maps each .NET property
        /// name to its position in the Meta property array.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        #region Meta Definitions 
            /// <summary>
            /// Each meta passes the .NET property name, the XML attribute name, and the CLR type of
            /// the backing field, and that type matches the XmlConvert call used for the attribute
            /// in LoadFromXml (ulong here, so ToUInt64). The twelve Buffer metas share one shape:
            /// eight ulong values, a double Rate, a ushort Spct, a string Thr and a signed long Tr.
            /// The Error, Forwarding and Lb groups below repeat that shape, so a change to one
            /// group's types normally means the same change in all four.
            /// </summary>
            public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Rate is the one double in each group. In XML it is written and read through
			/// XmlConvert's double format, which also accepts INF, -INF and NaN.
			/// </summary>
			public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Spct is a ushort, so XmlConvert accepts only values from 0 through 65535 for this
			/// attribute.
			/// </summary>
			public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// The pattern is a comma-separated list of names drawn from 58 alternatives: up to 57
			/// "name," items followed by an optional last name. That allows at most 58 entries, and
			/// the empty string also fits because both quantifiers allow zero. The pattern does not
			/// stop a name from repeating. LoadFromXml stores the raw string without checking it
			/// against this pattern.
			/// </summary>
			public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Tr is the only signed 64-bit field in each group, so unlike the ulong fields it
			/// accepts negative values such as -5 on load.
			/// </summary>
			public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Cnt is a ushort, like the Spct fields, so values above 65535 fail conversion on
			/// load.
			/// </summary>
			public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Dn and Rn are the only metas that pass 0 and 256 in the two argument slots that
			/// every other meta leaves null. Their backing fields are declared on the base class,
			/// not here.
			/// </summary>
			public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// The Error group mirrors the Buffer group exactly in order, types and patterns. Only
			/// the name prefix differs.
			/// </summary>
			public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Uses the same 58-name comma-list pattern as BufferThr. If the allowed names change,
			/// all four Thr metas must be edited together.
			/// </summary>
			public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// The Forwarding group follows the same twelve-field layout as Buffer and Error, in
			/// the same order.
			/// </summary>
			public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta("ForwardingBase", "forwardingBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta("ForwardingLast", "forwardingLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta("ForwardingTrBase", "forwardingTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// This is the only uint field in the class, read with XmlConvert.ToUInt32, so it
			/// accepts values from 0 through 4294967295.
			/// </summary>
			public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// The Lb group is the fourth and last repetition of the twelve-field layout.
			/// </summary>
			public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta("LbBase", "lbBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta("LbLast", "lbLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Same comma-list pattern as the other three Thr metas.
			/// </summary>
			public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta("LbTrBase", "lbTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// The pattern describes a timestamp shaped as four-digit year, month 01 to 12, day 00
			/// to 31, 'T', hour 00 to 23, minutes and seconds. It may add a three-digit fraction
			/// after a dot and a '+HH:MM' offset; a '-' offset does not fit the pattern. ModTs is
			/// the only timestamp meta that also lists the two named values "defaultValue" and
			/// "never".
			/// </summary>
			public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Shares the ModTs timestamp pattern but lists no named values.
			/// </summary>
			public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Same pattern and arguments as RepIntvEndMeta.
			/// </summary>
			public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Rn has the same two numeric arguments as Dn. Its value can also be derived from dn
			/// when it arrives empty; see LoadFromXml and WriteXml.
			/// </summary>
			public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
			
			/// <summary>
			/// Status is the only ReadWrite property; every other meta here is ReadOnly. The
			/// pattern allows a comma list of up to three of created, modified and deleted, and it
			/// also matches the empty string.
			/// </summary>
			public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
			
		#endregion

        /// <summary>
        /// Declared after all the property metas on purpose. C# runs static field initializers in
        /// textual order, so moving this field above them would build the array from null
        /// references. The array order (56 entries, Buffer first, Status last) is the order
        /// propertyIndex assumes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPkts1qtr", "eqptIngrDropPkts1qtr", "CDeqptIngrDropPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                            new string[] {
							    "admin",
							    },
                                           new AciPropertyMeta[] { BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta , BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta , ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta , ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta , LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
                                   );

        #region Property Map
        /// <summary>
        /// C# runs this once per type, after every static field initializer above has finished, so
        /// the metas and Meta are already built when propertyIndex is filled.
        /// </summary>
        static EqptIngrDropPkts1qtr() {
				// Indices 0 through 55 follow the order of the Meta property array exactly. For
				// example, "Cnt" is 12 because it is the thirteenth meta listed. Inserting a
				// property means renumbering every entry after it.
				propertyIndex = new Dictionary<string, int>
				(){
				{ "BufferAvg", 0 },
				{ "BufferBase", 1 },
				{ "BufferCum", 2 },
				{ "BufferLast", 3 },
				{ "BufferMax", 4 },
				{ "BufferMin", 5 },
				{ "BufferPer", 6 },
				{ "BufferRate", 7 },
				{ "BufferSpct", 8 },
				{ "BufferThr", 9 },
				{ "BufferTr", 10 },
				{ "BufferTrBase", 11 },
				{ "Cnt", 12 },
				{ "Dn", 13 },
				{ "ErrorAvg", 14 },
				{ "ErrorBase", 15 },
				{ "ErrorCum", 16 },
				{ "ErrorLast", 17 },
				{ "ErrorMax", 18 },
				{ "ErrorMin", 19 },
				{ "ErrorPer", 20 },
				{ "ErrorRate", 21 },
				{ "ErrorSpct", 22 },
				{ "ErrorThr", 23 },
				{ "ErrorTr", 24 },
				{ "ErrorTrBase", 25 },
				{ "ForwardingAvg", 26 },
				{ "ForwardingBase", 27 },
				{ "ForwardingCum", 28 },
				{ "ForwardingLast", 29 },
				{ "ForwardingMax", 30 },
				{ "ForwardingMin", 31 },
				{ "ForwardingPer", 32 },
				{ "ForwardingRate", 33 },
				{ "ForwardingSpct", 34 },
				{ "ForwardingThr", 35 },
				{ "ForwardingTr", 36 },
				{ "ForwardingTrBase", 37 },
				{ "LastCollOffset", 38 },
				{ "LbAvg", 39 },
				{ "LbBase", 40 },
				{ "LbCum", 41 },
				{ "LbLast", 42 },
				{ "LbMax", 43 },
				{ "LbMin", 44 },
				{ "LbPer", 45 },
				{ "LbRate", 46 },
				{ "LbSpct", 47 },
				{ "LbThr", 48 },
				{ "LbTr", 49 },
				{ "LbTrBase", 50 },
				{ "ModTs", 51 },
				{ "RepIntvEnd", 52 },
				{ "RepIntvStart", 53 },
				{ "Rn", 54 },
				{ "Status", 55 },
				};
}

        #endregion

        #region Constructors 
		/// <summary>
		/// Creates a detached object with no parent. Its fields keep their defaults (0 for numbers,
		/// null for strings) until LoadFromXml fills them.
		/// </summary>
		public EqptIngrDropPkts1qtr () 
                  : base() 
                {
                }

        /// <summary>
        /// Links both ways: the child records its parent, and the parent gains this object in its
        /// child list. pMo must not be null, because calling AddManagedObject on a null reference
        /// throws.
        /// </summary>
        public  EqptIngrDropPkts1qtr(ManagedObject pMo) 
                  : base()
                {
					SetParentManagedObject(pMo);		// Set this managed object's parent
					pMo.AddManagedObject(this);		// Add this managed object to the parent's child list
                }

        #endregion


        /// <summary>
        /// Sets the whole mask at once instead of OR-ing in bits, so any earlier dirty state is
        /// overwritten with the full four-bit mask no matter which property changed.
        /// </summary>
        public override void MarkDirty () 
                {
						dirtyMask0 =FLD_MASK0;
                } 

            #region Property Accessors
            /// <summary>
            /// Every public property below is getter-only and returns its private field unchanged.
            /// In this class, those fields are assigned only in LoadFromXml.
            /// </summary>
            private ulong bufferAvg;
                public ulong BufferAvg
                {
                    get
                    {
                        return bufferAvg;
                    }
                }
                private ulong bufferBase;
                public ulong BufferBase
                {
                    get
                    {
                        return bufferBase;
                    }
                }
                private ulong bufferCum;
                public ulong BufferCum
                {
                    get
                    {
                        return bufferCum;
                    }
                }
                private ulong bufferLast;
                public ulong BufferLast
                {
                    get
                    {
                        return bufferLast;
                    }
                }
                private ulong bufferMax;
                public ulong BufferMax
                {
                    get
                    {
                        return bufferMax;
                    }
                }
                private ulong bufferMin;
                public ulong BufferMin
                {
                    get
                    {
                        return bufferMin;
                    }
                }
                private ulong bufferPer;
                public ulong BufferPer
                {
                    get
                    {
                        return bufferPer;
                    }
                }
                /// <summary>
                /// Holds whatever double the XML contained. Nothing here computes it from the other
                /// Buffer fields.
                /// </summary>
                private double bufferRate;
                public double BufferRate
                {
                    get
                    {
                        return bufferRate;
                    }
                }
                private ushort bufferSpct;
                public ushort BufferSpct
                {
                    get
                    {
                        return bufferSpct;
                    }
                }
                /// <summary>
                /// Stays null until a bufferThr attribute is loaded. When set, it holds the raw
                /// comma-separated text, not a parsed list.
                /// </summary>
                private string bufferThr;
                public string BufferThr
                {
                    get
                    {
                        return bufferThr;
                    }
                }
                /// <summary>
                /// Signed, unlike its neighbours, so callers can see negative values here.
                /// </summary>
                private long bufferTr;
                public long BufferTr
                {
                    get
                    {
                        return bufferTr;
                    }
                }
                private ulong bufferTrBase;
                public ulong BufferTrBase
                {
                    get
                    {
                        return bufferTrBase;
                    }
                }
                /// <summary>
                /// Neither Meta nor propertyIndex lists this field, but WriteXml and LoadFromXml
                /// both carry it as the childAction attribute. It is protected internal, so it is
                /// visible only to derived types and to this assembly.
                /// </summary>
                private string childAction;
                protected internal string ChildAction
                {
                    get
                    {
                        return childAction;
                    }
                }
                /// <summary>
                /// Read with XmlConvert.ToUInt16, so a load can only store values from 0 through
                /// 65535.
                /// </summary>
                private ushort cnt;
                public ushort Cnt
                {
                    get
                    {
                        return cnt;
                    }
                }
                private ulong errorAvg;
                public ulong ErrorAvg
                {
                    get
                    {
                        return errorAvg;
                    }
                }
                private ulong errorBase;
                public ulong ErrorBase
                {
                    get
                    {
                        return errorBase;
                    }
                }
                private ulong errorCum;
                public ulong ErrorCum
                {
                    get
                    {
                        return errorCum;
                    }
                }
                private ulong errorLast;
                public ulong ErrorLast
                {
                    get
                    {
                        return errorLast;
                    }
                }
                private ulong errorMax;
                public ulong ErrorMax
                {
                    get
                    {
                        return errorMax;
                    }
                }
                private ulong errorMin;
                public ulong ErrorMin
                {
                    get
                    {
                        return errorMin;
                    }
                }
                private ulong errorPer;
                public ulong ErrorPer
                {
                    get
                    {
                        return errorPer;
                    }
                }
                private double errorRate;
                public double ErrorRate
                {
                    get
                    {
                        return errorRate;
                    }
                }
                private ushort errorSpct;
                public ushort ErrorSpct
                {
                    get
                    {
                        return errorSpct;
                    }
                }
                private string errorThr;
                public string ErrorThr
                {
                    get
                    {
                        return errorThr;
                    }
                }
                private long errorTr;
                public long ErrorTr
                {
                    get
                    {
                        return errorTr;
                    }
                }
                private ulong errorTrBase;
                public ulong ErrorTrBase
                {
                    get
                    {
                        return errorTrBase;
                    }
                }
                private ulong forwardingAvg;
                public ulong ForwardingAvg
                {
                    get
                    {
                        return forwardingAvg;
                    }
                }
                private ulong forwardingBase;
                public ulong ForwardingBase
                {
                    get
                    {
                        return forwardingBase;
                    }
                }
                private ulong forwardingCum;
                public ulong ForwardingCum
                {
                    get
                    {
                        return forwardingCum;
                    }
                }
                private ulong forwardingLast;
                public ulong ForwardingLast
                {
                    get
                    {
                        return forwardingLast;
                    }
                }
                private ulong forwardingMax;
                public ulong ForwardingMax
                {
                    get
                    {
                        return forwardingMax;
                    }
                }
                private ulong forwardingMin;
                public ulong ForwardingMin
                {
                    get
                    {
                        return forwardingMin;
                    }
                }
                private ulong forwardingPer;
                public ulong ForwardingPer
                {
                    get
                    {
                        return forwardingPer;
                    }
                }
                private double forwardingRate;
                public double ForwardingRate
                {
                    get
                    {
                        return forwardingRate;
                    }
                }
                private ushort forwardingSpct;
                public ushort ForwardingSpct
                {
                    get
                    {
                        return forwardingSpct;
                    }
                }
                private string forwardingThr;
                public string ForwardingThr
                {
                    get
                    {
                        return forwardingThr;
                    }
                }
                private long forwardingTr;
                public long ForwardingTr
                {
                    get
                    {
                        return forwardingTr;
                    }
                }
                private ulong forwardingTrBase;
                public ulong ForwardingTrBase
                {
                    get
                    {
                        return forwardingTrBase;
                    }
                }
                /// <summary>
                /// The only uint field in the class. It is filled from the lastCollOffset
                /// attribute.
                /// </summary>
                private uint lastCollOffset;
                public uint LastCollOffset
                {
                    get
                    {
                        return lastCollOffset;
                    }
                }
                private ulong lbAvg;
                public ulong LbAvg
                {
                    get
                    {
                        return lbAvg;
                    }
                }
                private ulong lbBase;
                public ulong LbBase
                {
                    get
                    {
                        return lbBase;
                    }
                }
                private ulong lbCum;
                public ulong LbCum
                {
                    get
                    {
                        return lbCum;
                    }
                }
                private ulong lbLast;
                public ulong LbLast
                {
                    get
                    {
                        return lbLast;
                    }
                }
                private ulong lbMax;
                public ulong LbMax
                {
                    get
                    {
                        return lbMax;
                    }
                }
                private ulong lbMin;
                public ulong LbMin
                {
                    get
                    {
                        return lbMin;
                    }
                }
                private ulong lbPer;
                public ulong LbPer
                {
                    get
                    {
                        return lbPer;
                    }
                }
                private double lbRate;
                public double LbRate
                {
                    get
                    {
                        return lbRate;
                    }
                }
                private ushort lbSpct;
                public ushort LbSpct
                {
                    get
                    {
                        return lbSpct;
                    }
                }
                private string lbThr;
                public string LbThr
                {
                    get
                    {
                        return lbThr;
                    }
                }
                private long lbTr;
                public long LbTr
                {
                    get
                    {
                        return lbTr;
                    }
                }
                private ulong lbTrBase;
                public ulong LbTrBase
                {
                    get
                    {
                        return lbTrBase;
                    }
                }
                /// <summary>
                /// Kept as the raw string from XML. It is never parsed to a date, so comparing two
                /// values compares text.
                /// </summary>
                private string modTs;
                public string ModTs
                {
                    get
                    {
                        return modTs;
                    }
                }
                /// <summary>
                /// Raw string like modTs. No check ties it to repIntvStart.
                /// </summary>
                private string repIntvEnd;
                public string RepIntvEnd
                {
                    get
                    {
                        return repIntvEnd;
                    }
                }
                /// <summary>
                /// Raw string. It is filled only by a repIntvStart attribute.
                /// </summary>
                private string repIntvStart;
                public string RepIntvStart
                {
                    get
                    {
                        return repIntvStart;
                    }
                }

            #endregion

        #region Child Accessors


        #endregion

        #region Child Add Methods 


        /// <summary>
        /// Appends to the inherited child list without setting the child's parent and without
        /// checking for duplicates. Adding the same object twice gives two entries, and WriteXml
        /// writes each entry.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion

        #region Add/Del

        
        #endregion



        #region Xml Display
        /// <summary>
        /// Uses the fixed element name "eqptIngrDropPkts1qtr", which is the same XML name given to
        /// Meta. The option value passes through unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
                {
					this.WriteXml(w, "eqptIngrDropPkts1qtr", option);
                }

        /// <summary>
        /// Writes one element named localName. Its attributes are written first, then its children
        /// via childWriteXml, and only then is the element closed.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
                {
                    // With the Dirty option, an object that is not dirty writes nothing at all,
                    // not even an empty element.
                    if (option == WriteXmlOption.Dirty && !IsDirty())
						return;
					// Every attribute line below checks for option All. Under any other option,
					// including Dirty on a dirty object, the element is written with no
					// attributes, only children.
					w.WriteStartElement(localName);
            			// Each numeric field is written through XmlConvert.ToString, which is the
            			// culture-independent form that the matching XmlConvert.To* call in
            			// LoadFromXml reads back. A loaded value of 42 is therefore written as
            			// "42" and parses back to 42.
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferAvg", XmlConvert.ToString( bufferAvg));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferBase", XmlConvert.ToString( bufferBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferCum", XmlConvert.ToString( bufferCum));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferLast", XmlConvert.ToString( bufferLast));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMax", XmlConvert.ToString( bufferMax));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMin", XmlConvert.ToString( bufferMin));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferPer", XmlConvert.ToString( bufferPer));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferRate", XmlConvert.ToString( bufferRate));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferSpct", XmlConvert.ToString( bufferSpct));
            			// Strings such as the Thr lists are written as stored, without checking
            			// them against the meta pattern.
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferThr", bufferThr);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTr", XmlConvert.ToString( bufferTr));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTrBase", XmlConvert.ToString( bufferTrBase));
            			// childAction is written even though it has no meta entry. This keeps it
            			// in step with the matching case in LoadFromXml.
            			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString( cnt));
            			// dn is inherited from the base class and written as stored.
            			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString( errorAvg));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorBase", XmlConvert.ToString( errorBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString( errorCum));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorLast", XmlConvert.ToString( errorLast));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString( errorMax));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString( errorMin));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString( errorPer));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString( errorRate));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString( errorSpct));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", errorThr);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString( errorTr));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTrBase", XmlConvert.ToString( errorTrBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingAvg", XmlConvert.ToString( forwardingAvg));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingBase", XmlConvert.ToString( forwardingBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingCum", XmlConvert.ToString( forwardingCum));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingLast", XmlConvert.ToString( forwardingLast));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingMax", XmlConvert.ToString( forwardingMax));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingMin", XmlConvert.ToString( forwardingMin));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingPer", XmlConvert.ToString( forwardingPer));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingRate", XmlConvert.ToString( forwardingRate));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingSpct", XmlConvert.ToString( forwardingSpct));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingThr", forwardingThr);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingTr", XmlConvert.ToString( forwardingTr));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingTrBase", XmlConvert.ToString( forwardingTrBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString( lastCollOffset));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbAvg", XmlConvert.ToString( lbAvg));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbBase", XmlConvert.ToString( lbBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbCum", XmlConvert.ToString( lbCum));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbLast", XmlConvert.ToString( lbLast));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbMax", XmlConvert.ToString( lbMax));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbMin", XmlConvert.ToString( lbMin));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbPer", XmlConvert.ToString( lbPer));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbRate", XmlConvert.ToString( lbRate));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbSpct", XmlConvert.ToString( lbSpct));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbThr", lbThr);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbTr", XmlConvert.ToString( lbTr));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("lbTrBase", XmlConvert.ToString( lbTrBase));
            			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            			// When rn is empty and dn is set, the regex removes everything through the
            			// last '/' that lies outside square brackets, and what remains is written.
            			// The balancing groups track bracket depth, so a '/' inside brackets is
            			// not treated as a separator. For example, dn "a/b/c" gives "c", and dn
            			// "a/x-[p/q]" gives "x-[p/q]". A dn with no '/' outside brackets does not
            			// match and is written whole. The derived value is not stored back into
            			// rn.
            			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            			// status is inherited. It is written under option All like every other
            			// attribute.
            			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
					// Children are written inside this element, after all attributes. Writing
					// attributes after this call would be invalid, because content has already
					// started.
					childWriteXml(w, option);
					// Closes the element opened by WriteStartElement. The early return above skips
					// both calls together, so they stay balanced.
					w.WriteEndElement();
}
            /// <summary>
            /// Expects the reader to be on this object's start element. It reads every attribute
            /// into the matching field, then, unless the element is empty, consumes and builds
            /// child elements up to the matching end tag. A value that fails conversion does not
            /// stop the load.
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
                {
                    // This must be captured before moving to the attributes. Once the reader sits
                    // on an attribute node, IsEmptyElement no longer describes the element.
                    bool fromSource = r.IsEmptyElement;
					// The handle is stored before any child is created, and the same handle is
					// passed down to every child load below.
					this.SetHandle(Acihandle);
					// Visits each attribute once, in document order. Later steps such as the rn
					// case depend on that order.
					while (r.MoveToNextAttribute())
					{
					    // The try wraps each single attribute, so one bad value affects only its
					    // own field and the loop goes on to the next attribute.
					    try {
                    // Matching on r.Name is exact and case-sensitive, so "BufferAvg" with a
                    // capital B falls through to the default case.
                    switch(r.Name) {
                        
							case "bufferAvg":
							// ToUInt64 rejects negatives, fractions and text. On failure the field
							// keeps its old value, 0 on a fresh object, and the raw text goes to
							// xtraProperty.
							bufferAvg = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferBase":
							bufferBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferCum":
							bufferCum = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferLast":
							bufferLast = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferMax":
							bufferMax = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferMin":
							bufferMin = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferPer":
							bufferPer = XmlConvert.ToUInt64( r.Value );
							break;

							case "bufferRate":
							// Parsed with XmlConvert rules, so a comma decimal such as "1,5" fails
							// instead of depending on the current culture.
							bufferRate = XmlConvert.ToDouble( r.Value );
							break;

							case "bufferSpct":
							// 0 through 65535 only.
							bufferSpct = XmlConvert.ToUInt16( r.Value );
							break;

							case "bufferThr":
							// Stored without checking it against the BufferThr pattern, so any
							// text is accepted.
							bufferThr = r.Value;
							break;

							case "bufferTr":
							// Signed conversion, so "-3" loads as -3 here, while the same text in
							// a ulong attribute would end up in xtraProperty.
							bufferTr = XmlConvert.ToInt64( r.Value );
							break;

							case "bufferTrBase":
							bufferTrBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "childAction":
							// Loaded like the other attributes, even though no meta describes it.
							childAction = r.Value;
							break;

							case "cnt":
							cnt = XmlConvert.ToUInt16( r.Value );
							break;

							case "dn":
							// Sets the inherited dn. The rn case below uses this value only if the
							// dn attribute comes before rn in the element.
							dn = r.Value;
							break;

							case "errorAvg":
							errorAvg = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorBase":
							errorBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorCum":
							errorCum = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorLast":
							errorLast = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorMax":
							errorMax = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorMin":
							errorMin = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorPer":
							errorPer = XmlConvert.ToUInt64( r.Value );
							break;

							case "errorRate":
							errorRate = XmlConvert.ToDouble( r.Value );
							break;

							case "errorSpct":
							errorSpct = XmlConvert.ToUInt16( r.Value );
							break;

							case "errorThr":
							errorThr = r.Value;
							break;

							case "errorTr":
							errorTr = XmlConvert.ToInt64( r.Value );
							break;

							case "errorTrBase":
							errorTrBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingAvg":
							forwardingAvg = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingBase":
							forwardingBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingCum":
							forwardingCum = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingLast":
							forwardingLast = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingMax":
							forwardingMax = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingMin":
							forwardingMin = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingPer":
							forwardingPer = XmlConvert.ToUInt64( r.Value );
							break;

							case "forwardingRate":
							forwardingRate = XmlConvert.ToDouble( r.Value );
							break;

							case "forwardingSpct":
							forwardingSpct = XmlConvert.ToUInt16( r.Value );
							break;

							case "forwardingThr":
							forwardingThr = r.Value;
							break;

							case "forwardingTr":
							forwardingTr = XmlConvert.ToInt64( r.Value );
							break;

							case "forwardingTrBase":
							forwardingTrBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "lastCollOffset":
							// ToUInt32 accepts 0 through 4294967295. Anything outside that range
							// is routed to xtraProperty by the catch.
							lastCollOffset = XmlConvert.ToUInt32( r.Value );
							break;

							case "lbAvg":
							lbAvg = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbBase":
							lbBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbCum":
							lbCum = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbLast":
							lbLast = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbMax":
							lbMax = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbMin":
							lbMin = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbPer":
							lbPer = XmlConvert.ToUInt64( r.Value );
							break;

							case "lbRate":
							lbRate = XmlConvert.ToDouble( r.Value );
							break;

							case "lbSpct":
							lbSpct = XmlConvert.ToUInt16( r.Value );
							break;

							case "lbThr":
							lbThr = r.Value;
							break;

							case "lbTr":
							lbTr = XmlConvert.ToInt64( r.Value );
							break;

							case "lbTrBase":
							lbTrBase = XmlConvert.ToUInt64( r.Value );
							break;

							case "modTs":
							// Not checked against the timestamp pattern. Any string, including
							// "never", is stored as given.
							modTs = r.Value;
							break;

							case "repIntvEnd":
							repIntvEnd = r.Value;
							break;

							case "repIntvStart":
							repIntvStart = r.Value;
							break;

							case "rn":
							// An empty rn is replaced by the last top-level segment of dn, using
							// the same rule as WriteXml. If rn comes before dn in the attribute
							// order, dn is still unset or holds an older value, so the empty rn is
							// kept or derived from that older dn.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  r.Value;
							break;

							case "status":
							// Stored raw. Although Status is the only ReadWrite property, nothing
							// here checks the value against its pattern.
							status = r.Value;
							break;

							default:
							// An unknown attribute is kept under its name with the first letter
							// upper-cased, so "fooBar" is stored as "FooBar". If Add throws, the
							// catch below stores the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
					} catch { 
					// Any value that fails conversion (for example "abc" or "-1" for a ulong
					// field, or "70000" for a ushort) is kept as a raw string in xtraProperty
					// instead of aborting the load. The typed field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}}
					
					// An empty element such as <x .../> has no children and no end tag, so reading
					// further would consume the next sibling's nodes.
					if (fromSource)
					    return;
                    // Each Read moves past the current node. The first call leaves the attribute
                    // the loop ended on and moves to the first node inside the element.
                    while (r.Read())
                    {
                        // Reaching an end tag here means this element's own end tag, because each
                        // child's recursive load consumes its own end tag.
                        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                        {
                            break;
                        }
                        // Text, whitespace and comments between child elements are skipped.
                        if (r.NodeType != System.Xml.XmlNodeType.Element)
                        {
                            continue;
                        }
						// The child's type is chosen by its element name, so the factory must
						// recognize every element name that can appear under this object.
						AciBase childMo = ClassFactory.CreateObject(r.Name);
						// The child is added before it loads, which means a failure during its
						// load leaves a partly filled child in the list. Its parent link is not
						// set here.
						this.child.Add(childMo);
						// The recursive call reads the child's attributes and descendants and
						// leaves the reader on the child's end tag, or on the child itself if it
						// was empty. The next Read then moves on to the following sibling.
						childMo.LoadFromXml(r, Acihandle);
                    }
                }
        #endregion


        #region INaming 
            /// <summary>
            /// Always returns the literal text "None", whatever the object's state. The format
            /// string only copies its single argument.
            /// </summary>
            public string MakePDn() {
            return String.Format("{0}","None");
            }
		#endregion
    }
}
