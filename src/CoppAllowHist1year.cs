/*
 * Holds one record of byte and packet counters, rates, threshold flags and timestamps, and moves
 * it to and from XML. LoadFromXml fills the private fields from the attributes of the reader's
 * current element. Attributes it cannot parse, or has no field for, go into xtraProperty, and each
 * nested element becomes a child object built through ClassFactory. WriteXml writes the same
 * fields back as attributes of one element, named coppAllowHist1year unless another name is
 * passed, and writes the children before closing it. The static metas describe each property's
 * wire name, type and access, and MakeRn builds the relative name from index in the form Meta's
 * naming pattern gives.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CoppAllowHist1year : ManagedObject {
        /// <summary>
        /// Leaves every field at its type's default (zero or null) until LoadFromXml fills it; no
        /// parent is set.
        /// </summary>
        public CoppAllowHist1year() { }

        /// <summary>
        /// Attaches the new object to pMo: the parent link is set first, then pMo adds this object
        /// to its own collection. A null pMo ends in an exception no later than the
        /// AddManagedObject call, since that call is made on pMo itself.
        /// </summary>
        public CoppAllowHist1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright rather than adding bits to it, so any earlier
        /// mask value is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Counter fields, one per wire attribute; the bytes group and the pkts group mirror each
        /// other field for field. They are private and their properties have only getters, so
        /// within this class the only assignments to them are in LoadFromXml.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// The Spct fields are ushort, so an attribute above 65535 or below 0 makes
        /// XmlConvert.ToUInt16 throw; the raw text then lands in xtraProperty and the field keeps
        /// its earlier value.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields hold raw comma-separated text; LoadFromXml copies it as it is, without
        /// matching it against the pattern in the corresponding meta.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The Tr fields are signed long, unlike the unsigned counters, so a value such as -5
        /// parses here where the ulong fields would reject it.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// childAction has no entry in Meta's property list but is still read and written as an
        /// attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// index is the naming value: MakeRn turns it into the relative name, so two records with
        /// the same index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values must lie between 0 and 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as a string, not a DateTime; ModTsMeta carries a timestamp pattern, but nothing in
        /// this class parses or checks the value.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// The reporting interval bounds are strings in the same timestamp form as modTs, likewise
        /// stored without parsing.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Lists the same two privilege names that Meta is built with.
        /// </summary>
        public static String[] AccessPrivilege = { "access-qos","admin",};
        /// <summary>
        /// Each meta records a display name, a wire name, the CLR type, a version tag and an access
        /// type; for the plain counters the remaining slots are null or empty. Every meta here is
        /// ReadOnly except IndexMeta (Naming) and StatusMeta (ReadWrite), and all of them are
        /// gathered into Meta below.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong BytesAvg { get { return this.bytesAvg; } }

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong BytesCum { get { return this.bytesCum; } }

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong BytesMax { get { return this.bytesMax; } }

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong BytesMin { get { return this.bytesMin; } }

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong BytesPer { get { return this.bytesPer; } }

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double BytesRate { get { return this.bytesRate; } }

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double BytesRateAvg { get { return this.bytesRateAvg; } }

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double BytesRateMax { get { return this.bytesRateMax; } }

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double BytesRateMin { get { return this.bytesRateMin; } }

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ushort BytesRateSpct { get { return this.bytesRateSpct; } }

        /// <summary>
        /// The pattern allows up to 57 flag names each followed by a comma, then one optional name
        /// with no comma. For example "avgMajor,rateHigh" matches, and because both parts may
        /// repeat zero times an empty string matches as well.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  }, new string[] { "0-4294967295",  });
        public string BytesRateThr { get { return this.bytesRateThr; } }

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double BytesRateTr { get { return this.bytesRateTr; } }

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ushort BytesSpct { get { return this.bytesSpct; } }

        /// <summary>
        /// Same flag pattern as BytesRateThrMeta; PktsRateThrMeta and PktsThrMeta repeat it
        /// unchanged.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  }, new string[] { "0-4294967295",  });
        public string BytesThr { get { return this.bytesThr; } }

        /// <summary>
        /// Declared as long to match the signed bytesTr field, unlike the ulong counter metas.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public long BytesTr { get { return this.bytesTr; } }

        /// <summary>
        /// Readable only within the assembly and by subclasses, and unlike the other properties it
        /// has no meta.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// cnt is a ushort, so LoadFromXml accepts only 0 to 65535 for it.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ushort Cnt { get { return this.cnt; } }

        /// <summary>
        /// Dn and Rn have metas but no properties in this class; their values live in the inherited
        /// dn and rn fields. These two are the only metas that pass 0 and 256 in the two slots the
        /// other metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295",  });

        /// <summary>
        /// The only meta with Naming access; it corresponds to the {index} placeholder in Meta's
        /// naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ushort Index { get { return this.index; } }

        /// <summary>
        /// Declared as uint, matching the field and the ToUInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public uint LastCollOffset { get { return this.lastCollOffset; } }

        /// <summary>
        /// The timestamp pattern takes a four-digit year, a month from 01 to 12, a day from 00 to
        /// 31, a T, an hour from 00 to 23, then minutes and seconds, an optional dot with three
        /// digits, and an optional offset that must begin with '+'. Unlike the RepIntv metas, this
        /// one also passes the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  });
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// The pkts metas mirror the bytes metas in type, access and pattern.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong PktsAvg { get { return this.pktsAvg; } }

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong PktsCum { get { return this.pktsCum; } }

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong PktsMax { get { return this.pktsMax; } }

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong PktsMin { get { return this.pktsMin; } }

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ulong PktsPer { get { return this.pktsPer; } }

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double PktsRate { get { return this.pktsRate; } }

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double PktsRateAvg { get { return this.pktsRateAvg; } }

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double PktsRateMax { get { return this.pktsRateMax; } }

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double PktsRateMin { get { return this.pktsRateMin; } }

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ushort PktsRateSpct { get { return this.pktsRateSpct; } }

        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  }, new string[] { "0-4294967295",  });
        public string PktsRateThr { get { return this.pktsRateThr; } }

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public double PktsRateTr { get { return this.pktsRateTr; } }

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public ushort PktsSpct { get { return this.pktsSpct; } }

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  }, new string[] { "0-4294967295",  });
        public string PktsThr { get { return this.pktsThr; } }

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        public long PktsTr { get { return this.pktsTr; } }

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  }, new string[] { "0-4294967295",  });
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  }, new string[] { "0-4294967295",  });
        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// Rn has no property here; MakeRn and the rn fallback in WriteXml and LoadFromXml produce
        /// its value.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295",  });

        /// <summary>
        /// Status is the only ReadWrite meta; its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] { "0-4294967295",  });

        /// <summary>
        /// Binds the class name, the wire element name coppAllowHist1year and the naming pattern
        /// HDcoppAllow1year-{index} that MakeRn follows, with OutputOnly access and the two
        /// privileges from AccessPrivilege. Its property list holds every meta declared above. A
        /// new property needs a field, a meta entered in this list, and matching cases in both
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllowHist1year", "coppAllowHist1year", "HDcoppAllow1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {  }, new string[] { "access-qos", "admin",  },
            new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,  });

        /// <summary>
        /// Appends mo to the inherited child list directly; unlike the pMo constructor, it sets no
        /// parent link on either side. WriteXml emits whatever this list holds through
        /// childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses coppAllowHist1year, the same wire name Meta declares, as the element name and
        /// passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "coppAllowHist1year", option);
        }

        /// <summary>
        /// Writes one element whose attributes are this object's fields, then its children, then
        /// the end tag. Every attribute is guarded by option == All, so under any other option the
        /// element is written with no attributes but still contains the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty writes nothing at all, children included, because the
            // return comes before the start tag.
            if (option == WriteXmlOption.Dirty && !IsDirty()){ return; }
           
            // The start tag has to come before every WriteAttributeString call, and
            // WriteEndElement runs only after the children, so the children nest inside this
            // element.
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert.ToString, which writes culture-invariant text that the
            // XmlConvert parsers in LoadFromXml can read back; for example a bytesAvg of 1500 is
            // written as 1500 whatever the thread culture.
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct)); }
            // String fields are written as they are, with no conversion and no pattern check.
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRateThr", this.bytesRateThr); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesThr", this.bytesThr); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
            // dn comes from the inherited field; the rn fallback a few lines below also reads it.
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("dn", this.dn); }
            // index is written as a plain number such as 3, while MakeRn builds
            // "HDcoppAllow1year-3" from the same value.
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRateThr", this.pktsRateThr); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsThr", this.pktsThr); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr)); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, the last path segment of dn is written instead. The
            // pattern removes everything up to the final slash. Example: dn
            // "a/b/HDcoppAllow1year-2" is written as rn "HDcoppAllow1year-2".
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            // status comes from the inherited field and is the last attribute written before the
            // children.
            if (option == WriteXmlOption.All ) { w.WriteAttributeString("status", this.status); }
            // Children are written only after every attribute, because XmlWriter does not accept
            // attributes once child content has begun.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. It reads each attribute into its
        /// field, then, unless the element is empty, reads nested elements as children up to the
        /// matching end tag. Fields whose attribute is missing keep their previous values, so
        /// loading into a reused object mixes old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes: once the reader is on an attribute,
            // IsEmptyElement no longer describes the element, so a later check would miss a
            // self-closing tag.
            bool isEmptyElement = r.IsEmptyElement;
            
            
            // The handle is stored before any attribute is read, and the same handle is passed to
            // each child in the loop below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so one failed conversion does not stop the
                // remaining attributes from loading.
                try{
                	switch (r.Name) {
                    	case "bytesAvg":
                        	// XmlConvert.ToUInt64 throws on text such as "-1" or "12.5" and on
                        	// values above 18446744073709551615; the catch then keeps the raw text
                        	// in xtraProperty.
                        	this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "bytesCum":
                        	this.bytesCum = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "bytesMax":
                        	this.bytesMax = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "bytesMin":
                        	this.bytesMin = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "bytesPer":
                        	this.bytesPer = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "bytesRate":
                        	this.bytesRate = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "bytesRateAvg":
                        	this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "bytesRateMax":
                        	this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "bytesRateMin":
                        	this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "bytesRateSpct":
                        	this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        	break;
                    	case "bytesRateThr":
                        	// Copied verbatim; the flag pattern in BytesRateThrMeta is not applied
                        	// here.
                        	this.bytesRateThr = r.Value;
                        	break;
                    	case "bytesRateTr":
                        	this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "bytesSpct":
                        	this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        	break;
                    	case "bytesThr":
                        	this.bytesThr = r.Value;
                        	break;
                    	case "bytesTr":
                        	// Parsed as signed, so "-5" is accepted here, while the same text on a
                        	// ulong counter would go to xtraProperty.
                        	this.bytesTr = XmlConvert.ToInt64(r.Value);
                        	break;
                    	case "childAction":
                        	this.childAction = r.Value;
                        	break;
                    	case "cnt":
                        	this.cnt = XmlConvert.ToUInt16(r.Value);
                        	break;
                    	case "dn":
                        	// The rn case reads this field, so dn helps fill an empty rn only when
                        	// the dn attribute comes earlier in the element.
                        	this.dn = r.Value;
                        	break;
                    	case "index":
                        	// index must fit in a ushort; "70000" throws and goes to xtraProperty,
                        	// leaving index, and with it MakeRn's result, unchanged.
                        	this.index = XmlConvert.ToUInt16(r.Value);
                        	break;
                    	case "lastCollOffset":
                        	this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        	break;
                    	case "modTs":
                        	this.modTs = r.Value;
                        	break;
                    	case "pktsAvg":
                        	this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "pktsCum":
                        	this.pktsCum = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "pktsMax":
                        	this.pktsMax = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "pktsMin":
                        	this.pktsMin = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "pktsPer":
                        	this.pktsPer = XmlConvert.ToUInt64(r.Value);
                        	break;
                    	case "pktsRate":
                        	this.pktsRate = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "pktsRateAvg":
                        	this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "pktsRateMax":
                        	this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "pktsRateMin":
                        	this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "pktsRateSpct":
                        	this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                        	break;
                    	case "pktsRateThr":
                        	this.pktsRateThr = r.Value;
                        	break;
                    	case "pktsRateTr":
                        	this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                        	break;
                    	case "pktsSpct":
                        	this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        	break;
                    	case "pktsThr":
                        	this.pktsThr = r.Value;
                        	break;
                    	case "pktsTr":
                        	this.pktsTr = XmlConvert.ToInt64(r.Value);
                        	break;
                    	case "repIntvEnd":
                        	this.repIntvEnd = r.Value;
                        	break;
                    	case "repIntvStart":
                        	this.repIntvStart = r.Value;
                        	break;
                    	case "rn":
                        	// An empty rn falls back to the last segment of dn, as in WriteXml. If
                        	// the rn attribute comes before dn, the fallback uses whatever dn held
                        	// before this load.
                        	this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        	break;
                    	case "status":
                        	this.status = r.Value;
                        	break;
                        // Attributes with no field of their own are kept in xtraProperty under the
                        // key returned by Utils.FirstCharUpper for the attribute name.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break;
                	}
                } catch {
                    // Reached when a conversion throws or when Add in the default case throws. The
                    // indexer stores the raw value, replacing any entry under that key, and a
                    // field whose conversion failed keeps its old value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing tag has no content and no end tag, so returning here stops the loop
            // below from reading past it into the following nodes as if they were children.
            if (isEmptyElement) return;
            // Read moves from the last attribute into the element's content. A child that loads
            // like this class stops at its own end tag, so the EndElement seen here closes this
            // element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name chooses the class through ClassFactory, and the child joins the
                // list before its own attributes and content are read.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, in the HDcoppAllow1year-{index} form from
        /// Meta; an index of 7 gives "HDcoppAllow1year-7".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcoppAllow1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" through string.Format with no arguments; it reads neither
        /// dn nor index.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
    }
}
