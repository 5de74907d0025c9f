/*
 * Holds one compRcvdPktsHist5min record and moves it to and from XML. The record has three groups
 * of nine figures (bcast, mcast and total), plus cnt, index, lastCollOffset, three date-time
 * strings, childAction, and the inherited dn, rn and status. The static property metas and Meta
 * describe each attribute's XML name, type and access, and Meta ties them to the naming pattern
 * that MakeRn fills from index. LoadFromXml sets the private fields from the element's attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and then builds a child object for each
 * nested element. WriteXml emits the attributes and children again. The fields are private and
 * only LoadFromXml assigns them, so loading is the only way they change.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    
    public class CompRcvdPktsHist5min : ManagedObject {
        /// <summary>
        /// The bcast group has five UInt64 figures (Avg, Cum, Max, Min, Per) followed by Rate,
        /// Spct, Thr and Tr, each of a different type. The mcast and total groups repeat the same
        /// nine names and types, so a change to one group's shape has to be repeated in all three
        /// groups, in the metas, in Meta's list, in WriteXml and in LoadFromXml.
        /// </summary>
        private System.UInt64 bcastAvg;

        private System.UInt64 bcastCum;

        private System.UInt64 bcastMax;

        private System.UInt64 bcastMin;

        private System.UInt64 bcastPer;

        private System.Double bcastRate;

        /// <summary>
        /// UInt16, so it holds 0 to 65535. A larger value in the XML makes XmlConvert.ToUInt16
        /// throw, and LoadFromXml then leaves this field unchanged and stores the raw text in
        /// xtraProperty.
        /// </summary>
        private System.UInt16 bcastSpct;

        /// <summary>
        /// Kept as the raw attribute text with no parsing. BcastThrMeta carries a pattern for a
        /// comma-separated token list, but nothing in this class checks the value against it.
        /// </summary>
        private System.String bcastThr;

        /// <summary>
        /// The only signed integer in the group (Int64), so text such as -40 parses here, while the
        /// same text fails for the UInt64 fields.
        /// </summary>
        private System.Int64 bcastTr;

        /// <summary>
        /// Has no property meta and is absent from Meta's list, yet WriteXml and LoadFromXml still
        /// write and read it as the childAction attribute.
        /// </summary>
        private System.String childAction;

        /// <summary>
        /// UInt16 like the Spct fields. It is parsed with XmlConvert.ToUInt16, so input above 65535
        /// or below zero lands in xtraProperty rather than here.
        /// </summary>
        private System.UInt16 cnt;

        /// <summary>
        /// The naming value. IndexMeta is the only meta with AccessType.Naming, and MakeRn formats
        /// this number into the rn, so two records under one parent with equal index would get the
        /// same rn.
        /// </summary>
        private System.UInt16 index;

        /// <summary>
        /// UInt32, parsed with XmlConvert.ToUInt32. It belongs to none of the three prefixed
        /// groups.
        /// </summary>
        private System.UInt32 lastCollOffset;

        /// <summary>
        /// The mcast group mirrors the bcast group, field for field and type for type.
        /// </summary>
        private System.UInt64 mcastAvg;

        private System.UInt64 mcastCum;

        private System.UInt64 mcastMax;

        private System.UInt64 mcastMin;

        private System.UInt64 mcastPer;

        private System.Double mcastRate;

        private System.UInt16 mcastSpct;

        private System.String mcastThr;

        private System.Int64 mcastTr;

        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as strings, not DateTime, so LoadFromXml
        /// copies them verbatim and never fails on them. Their metas carry a date-time pattern that
        /// this class does not apply.
        /// </summary>
        private System.String modTs;

        private System.String repIntvEnd;

        private System.String repIntvStart;

        /// <summary>
        /// The total group, with the same nine names and types as bcast and mcast.
        /// </summary>
        private System.UInt64 totalAvg;

        private System.UInt64 totalCum;

        private System.UInt64 totalMax;

        private System.UInt64 totalMin;

        private System.UInt64 totalPer;

        private System.Double totalRate;

        private System.UInt16 totalSpct;

        private System.String totalThr;

        private System.Int64 totalTr;

        /// <summary>
        /// The value MakeDirty writes into dirtyMask0: 0xF has the low four bits set (binary 1111).
        /// </summary>
        private const System.UInt32 FLD_MASK0 = 0xF;

        /// <summary>
        /// Static and not readonly. Meta receives its own array with the same "admin" entry, so
        /// replacing or editing this array leaves Meta unchanged.
        /// </summary>
        public static System.String[] AccessPrivilege = new System.String[] {
                "admin"};

        /// <summary>
        /// Each property meta passes, in order: the PascalCase property name, the XML attribute
        /// name, the CLR type, _VersionMeta.Version102j, an access type, two further values (null
        /// here), a pattern string (null here), an array that is empty here, and a one-entry array
        /// holding "0-4294967295". The metas below differ only in these slots.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta BcastAvgMeta = new Calranex.Aci.AciPropertyMeta("BcastAvg", "bcastAvg", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta BcastCumMeta = new Calranex.Aci.AciPropertyMeta("BcastCum", "bcastCum", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta BcastMaxMeta = new Calranex.Aci.AciPropertyMeta("BcastMax", "bcastMax", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta BcastMinMeta = new Calranex.Aci.AciPropertyMeta("BcastMin", "bcastMin", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta BcastPerMeta = new Calranex.Aci.AciPropertyMeta("BcastPer", "bcastPer", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// The Rate metas declare typeof(System.Double) to match their fields. If a field's type
        /// changes, its meta's typeof argument should change with it so the two stay consistent.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta BcastRateMeta = new Calranex.Aci.AciPropertyMeta("BcastRate", "bcastRate", typeof(System.Double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta BcastSpctMeta = new Calranex.Aci.AciPropertyMeta("BcastSpct", "bcastSpct", typeof(System.UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// The three Thr metas share one pattern: zero to 57 tokens from the fixed alternation,
        /// each followed by a comma, then at most one more token. So "avgMajor,maxHigh" fits, and
        /// so does the empty string. The alternation is written twice, and a token added to only
        /// one copy would match only before a comma or only at the end.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta BcastThrMeta = new Calranex.Aci.AciPropertyMeta("BcastThr", "bcastThr", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// The Tr metas are the only ones typed Int64, mirroring the signed Tr fields.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta BcastTrMeta = new Calranex.Aci.AciPropertyMeta("BcastTr", "bcastTr", typeof(System.Int64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta CntMeta = new Calranex.Aci.AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots after the
        /// access type, where every other meta passes null. dn and rn are not declared in this
        /// class; WriteXml and LoadFromXml reach them as inherited members through this.dn and
        /// this.rn.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// IndexMeta is the only Naming meta. Its value corresponds to the {index} placeholder in
        /// Meta's naming pattern, which MakeRn fills in code.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta IndexMeta = new Calranex.Aci.AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new Calranex.Aci.AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastAvgMeta = new Calranex.Aci.AciPropertyMeta("McastAvg", "mcastAvg", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastCumMeta = new Calranex.Aci.AciPropertyMeta("McastCum", "mcastCum", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastMaxMeta = new Calranex.Aci.AciPropertyMeta("McastMax", "mcastMax", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastMinMeta = new Calranex.Aci.AciPropertyMeta("McastMin", "mcastMin", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastPerMeta = new Calranex.Aci.AciPropertyMeta("McastPer", "mcastPer", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastRateMeta = new Calranex.Aci.AciPropertyMeta("McastRate", "mcastRate", typeof(System.Double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastSpctMeta = new Calranex.Aci.AciPropertyMeta("McastSpct", "mcastSpct", typeof(System.UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// Same pattern as BcastThrMeta. Keeping the three copies identical makes the three Thr
        /// attributes accept the same token lists.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta McastThrMeta = new Calranex.Aci.AciPropertyMeta("McastThr", "mcastThr", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta McastTrMeta = new Calranex.Aci.AciPropertyMeta("McastTr", "mcastTr", typeof(System.Int64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour
        /// 00 to 23, minutes and seconds 00 to 59, an optional dot with exactly three digits, and
        /// an optional offset that starts with a plus sign and has two two-digit parts. This is the
        /// only meta whose first string array is not empty; it holds "defaultValue" and "never".
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new System.String[] {
                            "defaultValue", "never"}, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta reuse ModTsMeta's date-time pattern but pass an
        /// empty first string array.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new Calranex.Aci.AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new Calranex.Aci.AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// Read-only like DnMeta. WriteXml and LoadFromXml may derive the rn value from dn instead
        /// of taking it directly.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified", and also allows
        /// the empty string.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalAvgMeta = new Calranex.Aci.AciPropertyMeta("TotalAvg", "totalAvg", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalCumMeta = new Calranex.Aci.AciPropertyMeta("TotalCum", "totalCum", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalMaxMeta = new Calranex.Aci.AciPropertyMeta("TotalMax", "totalMax", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalMinMeta = new Calranex.Aci.AciPropertyMeta("TotalMin", "totalMin", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalPerMeta = new Calranex.Aci.AciPropertyMeta("TotalPer", "totalPer", typeof(System.UInt64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalRateMeta = new Calranex.Aci.AciPropertyMeta("TotalRate", "totalRate", typeof(System.Double), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalSpctMeta = new Calranex.Aci.AciPropertyMeta("TotalSpct", "totalSpct", typeof(System.UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalThrMeta = new Calranex.Aci.AciPropertyMeta("TotalThr", "totalThr", typeof(System.String), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta TotalTrMeta = new Calranex.Aci.AciPropertyMeta("TotalTr", "totalTr", typeof(System.Int64), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new System.String[] {
                        }, new System.String[] {
                            "0-4294967295"});

        /// <summary>
        /// Meta describes the whole class: its PascalCase and XML names, the rn pattern
        /// "HDcompRcvdPkts5min-{index}" that MakeRn builds, AccessType.OutputOnly, an empty array,
        /// the "admin" array, and all 36 property metas in alphabetical order. A new property meta
        /// becomes part of this description only once it is added to this list.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("CompRcvdPktsHist5min", "compRcvdPktsHist5min", "HDcompRcvdPkts5min-{index}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new System.String[] {
                }, new System.String[] {
                    "admin"}, new Calranex.Aci.AciPropertyMeta[] {
                    CompRcvdPktsHist5min.BcastAvgMeta, CompRcvdPktsHist5min.BcastCumMeta, CompRcvdPktsHist5min.BcastMaxMeta, CompRcvdPktsHist5min.BcastMinMeta, CompRcvdPktsHist5min.BcastPerMeta, CompRcvdPktsHist5min.BcastRateMeta, CompRcvdPktsHist5min.BcastSpctMeta, CompRcvdPktsHist5min.BcastThrMeta, CompRcvdPktsHist5min.BcastTrMeta, CompRcvdPktsHist5min.CntMeta, CompRcvdPktsHist5min.DnMeta, CompRcvdPktsHist5min.IndexMeta, CompRcvdPktsHist5min.LastCollOffsetMeta, CompRcvdPktsHist5min.McastAvgMeta, CompRcvdPktsHist5min.McastCumMeta, CompRcvdPktsHist5min.McastMaxMeta, CompRcvdPktsHist5min.McastMinMeta, CompRcvdPktsHist5min.McastPerMeta, CompRcvdPktsHist5min.McastRateMeta, CompRcvdPktsHist5min.McastSpctMeta, CompRcvdPktsHist5min.McastThrMeta, CompRcvdPktsHist5min.McastTrMeta, CompRcvdPktsHist5min.ModTsMeta, CompRcvdPktsHist5min.RepIntvEndMeta, CompRcvdPktsHist5min.RepIntvStartMeta, CompRcvdPktsHist5min.RnMeta, CompRcvdPktsHist5min.StatusMeta, CompRcvdPktsHist5min.TotalAvgMeta, CompRcvdPktsHist5min.TotalCumMeta, CompRcvdPktsHist5min.TotalMaxMeta, CompRcvdPktsHist5min.TotalMinMeta, CompRcvdPktsHist5min.TotalPerMeta, CompRcvdPktsHist5min.TotalRateMeta, CompRcvdPktsHist5min.TotalSpctMeta, CompRcvdPktsHist5min.TotalThrMeta, CompRcvdPktsHist5min.TotalTrMeta}
            );

        private static System.Collections.Generic.Dictionary<System.String, System.Int32> propertyIndex;

        /// <summary>
        /// Creates a detached record with no parent. Fields keep their defaults (zero for numbers,
        /// null for strings) until LoadFromXml fills them.
        /// </summary>
        public CompRcvdPktsHist5min () {
        }

        /// <summary>
        /// Links the new record to pMo in both directions: this object records pMo as its parent,
        /// and pMo is asked to add this object. pMo is expected to be non-null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public CompRcvdPktsHist5min (Calranex.Aci.ManagedObject pMo) {
            // The parent link is set before the object is handed to pMo, so AddManagedObject
            // already sees this record's parent.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so after this call
        /// exactly the four low bits are set and any higher bits are cleared. WriteXml with
        /// WriteXmlOption.Dirty checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty () {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The public properties below are get-only and return the private fields directly; none of
        /// them parses, converts or validates.
        /// </summary>
        public System.UInt64 BcastAvg {
            get {
                return this.bcastAvg;
            }
        }

        public System.UInt64 BcastCum {
            get {
                return this.bcastCum;
            }
        }

        public System.UInt64 BcastMax {
            get {
                return this.bcastMax;
            }
        }

        public System.UInt64 BcastMin {
            get {
                return this.bcastMin;
            }
        }

        public System.UInt64 BcastPer {
            get {
                return this.bcastPer;
            }
        }

        public System.Double BcastRate {
            get {
                return this.bcastRate;
            }
        }

        public System.UInt16 BcastSpct {
            get {
                return this.bcastSpct;
            }
        }

        public System.String BcastThr {
            get {
                return this.bcastThr;
            }
        }

        public System.Int64 BcastTr {
            get {
                return this.bcastTr;
            }
        }

        /// <summary>
        /// Declared internal protected, unlike the other properties, so it is reachable only from
        /// this assembly and from derived classes.
        /// </summary>
        internal protected System.String ChildAction {
            get {
                return this.childAction;
            }
        }

        public System.UInt16 Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// The value MakeRn turns into the rn; for example, index 3 gives "HDcompRcvdPkts5min-3".
        /// </summary>
        public System.UInt16 Index {
            get {
                return this.index;
            }
        }

        public System.UInt32 LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        public System.UInt64 McastAvg {
            get {
                return this.mcastAvg;
            }
        }

        public System.UInt64 McastCum {
            get {
                return this.mcastCum;
            }
        }

        public System.UInt64 McastMax {
            get {
                return this.mcastMax;
            }
        }

        public System.UInt64 McastMin {
            get {
                return this.mcastMin;
            }
        }

        public System.UInt64 McastPer {
            get {
                return this.mcastPer;
            }
        }

        public System.Double McastRate {
            get {
                return this.mcastRate;
            }
        }

        public System.UInt16 McastSpct {
            get {
                return this.mcastSpct;
            }
        }

        public System.String McastThr {
            get {
                return this.mcastThr;
            }
        }

        public System.Int64 McastTr {
            get {
                return this.mcastTr;
            }
        }

        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart return the stored text as-is, so callers parse it
        /// themselves. Text that does not match the meta pattern is still returned.
        /// </summary>
        public System.String ModTs {
            get {
                return this.modTs;
            }
        }

        public System.String RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public System.String RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        public System.UInt64 TotalAvg {
            get {
                return this.totalAvg;
            }
        }

        public System.UInt64 TotalCum {
            get {
                return this.totalCum;
            }
        }

        public System.UInt64 TotalMax {
            get {
                return this.totalMax;
            }
        }

        public System.UInt64 TotalMin {
            get {
                return this.totalMin;
            }
        }

        public System.UInt64 TotalPer {
            get {
                return this.totalPer;
            }
        }

        public System.Double TotalRate {
            get {
                return this.totalRate;
            }
        }

        public System.UInt16 TotalSpct {
            get {
                return this.totalSpct;
            }
        }

        public System.String TotalThr {
            get {
                return this.totalThr;
            }
        }

        public System.Int64 TotalTr {
            get {
                return this.totalTr;
            }
        }

        /// <summary>
        /// Casts mo to AciBase and appends it to this object's child list. Unlike the constructor
        /// that takes a parent, it neither sets mo's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild (Calranex.Aci.ManagedObject mo) {
            this.child.Add((Calranex.Aci.AciBase)(mo));
        }

        /// <summary>
        /// Writes under the element name "compRcvdPktsHist5min", the same XML name Meta uses, by
        /// delegating to the overload that takes a local name.
        /// </summary>
        public override void WriteXml (System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            this.WriteXml(w, "compRcvdPktsHist5min", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.Dirty it returns without writing
        /// anything unless IsDirty() is true. Even then, every attribute below is gated on
        /// WriteXmlOption.All, so any option other than All yields only the element and whatever
        /// childWriteXml emits. With All, every field plus dn, rn and status becomes an attribute,
        /// in alphabetical order.
        /// </summary>
        public override void WriteXml (System.Xml.XmlWriter w, System.String localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            if ((option == Calranex.Aci.WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return ;
            }
            w.WriteStartElement(localName);
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(this.bcastAvg));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(this.bcastCum));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(this.bcastMax));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(this.bcastMin));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(this.bcastPer));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(this.bcastRate));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(this.bcastSpct));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                // String fields are written without conversion; the Thr text is emitted whether or
                // not it matches BcastThrMeta's pattern.
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                // dn comes from the inherited field, and the rn written further down may be
                // computed from it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                // When rn is null or empty but dn is set, rn is derived from dn. The greedy
                // pattern tracks bracket depth with the balancing group d and removes everything
                // up to and including the last slash outside square brackets. For dn
                // "a/b-[x/y]/HDcompRcvdPkts5min-2" the slash inside [x/y] is skipped, and
                // "HDcompRcvdPkts5min-2" is written. A dn with no such slash is written unchanged,
                // and the rn field itself is not updated.
                w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(this.rn)) && (!System.String.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                // status comes from the inherited field, the only attribute whose meta is
                // ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(this.totalCum));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(this.totalPer));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(this.totalRate));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (Calranex.Aci.WriteXmlOption.All == option) {
                w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
            }
            // Children go after all attributes because XmlWriter throws if an attribute is written
            // after child content has started. childWriteXml receives the same option.
            this.childWriteXml(w, option);
            // Closes the element opened by WriteStartElement, so the children written above stay
            // nested inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on. It reads every attribute
        /// first, then, unless the element is empty, turns each nested element into a new child,
        /// and stops at this element's end tag. The reader must be on the start element when this
        /// is called. Fields absent from the XML keep their current values, so loading into an
        /// already used object mixes old and new data.
        /// </summary>
        public override void LoadFromXml (System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle = null) {
            // Captured before the attribute loop because, after MoveToNextAttribute, the reader
            // sits on an attribute node and IsEmptyElement no longer describes the element.
            System.Boolean c = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child's LoadFromXml below.
            this.SetHandle(Acihandle);
            // Walks the attributes in document order, one at a time, so a case can use a field set
            // by an earlier attribute, as the rn case does with dn.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute separately, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    // Names are matched exactly and case-sensitively; an attribute spelled
                    // "BcastAvg" misses the bcastAvg case and falls through to default.
                    switch (r.Name) {
                        case "bcastAvg":
                            // XmlConvert.ToUInt64 accepts only non-negative integer text. "-1" or
                            // "12.5" throws, and the catch below keeps the text in xtraProperty
                            // while bcastAvg keeps its old value.
                            this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            // Parsed as xsd:double, so forms such as "INF", "NaN" and "1E3" are
                            // accepted as well as plain decimals.
                            this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            // ToUInt16 stops at 65535; "70000" throws OverflowException and is
                            // diverted to xtraProperty by the catch.
                            this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            // Strings are copied as-is with no pattern check, so any text,
                            // including an empty string, is kept.
                            this.bcastThr = ((System.String)(r.Value));
                            break;
                        case "bcastTr":
                            // Signed parse: "-5" succeeds here, unlike in the UInt64 cases.
                            this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = ((System.String)(r.Value));
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn has to appear before rn among the attributes for the rn fallback
                            // to see it, because each attribute is handled when it is reached.
                            this.dn = ((System.String)(r.Value));
                            break;
                        case "index":
                            // MakeRn later formats index into the rn. If this parse fails, the old
                            // index stays, and MakeRn builds the rn from that old value.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = ((System.String)(r.Value));
                            break;
                        case "mcastTr":
                            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = ((System.String)(r.Value));
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = ((System.String)(r.Value));
                            break;
                        case "repIntvStart":
                            this.repIntvStart = ((System.String)(r.Value));
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the part of dn after the last
                            // slash outside brackets, using the same pattern as WriteXml. If dn
                            // has not been read earlier in this loop, this.dn still holds whatever
                            // it held before the call. A non-empty rn is taken verbatim and is not
                            // compared with MakeRn.
                            this.rn = ((System.String.IsNullOrEmpty(r.Value)) && (!System.String.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = ((System.String)(r.Value));
                            break;
                        case "totalAvg":
                            this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = ((System.String)(r.Value));
                            break;
                        case "totalTr":
                            this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Any attribute not named above is kept in xtraProperty under the key
                            // that Utils.FirstCharUpper makes from its name, so its text is still
                            // held by this object.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break; 
                    }
                }catch (System.Exception) {
                    // Reached when a conversion throws, or if the Add in the default case throws.
                    // The raw text is stored through the indexer under the same key, and the typed
                    // field keeps the value it had before this attribute.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag; reading further would consume
            // nodes that belong to the parent.
            if (c) {
                return ;
            }
            // Reads forward node by node. The first end tag met here is treated as this element's
            // own, which holds as long as each child's LoadFromXml consumes its own subtree before
            // returning.
            while (r.Read() == true) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return ;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the type from the element name alone, and the result is
                // cast to AciBase, so the factory must return an AciBase for this line to succeed.
                Calranex.Aci.AciBase childMo = ((Calranex.Aci.AciBase)(Calranex.Aci.ClassFactory.CreateObject(r.Name)));
                // The child is added before it is loaded, so it stays in the list even if its own
                // LoadFromXml throws partway.
                this.child.Add(childMo);
                // The same reader is passed on, positioned on the child's start tag, so the child
                // reads its own attributes and subtree and this loop resumes after them.
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Appends index, in decimal, to the fixed prefix from Meta's naming pattern; index 12
        /// gives "HDcompRcvdPkts5min-12".
        /// </summary>
        public override System.String MakeRn () {
            return string.Format("HDcompRcvdPkts5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Always returns the literal text "None". string.Format with no placeholders returns the
        /// format string unchanged, and nothing about the parent is read.
        /// </summary>
        public System.String MakePDn () {
            return string.Format("None");
        }

    }
}
