/*
 * Holds one object's read-only packet statistics and moves them to and from XML. The statistics
 * come in four families (buffer, error, forwarding, lb) of twelve values each, plus a count, a
 * collection offset and three timestamp strings. Static AciPropertyMeta fields describe each
 * attribute and are gathered into the class-level Meta, whose initializer must run after them.
 * LoadFromXml fills the fields from an element's attributes and sends unknown or unparsable
 * attributes into xtraProperty. It then builds each child element through ClassFactory and
 * recurses into it. WriteXml does the reverse: it writes attributes only for WriteXmlOption.All,
 * then hands children to childWriteXml before closing the element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// ManagedObject subclass whose statistic fields are assigned only in LoadFromXml. Every public
    /// statistic property is get-only, and the only property its metadata marks ReadWrite is
    /// Status.
    /// </summary>
    public class EqptIngrDropPkts1mo : ManagedObject
    {
        /// <summary>
        /// The buffer family sets the layout repeated by error, forwarding and lb: eight UInt64
        /// values, one Double Rate, one UInt16 Spct, one String Thr and one signed Int64 Tr. Each
        /// is parsed in LoadFromXml with the XmlConvert method for its type and written back with
        /// XmlConvert.ToString. Changing a field's type means changing its parse call, its property
        /// type and its meta's typeof together.
        /// </summary>
        private System.UInt64      bufferAvg;
        private System.UInt64      bufferBase;
        private System.UInt64      bufferCum;
        private System.UInt64      bufferLast;
        private System.UInt64      bufferMax;
        private System.UInt64      bufferMin;
        private System.UInt64      bufferPer;
        private System.Double      bufferRate;
        /// <summary>
        /// UInt16, so the values LoadFromXml accepts run from 0 to 65535.
        /// </summary>
        private System.UInt16      bufferSpct;
        /// <summary>
        /// Thr holds a comma-separated list of names copied verbatim from the attribute.
        /// LoadFromXml does not check it against the pattern in its meta.
        /// </summary>
        private System.String      bufferThr;
        /// <summary>
        /// Tr is the only signed value in each family, so a negative attribute such as "-12" loads
        /// here. The same text on a UInt64 field such as TrBase is diverted to xtraProperty
        /// instead.
        /// </summary>
        private System.Int64      bufferTr;
        private System.UInt64      bufferTrBase;
        /// <summary>
        /// childAction has no AciPropertyMeta and is absent from Meta's property list, yet it is
        /// still read and written as the childAction attribute.
        /// </summary>
        private System.String      childAction;
        /// <summary>
        /// cnt is UInt16 like the Spct fields, with the same 0 to 65535 limit when parsed.
        /// </summary>
        private System.UInt16      cnt;
        private System.UInt64      errorAvg;
        private System.UInt64      errorBase;
        private System.UInt64      errorCum;
        private System.UInt64      errorLast;
        private System.UInt64      errorMax;
        private System.UInt64      errorMin;
        private System.UInt64      errorPer;
        private System.Double      errorRate;
        private System.UInt16      errorSpct;
        private System.String      errorThr;
        private System.Int64      errorTr;
        private System.UInt64      errorTrBase;
        private System.UInt64      forwardingAvg;
        private System.UInt64      forwardingBase;
        private System.UInt64      forwardingCum;
        private System.UInt64      forwardingLast;
        private System.UInt64      forwardingMax;
        private System.UInt64      forwardingMin;
        private System.UInt64      forwardingPer;
        private System.Double      forwardingRate;
        private System.UInt16      forwardingSpct;
        private System.String      forwardingThr;
        private System.Int64      forwardingTr;
        private System.UInt64      forwardingTrBase;
        /// <summary>
        /// lastCollOffset is the only UInt32 field; ToUInt32 rejects anything above 4294967295 or
        /// below zero on load.
        /// </summary>
        private System.UInt32      lastCollOffset;
        private System.UInt64      lbAvg;
        private System.UInt64      lbBase;
        private System.UInt64      lbCum;
        private System.UInt64      lbLast;
        private System.UInt64      lbMax;
        private System.UInt64      lbMin;
        private System.UInt64      lbPer;
        private System.Double      lbRate;
        private System.UInt16      lbSpct;
        private System.String      lbThr;
        private System.Int64      lbTr;
        private System.UInt64      lbTrBase;
        /// <summary>
        /// The three timestamp fields are plain strings copied as-is on load and written back
        /// unchanged. The regex in their metas is not applied anywhere in this class.
        /// </summary>
        private System.String      modTs;
        private System.String      repIntvEnd;
        private System.String      repIntvStart;
        /// <summary>
        /// Hex 0x0f is binary 1111, the four low bits; MarkDirty copies this mask whole.
        /// </summary>
        private const System.UInt32 FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Assigns rather than OR-ing, so after the call dirtyMask0 equals 0x0f exactly and any
        /// other bits it held are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}
        /// <summary>
        /// Same contents as the privilege array given to Meta below, but a separate array instance,
        /// so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// In each property meta the first string names the public property and the second is the
        /// XML attribute name that WriteXml and LoadFromXml use. That second string must stay in
        /// step with the switch labels and attribute names below. The three null slots are filled
        /// only for Dn and Rn (0 and 256) and for the Thr, timestamp and Status metas (a regex).
        /// Every meta here carries the same "0-4294967295" string in its last array.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta(
           "BufferAvg", 
           "bufferAvg", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        /// <summary>
        /// Get-only, so outside code cannot set it. The value comes from the bufferAvg attribute in
        /// LoadFromXml and stays zero until that attribute has been parsed.
        /// </summary>
        public System.UInt64 BufferAvg { get { return bufferAvg; } }

        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta(
           "BufferBase", 
           "bufferBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferBase { get { return bufferBase; } }

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta(
           "BufferCum", 
           "bufferCum", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferCum { get { return bufferCum; } }

        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta(
           "BufferLast", 
           "bufferLast", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferLast { get { return bufferLast; } }

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta(
           "BufferMax", 
           "bufferMax", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferMax { get { return bufferMax; } }

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta(
           "BufferMin", 
           "bufferMin", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferMin { get { return bufferMin; } }

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta(
           "BufferPer", 
           "bufferPer", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferPer { get { return bufferPer; } }

        /// <summary>
        /// The meta's typeof(System.Double) matches the field, while the "0-4294967295" range
        /// string is the same one every integer meta carries.
        /// </summary>
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta(
           "BufferRate", 
           "bufferRate", 
           typeof(System.Double), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Double BufferRate { get { return bufferRate; } }

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta(
           "BufferSpct", 
           "bufferSpct", 
           typeof(System.UInt16), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt16 BufferSpct { get { return bufferSpct; } }

        /// <summary>
        /// The pattern accepts up to 57 names, each followed by a comma, then at most one final
        /// name without a comma; the alternation lists 58 names, so a list naming every one once
        /// fits. For example "avgMajor,maxCrit" matches as one repeated item "avgMajor," plus the
        /// final "maxCrit". Because both parts are optional, the pattern also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta(
           "BufferThr", 
           "bufferThr", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.String BufferThr { get { return bufferThr; } }

        /// <summary>
        /// Typed Int64 to match the signed bufferTr field, the only signed statistic in the buffer
        /// family.
        /// </summary>
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta(
           "BufferTr", 
           "bufferTr", 
           typeof(System.Int64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Int64 BufferTr { get { return bufferTr; } }

        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta(
           "BufferTrBase", 
           "bufferTrBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 BufferTrBase { get { return bufferTrBase; } }

        /// <summary>
        /// No setter and not public; the field changes only through the childAction attribute in
        /// LoadFromXml.
        /// </summary>
        protected internal System.String ChildAction { get { return childAction; } }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
           "Cnt", 
           "cnt", 
           typeof(System.UInt16), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt16 Cnt { get { return cnt; } }

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the slots the others leave
        /// null. This class defines no Dn or Rn property of its own; dn and rn below are inherited
        /// members.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
           "Dn", 
           "dn", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           0, 
           256, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta(
           "ErrorAvg", 
           "errorAvg", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorAvg { get { return errorAvg; } }

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta(
           "ErrorBase", 
           "errorBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorBase { get { return errorBase; } }

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta(
           "ErrorCum", 
           "errorCum", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorCum { get { return errorCum; } }

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta(
           "ErrorLast", 
           "errorLast", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorLast { get { return errorLast; } }

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta(
           "ErrorMax", 
           "errorMax", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorMax { get { return errorMax; } }

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta(
           "ErrorMin", 
           "errorMin", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorMin { get { return errorMin; } }

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta(
           "ErrorPer", 
           "errorPer", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorPer { get { return errorPer; } }

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta(
           "ErrorRate", 
           "errorRate", 
           typeof(System.Double), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Double ErrorRate { get { return errorRate; } }

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta(
           "ErrorSpct", 
           "errorSpct", 
           typeof(System.UInt16), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt16 ErrorSpct { get { return errorSpct; } }

        /// <summary>
        /// Repeats the BufferThrMeta pattern exactly. The four Thr metas each carry their own copy
        /// of the pattern text, so a change to the allowed names has to be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta(
           "ErrorThr", 
           "errorThr", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.String ErrorThr { get { return errorThr; } }

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta(
           "ErrorTr", 
           "errorTr", 
           typeof(System.Int64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Int64 ErrorTr { get { return errorTr; } }

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta(
           "ErrorTrBase", 
           "errorTrBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ErrorTrBase { get { return errorTrBase; } }

        /// <summary>
        /// The forwarding family mirrors the buffer family field for field, with the same types,
        /// access and version in every meta.
        /// </summary>
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta(
           "ForwardingAvg", 
           "forwardingAvg", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingAvg { get { return forwardingAvg; } }

        public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta(
           "ForwardingBase", 
           "forwardingBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingBase { get { return forwardingBase; } }

        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta(
           "ForwardingCum", 
           "forwardingCum", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingCum { get { return forwardingCum; } }

        public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta(
           "ForwardingLast", 
           "forwardingLast", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingLast { get { return forwardingLast; } }

        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta(
           "ForwardingMax", 
           "forwardingMax", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingMax { get { return forwardingMax; } }

        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta(
           "ForwardingMin", 
           "forwardingMin", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingMin { get { return forwardingMin; } }

        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta(
           "ForwardingPer", 
           "forwardingPer", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingPer { get { return forwardingPer; } }

        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta(
           "ForwardingRate", 
           "forwardingRate", 
           typeof(System.Double), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Double ForwardingRate { get { return forwardingRate; } }

        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta(
           "ForwardingSpct", 
           "forwardingSpct", 
           typeof(System.UInt16), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt16 ForwardingSpct { get { return forwardingSpct; } }

        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta(
           "ForwardingThr", 
           "forwardingThr", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.String ForwardingThr { get { return forwardingThr; } }

        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta(
           "ForwardingTr", 
           "forwardingTr", 
           typeof(System.Int64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Int64 ForwardingTr { get { return forwardingTr; } }

        public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta(
           "ForwardingTrBase", 
           "forwardingTrBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 ForwardingTrBase { get { return forwardingTrBase; } }

        /// <summary>
        /// Typed UInt32 to match lastCollOffset, the one UInt32 field in the class.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
           "LastCollOffset", 
           "lastCollOffset", 
           typeof(System.UInt32), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt32 LastCollOffset { get { return lastCollOffset; } }

        /// <summary>
        /// The lb family follows the same twelve-field layout; its attribute names all begin with
        /// "lb".
        /// </summary>
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta(
           "LbAvg", 
           "lbAvg", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbAvg { get { return lbAvg; } }

        public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta(
           "LbBase", 
           "lbBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbBase { get { return lbBase; } }

        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta(
           "LbCum", 
           "lbCum", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbCum { get { return lbCum; } }

        public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta(
           "LbLast", 
           "lbLast", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbLast { get { return lbLast; } }

        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta(
           "LbMax", 
           "lbMax", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbMax { get { return lbMax; } }

        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta(
           "LbMin", 
           "lbMin", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbMin { get { return lbMin; } }

        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta(
           "LbPer", 
           "lbPer", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbPer { get { return lbPer; } }

        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta(
           "LbRate", 
           "lbRate", 
           typeof(System.Double), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Double LbRate { get { return lbRate; } }

        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta(
           "LbSpct", 
           "lbSpct", 
           typeof(System.UInt16), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt16 LbSpct { get { return lbSpct; } }

        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta(
           "LbThr", 
           "lbThr", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.String LbThr { get { return lbThr; } }

        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta(
           "LbTr", 
           "lbTr", 
           typeof(System.Int64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.Int64 LbTr { get { return lbTr; } }

        public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta(
           "LbTrBase", 
           "lbTrBase", 
           typeof(System.UInt64), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.UInt64 LbTrBase { get { return lbTrBase; } }

        /// <summary>
        /// The timestamp pattern checks a four-digit year, month 01–12, day 00–31, a literal T,
        /// hour 00–23, and minutes and seconds 00–59. It then allows an optional dot with exactly
        /// three digits and an optional offset written as a plus sign and two two-digit parts. Each
        /// part is checked by its digits alone, so the day is not tied to the month. ModTs alone
        /// adds "defaultValue" and "never" in its first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
           "ModTs", 
           "modTs", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
           new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"})
;
        public System.String ModTs { get { return modTs; } }

        /// <summary>
        /// RepIntvEnd and RepIntvStart share the same timestamp pattern but, unlike ModTs, list no
        /// extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
           "RepIntvEnd", 
           "repIntvEnd", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.String RepIntvEnd { get { return repIntvEnd; } }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
           "RepIntvStart", 
           "repIntvStart", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           null, 
           null, 
           @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
           new string[] {}, new string[] {"0-4294967295"})
;
        public System.String RepIntvStart { get { return repIntvStart; } }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
           "Rn", 
           "rn", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadOnly, 
           0, 
           256, 
           null, 
           new string[] {}, new string[] {"0-4294967295"})
;

        /// <summary>
        /// Status is the only meta marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
           "Status", 
           "status", 
           typeof(System.String), 
           _VersionMeta.Version102j, 
           AciPropertyMeta.AccessType.ReadWrite, 
           null, 
           null, 
           @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
           new string[] {}, new string[] {"0-4294967295"})
;

        /// <summary>
        /// C# runs static field initializers in textual order, so Meta must stay below every
        /// property meta it lists; placed above them, the array would capture nulls. The list holds
        /// 56 metas: twelve per family, plus Cnt, Dn, LastCollOffset, ModTs, RepIntvEnd,
        /// RepIntvStart, Rn and Status. Its second name is the element name WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptIngrDropPkts1mo", 
            "eqptIngrDropPkts1mo", 
            "CDeqptIngrDropPkts1mo", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new String[] {},                                   
            new string[] {"admin"}, 
            new AciPropertyMeta[] { BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );

        private static Dictionary <string, int> propertyIndex = null; 

        //Constructor
        
        public EqptIngrDropPkts1mo () : base() 
        {}

        /// <summary>
        /// Links the new object to pMo in both directions: the parent is first recorded on this
        /// object, and then this object is registered with pMo. A null pMo fails no later than the
        /// AddManagedObject call.
        /// </summary>
        public EqptIngrDropPkts1mo (ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends straight to the inherited child collection. There is no parent assignment and no
        /// null or duplicate check here, unlike the pMo constructor, which also calls
        /// SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

    
        /// <summary>
        /// Uses the fixed element name that matches Meta's second name; callers needing another
        /// element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"eqptIngrDropPkts1mo", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All it writes every attribute in
        /// a fixed order and then the children. With Dirty on an object IsDirty reports as dirty,
        /// every attribute is skipped, because each is gated on All, and only children follow. With
        /// Dirty on a clean object it writes nothing.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If doDirty is 1 and AllDirty is 0, skip this Mo
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // Returning before WriteStartElement leaves the writer untouched, so a clean
                // object leaves no trace, not even an empty element, and its children are skipped
                // too.
                return;
            }
            // Every attribute must follow this start call and come before childWriteXml, because
            // an XmlWriter cannot add attributes to an element once child content has been
            // written.
            w.WriteStartElement(localName);

            // Numbers are formatted with XmlConvert.ToString, which does not depend on the current
            // culture, so the output parses back through the matching XmlConvert call in
            // LoadFromXml on any locale.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(this.bufferAvg)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferBase", System.Xml.XmlConvert.ToString(this.bufferBase)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(this.bufferCum)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferLast", System.Xml.XmlConvert.ToString(this.bufferLast)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(this.bufferMax)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(this.bufferMin)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(this.bufferPer)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(this.bufferRate)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(this.bufferSpct)); 

            // String fields go out unconverted. A field never loaded is null, and XmlWriter then
            // writes the attribute with an empty value rather than leaving it out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferThr", this.bufferThr); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(this.bufferTr)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferTrBase", System.Xml.XmlConvert.ToString(this.bufferTrBase)); 

            // Written like any other attribute even though childAction has no entry in Meta's
            // property list.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(this.errorBase)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(this.errorLast)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorThr", this.errorThr); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(this.errorTrBase)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingAvg", System.Xml.XmlConvert.ToString(this.forwardingAvg)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingBase", System.Xml.XmlConvert.ToString(this.forwardingBase)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingCum", System.Xml.XmlConvert.ToString(this.forwardingCum)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingLast", System.Xml.XmlConvert.ToString(this.forwardingLast)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingMax", System.Xml.XmlConvert.ToString(this.forwardingMax)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingMin", System.Xml.XmlConvert.ToString(this.forwardingMin)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingPer", System.Xml.XmlConvert.ToString(this.forwardingPer)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingRate", System.Xml.XmlConvert.ToString(this.forwardingRate)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingSpct", System.Xml.XmlConvert.ToString(this.forwardingSpct)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingThr", this.forwardingThr); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingTr", System.Xml.XmlConvert.ToString(this.forwardingTr)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingTrBase", System.Xml.XmlConvert.ToString(this.forwardingTrBase)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbAvg", System.Xml.XmlConvert.ToString(this.lbAvg)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbBase", System.Xml.XmlConvert.ToString(this.lbBase)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbCum", System.Xml.XmlConvert.ToString(this.lbCum)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbLast", System.Xml.XmlConvert.ToString(this.lbLast)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbMax", System.Xml.XmlConvert.ToString(this.lbMax)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbMin", System.Xml.XmlConvert.ToString(this.lbMin)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbPer", System.Xml.XmlConvert.ToString(this.lbPer)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbRate", System.Xml.XmlConvert.ToString(this.lbRate)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbSpct", System.Xml.XmlConvert.ToString(this.lbSpct)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbThr", this.lbThr); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbTr", System.Xml.XmlConvert.ToString(this.lbTr)); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbTrBase", System.Xml.XmlConvert.ToString(this.lbTrBase)); 

            // modTs, repIntvEnd and repIntvStart are emitted as the raw strings loaded, so a value
            // that never matched the timestamp pattern is written back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart); 

            // When rn is empty but dn is set, rn is derived here for output only and not stored.
            // The regex walks dn while counting open square brackets and accepts a slash only at
            // bracket depth zero; being greedy, it takes the last such slash. For dn
            // "uni/tn-a/ap-[x/y]" it strips "uni/tn-a/" and gives "ap-[x/y]", because the slash
            // inside the brackets is at depth one. With no depth-zero slash, nothing is replaced
            // and dn itself is written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 

            // status is written only in All mode like every other attribute, even though its meta
            // is the only ReadWrite one.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status); 


            // Children are written after all attributes and before the end tag, with the same
            // option value this call received.
            childWriteXml(w, option);

            // Closes the element opened above; every path that reaches WriteStartElement reaches
            // this call unless a write throws.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on a start tag. It first reads all attributes into fields, then,
        /// unless the element is self-closing, every child element up to its own end tag. The
        /// handle is stored first and passed unchanged to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before moving to the attributes: once the reader sits on an
            // attribute, IsEmptyElement reports false, so a later check would treat a self-closing
            // element as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, so it is set even for an element with no
            // attributes.
            SetHandle(Acihandle);
            // MoveToNextAttribute visits each attribute of the current element once, in document
            // order. It also yields namespace declarations such as xmlns, which fall into the
            // default branch.
            while (r.MoveToNextAttribute())
            {
                    // Each attribute is parsed inside its own try, so one bad value does not stop
                    // the remaining attributes from loading.
                    try {
                        switch (r.Name)
                        {
                            case "bufferAvg":
                                // ToUInt64 throws on text that is not an unsigned integer or is
                                // too large for UInt64. For example, bufferAvg="abc" or "-1"
                                // leaves bufferAvg at its previous value and sends the raw text to
                                // xtraProperty. The meta's "0-4294967295" is not checked here, so
                                // 5000000000 is accepted.
                                this.bufferAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "bufferBase":
                                this.bufferBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "bufferCum":
                                this.bufferCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "bufferLast":
                                this.bufferLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                                // For example, bufferSpct="70000" exceeds 65535, so ToUInt16
                                // throws. The raw text then goes to xtraProperty, and bufferSpct
                                // keeps what it held.
                                this.bufferSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "bufferThr":
                                // String attributes are assigned without parsing, so they never
                                // reach the catch, and the Thr pattern is not applied.
                                this.bufferThr = (r.Value);
                                break;

                            case "bufferTr":
                                // Signed parse: "-12" succeeds here, while the same text on
                                // bufferTrBase throws and is diverted to xtraProperty.
                                this.bufferTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "bufferTrBase":
                                this.bufferTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "childAction":
                                this.childAction = (r.Value);
                                break;

                            case "cnt":
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "dn":
                                this.dn = (r.Value);
                                break;

                            case "errorAvg":
                                this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "errorBase":
                                this.errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "errorCum":
                                this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "errorLast":
                                this.errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                                this.errorThr = (r.Value);
                                break;

                            case "errorTr":
                                this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "errorTrBase":
                                this.errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "forwardingAvg":
                                this.forwardingAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "forwardingBase":
                                this.forwardingBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "forwardingCum":
                                this.forwardingCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "forwardingLast":
                                this.forwardingLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                                this.forwardingThr = (r.Value);
                                break;

                            case "forwardingTr":
                                this.forwardingTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "forwardingTrBase":
                                this.forwardingTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "lastCollOffset":
                                // Parsed as UInt32, so values above 4294967295 throw and land in
                                // xtraProperty.
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "lbAvg":
                                this.lbAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "lbBase":
                                this.lbBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "lbCum":
                                this.lbCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "lbLast":
                                this.lbLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                                this.lbThr = (r.Value);
                                break;

                            case "lbTr":
                                this.lbTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "lbTrBase":
                                this.lbTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "modTs":
                                this.modTs = (r.Value);
                                break;

                            case "repIntvEnd":
                                this.repIntvEnd = (r.Value);
                                break;

                            case "repIntvStart":
                                this.repIntvStart = (r.Value);
                                break;

                            case "rn":
                                // An empty rn is rebuilt from dn by stripping everything up to the
                                // last slash. This only works if dn was already read, because
                                // attributes are handled in document order. If rn comes before dn,
                                // dn is still unset and rn stays empty.
                                if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                                    this.rn = Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                else                            
                                    this.rn = (r.Value);
                                break;

                            case "status":
                                // Stored as received; the created/modified/deleted pattern in
                                // StatusMeta is not checked here.
                                this.status = (r.Value);
                                break;

                            default:
                                // Unrecognised attribute names, namespace declarations included,
                                // are kept under their name after Utils.FirstCharUpper. This
                                // branch uses Add; if Add throws, control falls to the catch,
                                // which stores the same key and value through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Reached when a parse throws or when Add throws. The value is assigned
                        // through the indexer rather than Add, and the targeted field keeps
                        // whatever it held before, because the assignment to it never happened.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     }
            }
    
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmpty)
                return;


            // The first Read moves from the last attribute to the node after the start tag; the
            // loop also ends if the input runs out.
            while(r.Read())
            {
                 // This end tag is this element's own, provided each child's LoadFromXml stops
                 // inside its own element, as this method does.
                 if (r.NodeType == XmlNodeType.EndElement)
                    return;

                 // Text, whitespace, comments and other non-element nodes between children are
                 // skipped.
                 if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                 // The child type is chosen from the element name alone; that object's own
                 // LoadFromXml then reads the element's attributes and content.
                 AciBase childMo = ClassFactory.CreateObject(r.Name);
                 // The child is appended before it is loaded, so it stays in the collection even
                 // if its load throws partway.
                 child.Add(childMo);
                 // Recursion passes the same handle. On return the reader is still inside the
                 // child element, on its end tag or, for a self-closing child, on its start tag or
                 // an attribute; the next Read moves past it.
                 childMo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Returns the fixed string "None" whatever dn or the parent holds; nothing in this class
        /// derives a parent name from dn.
        /// </summary>
        public string MakePDn()
        {
            string pDn = "None";

            return pDn;
        }

    }
}
