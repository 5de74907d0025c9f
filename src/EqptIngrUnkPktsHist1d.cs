/*
 * Holds one per-day history record of ingress unknown-packet counters, in two groups, unclassified
 * and unicast, each with average, cumulative, max, min, periodic, rate, suspect, threshold and
 * trend values. LoadFromXml copies an element's attributes into private fields, puts unrecognised
 * or unconvertible attributes into xtraProperty, and turns nested elements into child objects
 * through ClassFactory. WriteXml writes the same fields back as attributes, then the children. The
 * static AciPropertyMeta and AciMoMeta objects describe each property's XML name, type, access and
 * value pattern. MakeRn builds the relative name from index, in the same
 * "HDeqptIngrUnkPkts1d-{index}" form that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /**
     * The input unknown packets gathering statistics per day.<br />
     * A unknown packet is one which has not a valid forwarding information.
     *
     **/
    public class EqptIngrUnkPktsHist1d : ManagedObject {
		#region Default Constructors
        /// <summary>
        /// Leaves every field at its default: numeric counters 0 and strings null. An instance made
        /// this way only gets values from LoadFromXml.
        /// </summary>
        public EqptIngrUnkPktsHist1d() { } 
		//For object repository. 
		public EqptIngrUnkPktsHist1d(ManagedObject pMo) { 
			// Links both ways: the parent is recorded on this object first, then this object is
			// added to the parent's collection. pMo must not be null, because the next line
			// dereferences it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion 

		#region MarkDirty
		/// <summary>
		/// Marks the object changed by assigning the FLD_MASK0 constant to dirtyMask0. WriteXml
		/// with WriteXmlOption.Dirty skips the whole element when IsDirty() reports no change.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
			
        /// <summary>
        /// childAction is set only from the "childAction" attribute in LoadFromXml. No public
        /// setter exists, so outside the assembly and subclasses it can only be read through XML
        /// round trips.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        /**
         * (Read Only) Number of collections during this interval
         **/
        public ushort Cnt {
            get { return cnt; }
        }
        /**
         * (Read Only) Index of the ring buffer
         **/
        public ushort Index {
            get { return index; }
        }
        /**
         * (Read Only) Absolute sample index in the history
         **/
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        /**
         * (Read Only) 
         **/
        public string ModTs {
            // Kept as the raw attribute string, not parsed into a date. ModTsMeta gives its
            // expected timestamp pattern and lists "defaultValue" and "never" as special values.
            get { return modTs; }
        }
        /**
         *  (Read Only)
         **/
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        /**
         *  (Read Only)
         **/
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        /**
         * (Read Only) Average unclassified
         **/
        public ulong UnclassifiedAvg {
            get { return unclassifiedAvg; }
        }
        /**
         * (Read Only) Cumulative unclassified
         **/
        public ulong UnclassifiedCum {
            get { return unclassifiedCum; }
        }
        /**
         * (Read Only) Maximum unclassified
         **/
        public ulong UnclassifiedMax {
            get { return unclassifiedMax; }
        }
        /**
         * (Read Only) Minimum unclassified
         **/
        public ulong UnclassifiedMin {
            get { return unclassifiedMin; }
        }
        /**
         * (Read Only) Periodic unclassified
         **/
        public ulong UnclassifiedPer {
            get { return unclassifiedPer; }
        }
        /**
         * (Read Only) Counter rate for unclassified
         **/
        public double UnclassifiedRate {
            get { return unclassifiedRate; }
        }
        /**
         * (Read Only) Suspect count for unclassified
         **/
        public ushort UnclassifiedSpct {
            get { return unclassifiedSpct; }
        }
        /**
         * (Read Only) Threshold for unclassified
         **/
        public string UnclassifiedThr {
            get { return unclassifiedThr; }
        }
        /**
         * (Read Only) Trend for unclassified
         **/
        public long UnclassifiedTr {
            // Trends are signed longs, unlike the unsigned counters, so a negative value loads
            // through XmlConvert.ToInt64 without error.
            get { return unclassifiedTr; }
        }
        /**
         * (Read Only) Average unicast
         **/
        public ulong UnicastAvg {
            get { return unicastAvg; }
        }
        /**
         * (Read Only) Cumulative unicast
         **/
        public ulong UnicastCum {
            get { return unicastCum; }
        }
        /**
         * (Read Only) Maximum unicast
         **/
        public ulong UnicastMax {
            get { return unicastMax; }
        }
        /**
         * (Read Only) Minimum unicast
         **/
        public ulong UnicastMin {
            get { return unicastMin; }
        }
        /**
         * (Read Only) Periodic unicast
         **/
        public ulong UnicastPer {
            get { return unicastPer; }
        }
        /**
         * (Read Only) Counter rate for unicast
         **/
        public double UnicastRate {
            get { return unicastRate; }
        }
        /**
         * (Read Only) Suspect count for unicast
         **/
        public ushort UnicastSpct {
            get { return unicastSpct; }
        }
        /**
         * (Read Only) Threshold for unicast
         **/
        public string UnicastThr {
            get { return unicastThr; }
        }
        /**
         * (Read Only) Trend for unicast
         **/
        public long UnicastTr {
            get { return unicastTr; }
        }

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type, and
        /// gives an access type, an optional regex pattern and two string arrays. These objects are
        /// collected into the Meta array below.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, 
				new string[]{"0-4294967295"}); 
        /// <summary>
        /// index is the only property here marked AccessType.Naming. Its value is what MakeRn puts
        /// after "HDeqptIngrUnkPkts1d-", so changing index changes the object's relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// The pattern accepts timestamps like "2020-03-15T08:05:09", optionally followed by ".123"
        /// milliseconds and a "+HH:MM" offset. Month is limited to 01–12, day to 00–31 and hour to
        /// 00–23. The same pattern is repeated for RepIntvEnd and RepIntvStart.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
				new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, 
				new string[]{"0-4294967295"}); 
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified or deleted, comma-separated, such as "created,modified". The empty string also
        /// matches, because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// A threshold value is a comma-separated list of flag names drawn from the alternation,
        /// such as "avgMajor,rateHigh". The pattern allows up to 57 comma-terminated entries plus
        /// one final entry, and it also matches the empty string. UnicastThrMeta repeats the same
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
				new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), 
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
				new string[]{}, new string[]{"0-4294967295"}); 

        /// <summary>
        /// Class-level metadata: class name, XML element name, relative-name template, access type
        /// OutputOnly, the "admin" privilege, and the full property metadata array. The template's
        /// {index} placeholder corresponds to the Naming property IndexMeta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist1d", "eqptIngrUnkPktsHist1d", "HDeqptIngrUnkPkts1d-{index}", 
				_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, 
				new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });

        /// <summary>
        /// Repeats the privilege list given to Meta as a separate public static array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Backing fields for the read-only properties above. They are written only by LoadFromXml
        /// and read by the getters and WriteXml; dn, rn and status come from the base class.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        private long unclassifiedTr;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Appends to the inherited child list. The cast throws InvalidCastException if mo is not
        /// an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        // <summary>
        // Method to write XML of eqptIngrUnkPktsHist1d MO (only with the default NS name)
        // </summary>
        //
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "eqptIngrUnkPktsHist1d" as the element name, matching the XML name given in
            // Meta.
            WriteXml(w, "eqptIngrUnkPktsHist1d", option);
        }

        // <summary>
        // Method to write XML of eqptIngrUnkPktsHist1d MO
        // </summary>
        //
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, an object that is not dirty writes nothing at all, not
            // even an empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == WriteXmlOption.All. Under any other option,
            // only the start and end tags and whatever childWriteXml emits are written.
            if (option == WriteXmlOption.All) 
             { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // When rn is empty but dn is set, rn is derived from dn. The regex greedily removes
            // the longest prefix that ends in "/" at bracket depth zero, using a .NET balancing
            // group, so slashes inside [...] are kept. For example,
            // "topology/pod-1/HDeqptIngrUnkPkts1d-3" gives "HDeqptIngrUnkPkts1d-3", and
            // "uni/tn-a/[x/y]" gives "[x/y]".
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedThr", unclassifiedThr); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct)); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastThr", unicastThr); }
            if (option == WriteXmlOption.All)
                { w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr)); }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // needs attributes written before any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // Method that loads XML string into eqptIngrUnkPktsHist1d MO properties. 
        // </summary>
        //
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before the attribute loop because once the reader sits on an
            // attribute node it reports false. Later this value decides whether any child elements
            // follow.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored on this object first, and the same handle is passed to every
            // child created below.
            SetHandle(Acihandle);

            // Attributes are handled one by one in document order. Any conversion exception is
            // caught, the field keeps its previous value, and the raw text goes into xtraProperty
            // under the name with its first letter capitalised.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws on values over 65535. For cnt="70000" the
                        // field keeps its old value and xtraProperty["Cnt"] becomes "70000".
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "index":
                        index = XmlConvert.ToUInt16(r.Value);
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
                        // The fallback works only if dn was already read, so the attribute order
                        // matters. With dn before an empty rn, rn becomes the last unbracketed
                        // segment of dn. With rn first, dn is still empty, so rn stays "".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "unclassifiedAvg":
                        unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedCum":
                        unclassifiedCum = XmlConvert.ToUInt64(r.Value);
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
                    case "unicastAvg":
                        unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        unicastCum = XmlConvert.ToUInt64(r.Value);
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
                    default:
                        // An attribute with no matching case is kept in xtraProperty under its
                        // capitalised name. For example, "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                        break;
                }} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content, so returning here keeps the loop below from
            // reading the following sibling elements as children.
            if (isEmpty) return;
            while (r.Read())
            {
                // The first EndElement reached at this level is this element's own closing tag,
                // which ends the child scan. Text, whitespace and comments are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory maps the child element name to an object. Each child is added to
                // the child list before its own attributes and subtree are loaded.
                AciBase childAciBase = ClassFactory.CreateObject(r.Name);

                child.Add(childAciBase);
                // The recursive call consumes the child's whole subtree, so the next Read
                // continues with the child's next sibling or with this element's end tag.
                childAciBase.LoadFromXml(r, Acihandle);
            }
        }
        static Dictionary<string, int> propertyIndex;

        public override string MakeRn() {
        // Builds the relative name from index alone. For example, index 7 gives
        // "HDeqptIngrUnkPkts1d-7". It does not read the loaded rn field.
        string rn = string.Format("HDeqptIngrUnkPkts1d-{0}", index.ToString());
        return rn;
        }

        public string MakePDn() {
        // Always returns the literal "None", whatever dn or parent is set.
        string PDn = string.Format("{0}", "None");
        return PDn;
        }
    }
}
