/*
 * Holds one output-only statistics record as a managed object: three parallel groups of values
 * named bcast, mcast and total, each with the same nine statistics, plus cnt, index,
 * lastCollOffset and three timestamp strings. Static AciPropertyMeta objects give each attribute's
 * type, access and allowed pattern, and the AciMoMeta gathers them with the rn template.
 * LoadFromXml fills the private fields from one XML element's attributes and then builds child
 * objects for nested elements through ClassFactory. WriteXml writes the same attribute names back
 * and then serializes the children. Values enter only through LoadFromXml, since no property has a
 * setter, and MakeRn rebuilds the relative name from index.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Lifecycle: construct empty or attached to a parent, fill with LoadFromXml, read through the
    /// getters, and write out with WriteXml. Within this class, only LoadFromXml assigns the
    /// private fields. dn, rn, status, child, xtraProperty and dirtyMask0 come from the base class.
    /// </summary>
    public class CompRcvdPktsHist1d : ManagedObject {
        /// <summary>
        /// Holds the single entry "admin", the same privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", } ;
        /// <summary>
        /// Every meta here has the same argument layout: display name, the XML attribute name that
        /// WriteXml and LoadFromXml use verbatim, the CLR type, the version constant, the access
        /// type, three optional slots, an array of extra names, and the same range string. A
        /// property whose attribute name does not match its switch case in LoadFromXml would end up
        /// in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The pattern accepts a comma-separated list drawn from the fixed set of threshold tokens:
        /// up to 57 tokens each followed by a comma, then an optional final token, so at most 58.
        /// For example, "maxHigh,avgCrit" matches as "maxHigh," plus "avgCrit". The pattern also
        /// matches the empty string, because both parts may be absent.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The three tr values are typed long, the only signed integers in this class. A negative
        /// reading such as "-3" parses here, but would throw in the ulong fields.
        /// </summary>
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Dn and Rn are the only metas that fill the first two optional slots, with 0 and 256. The
        /// dn value itself is stored in the inherited dn field.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Index is the only property with Naming access. Its value fills the {index} placeholder
        /// in Meta's rn template and is the one input to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Same comma-separated threshold-token pattern as BcastThrMeta, at most 58 tokens.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The pattern requires a four-digit year, a month from 01 to 12, a day from 00 to 31, and
        /// hours, minutes and seconds joined by 'T'. It then allows optional three-digit fractional
        /// seconds and an optional "+hh:mm" offset. Only this timestamp meta passes extra names,
        /// "defaultValue" and "never", in the array the others leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
    
        /// <summary>
        /// Combines the class and XML names, the rn template "HDcompRcvdPkts1d-{index}", OutputOnly
        /// access, the admin privilege and all 36 property metas in alphabetical order. childAction
        /// is read and written by this class but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist1d", "compRcvdPktsHist1d", "HDcompRcvdPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", }, new AciPropertyMeta[] {
            BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, });
    
        /// <summary>
        /// Each of the three groups (bcast, mcast, total) uses the same nine slots with the same
        /// types: ulong avg, cum, max, min and per, double rate, ushort spct, string thr, and long
        /// tr.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastCum;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        private ushort bcastSpct;
        /// <summary>
        /// Raw attribute text. LoadFromXml copies it as is, without checking it against the meta's
        /// pattern, so it may hold any string or stay null if the attribute is absent.
        /// </summary>
        private string bcastThr;
        private long bcastTr;
        /// <summary>
        /// Serialized and parsed like the other attributes, but exposed only through a protected
        /// internal getter.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value used by MakeRn; stays 0 until an "index" attribute is loaded.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        /// <summary>
        /// The three timestamps stay as strings. No date parsing happens here, so the text written
        /// back is the text that was read.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalCum;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
    
        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0, setting its low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
    
        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml runs.
        /// </summary>
        public CompRcvdPktsHist1d() { }
    
        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then registers itself with pMo.
        /// pMo must be non-null because AddManagedObject is called on it directly.
        /// </summary>
        public CompRcvdPktsHist1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Overwrites the whole mask rather than OR-ing in bits, so earlier mask contents are
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Like every getter below, this returns the value from the last LoadFromXml that carried
        /// this attribute, or 0 if none did.
        /// </summary>
        public ulong BcastAvg {
            get {
                return bcastAvg;
            }
        }

        public ulong BcastCum {
            get {
                return bcastCum;
            }
        }

        public ulong BcastMax {
            get {
                return bcastMax;
            }
        }

        public ulong BcastMin {
            get {
                return bcastMin;
            }
        }

        public ulong BcastPer {
            get {
                return bcastPer;
            }
        }

        public double BcastRate {
            get {
                return bcastRate;
            }
        }

        public ushort BcastSpct {
            get {
                return bcastSpct;
            }
        }

        /// <summary>
        /// Returns null when no bcastThr attribute has been loaded.
        /// </summary>
        public string BcastThr {
            get {
                return bcastThr;
            }
        }

        public long BcastTr {
            get {
                return bcastTr;
            }
        }

        /// <summary>
        /// The only getter that is not public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name.
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        public ulong McastAvg {
            get {
                return mcastAvg;
            }
        }

        public ulong McastCum {
            get {
                return mcastCum;
            }
        }

        public ulong McastMax {
            get {
                return mcastMax;
            }
        }

        public ulong McastMin {
            get {
                return mcastMin;
            }
        }

        public ulong McastPer {
            get {
                return mcastPer;
            }
        }

        public double McastRate {
            get {
                return mcastRate;
            }
        }

        public ushort McastSpct {
            get {
                return mcastSpct;
            }
        }

        public string McastThr {
            get {
                return mcastThr;
            }
        }

        public long McastTr {
            get {
                return mcastTr;
            }
        }

        /// <summary>
        /// Returns the stored text unparsed, or null if the attribute was never loaded.
        /// </summary>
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

        public ulong TotalAvg {
            get {
                return totalAvg;
            }
        }

        public ulong TotalCum {
            get {
                return totalCum;
            }
        }

        public ulong TotalMax {
            get {
                return totalMax;
            }
        }

        public ulong TotalMin {
            get {
                return totalMin;
            }
        }

        public ulong TotalPer {
            get {
                return totalPer;
            }
        }

        public double TotalRate {
            get {
                return totalRate;
            }
        }

        public ushort TotalSpct {
            get {
                return totalSpct;
            }
        }

        public string TotalThr {
            get {
                return totalThr;
            }
        }

        public long TotalTr {
            get {
                return totalTr;
            }
        }

        /// <summary>
        /// Appends directly to the inherited child list, with a cast to AciBase because that list
        /// holds AciBase items. Unlike the two-argument constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
    
        /// <summary>
        /// Uses the element name "compRcvdPktsHist1d", the same XML name Meta declares, so output
        /// can be read back by matching on that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "compRcvdPktsHist1d", option);
        }
    
        /// <summary>
        /// Attributes are written only for WriteXmlOption.All. Any other option produces a bare
        /// element that still contains the serialized children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, a clean object writes nothing at all, not even an empty element, and
            // its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is guarded separately, but every guard tests the same condition. With
            // All, all 37 attributes are written in alphabetical order; with any other option,
            // none are.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
            // String attributes are written unconverted, exactly as they were loaded.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastThr", this.bcastThr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn and status are inherited fields; this class writes them but never validates them.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastThr", this.mcastThr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is not, rn is derived from dn. The regex tracks bracket
            // depth with a balancing group and removes everything up to the last '/' at depth
            // zero. For example, "a/b-[c/d]/HDcompRcvdPkts1d-3" gives "HDcompRcvdPkts1d-3",
            // because the slash inside the brackets does not count. If dn has no slash at depth
            // zero, it is returned unchanged.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalThr", this.totalThr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            // Children must follow the attributes: XmlWriter accepts attributes only before any
            // child content of the element.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children have been written, so nested
            // objects end up inside it.
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless the element is empty,
        /// loads each nested element as a child object until the matching end tag. The reader is
        /// left on that end tag, which lets a parent's loop continue after it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be captured before the attribute loop: once the reader moves onto an
            // attribute, IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;    
            // The same handle, which may be null, is passed to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are processed in document order, so a later duplicate or dependent
            // attribute sees what earlier ones set.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one malformed value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "bcastAvg":
                            // XmlConvert.ToUInt64 rejects negative or non-numeric text, for
                            // example "-1" or "abc". That throws, and control goes to the catch
                            // below.
                            this.bcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            this.bcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            this.bcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            this.bcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            this.bcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            this.bcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            // Values above 65535, such as "70000", overflow ushort and go to the
                            // catch. The field keeps its previous value.
                            this.bcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            this.bcastThr = r.Value;
                            break;
                        case "bcastTr":
                            this.bcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // rn derivation below reads this.dn, so it only sees a dn that was set
                            // by an earlier attribute or before this call.
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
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
                            // Same bracket-aware derivation as in WriteXml, applied only when the
                            // incoming rn text is empty and a dn is already known. Otherwise the
                            // incoming text is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            this.totalCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            this.totalPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            this.totalRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped. They are stored
                            // under the key Utils.FirstCharUpper builds from the attribute name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from a conversion, or from the Add above, lands here. The raw
                    // text is then stored through the indexer, and the typed field keeps whatever
                    // value it had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume nodes
            // that belong to the parent.
            if (isEmptyElement) return;
            // Each nested element's own LoadFromXml consumes up to that element's end tag. The
            // first EndElement this loop sees is therefore this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the concrete class, so nested elements of any registered
                // kind become children.
                AciBase m = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it is in the list even if its loading
                // throws partway.
                this.child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
            }
        /// <summary>
        /// Fills the template from Meta with index. For example, index 5 gives
        /// "HDcompRcvdPkts1d-5", which is also what the dn-based derivation yields when dn ends in
        /// that segment.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcompRcvdPkts1d-{0}", this.index.ToString());
        }
    
        /// <summary>
        /// Returns the fixed string "None" whatever the object's state; no field is read.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    
        
    }
}
