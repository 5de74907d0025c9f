/*
 * Holds one snapshot of ingress and egress packet counters as a node in a tree of managed objects,
 * with XML as the way in and out. LoadFromXml is the only code here that assigns the statistics
 * fields. It matches each attribute by name to a field and parses numbers with XmlConvert. Unknown
 * or unparsable attributes go to xtraProperty. It then builds child objects through ClassFactory
 * and loads them recursively. WriteXml emits the same attribute names and then the children, so a
 * loaded object can be written back, and the static metadata describes each property's type,
 * access and accepted text pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Rule Hit Statistics
    /// </summary>
    public class ActrlRuleHit1h : ManagedObject
    {
        /// <summary>
        /// Declared with new, so it hides the base member of the same name; the ChildAction
        /// property below reads this field, and LoadFromXml and WriteXml use it too, not the base
        /// one.
        /// </summary>
        private new string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads into the field; a larger
        /// number throws and lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of twelve egress fields, mirrored one for one by the twelve ingress fields below.
        /// Counters are ulong, Rate is double, Spct is ushort, Thr is text, Tr is signed and TrBase
        /// is ulong.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        /// <summary>
        /// The only signed counter in each group, read with XmlConvert.ToInt64, so a value such as
        /// "-5" loads here, while the same text on an unsigned counter makes XmlConvert throw.
        /// </summary>
        private Int64 egrPktsTr;
        private ulong egrPktsTrBase;
        /// <summary>
        /// Ingress group: same names, types, parsing and XML handling as the egress group starting
        /// at egrPktsAvg.
        /// </summary>
        private ulong ingrPktsAvg;
        private ulong ingrPktsBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsLast;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private Int64 ingrPktsTr;
        private ulong ingrPktsTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields keep the raw attribute text; nothing in this class parses
        /// them into a date type or checks them against the patterns in their metadata.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Low four bits set (binary 1111); MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        /// <summary>
        /// Holds the same two entries passed as privileges to Meta below; the two arrays are
        /// separate, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string []{
                "admin", 
                "tenant-security"
        };
        /// <summary>
        /// Argument layout shared by every property meta here: property name, XML attribute name,
        /// CLR type matching the backing field, version, access type, then three optional values, a
        /// string array and a range list. The range "0-4294967295" is the same on every meta
        /// whatever the type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// Dn and Rn are the only metas that pass the numeric arguments 0 and 256 instead of null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// From here to EgrPktsTrBaseMeta each egress meta matches its field's type, with the same
        /// version, ReadOnly access and no pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// Thr pattern: a comma-separated list of the listed names. The first group repeats up to
        /// 57 times, each followed by a comma, plus an optional final name, so at most 58 names
        /// fit; the empty string and "avgLow," also fit the shape.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
                        "0-4294967295"
                });
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// Ingress metas mirror the egress ones entry for entry; a change to one side normally
        /// needs the same change on the other.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// Same pattern text as EgrPktsThrMeta; the two are separate literals and must be edited
        /// together to stay alike.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
                        "0-4294967295"
                });
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, two-digit day, "T", hour 00 to 23,
        /// minute and second 00 to 59, an optional dot with three digits, and an optional offset
        /// that starts with "+". ModTs is the only meta that passes a non-empty string array, the
        /// two entries shown.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                        "defaultValue", 
                        "never"
                }, new string[]{
                        "0-4294967295"
                });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{
                "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{
                "0-4294967295"
        });
        /// <summary>
        /// The only ReadWrite property meta. Its pattern accepts up to three of created, modified
        /// and deleted separated by commas ({0,2} with a trailing comma, plus one optional last
        /// word).
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{
                "0-4294967295"
        });

        /// <summary>
        /// Class-level meta. "actrlRuleHit1h" is the element name WriteXml uses by default, and
        /// "CDactrlRuleHit1h" equals what MakeRn returns. The array holds all 32 property metas in
        /// alphabetical order, so a new property needs both its own meta and an entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHit1h", "actrlRuleHit1h", "CDactrlRuleHit1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
                "admin", 
                "tenant-security"
        }, new AciPropertyMeta[]{CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        
        /// <summary>
        /// Read-only and protected internal, so it is reachable only from derived types and the
        /// same assembly; it returns the hiding field filled by LoadFromXml.
        /// </summary>
        protected new internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        /// <summary>
        /// Every statistics property has only a getter; the fields behind them are assigned only in
        /// LoadFromXml, so they stay at default values until a load runs.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
        public ulong EgrPktsAvg
        {
            get
            {
                return egrPktsAvg;
            }
        }
        
        public ulong EgrPktsBase
        {
            get
            {
                return egrPktsBase;
            }
        }
        
        public ulong EgrPktsCum
        {
            get
            {
                return egrPktsCum;
            }
        }
        
        public ulong EgrPktsLast
        {
            get
            {
                return egrPktsLast;
            }
        }
        
        public ulong EgrPktsMax
        {
            get
            {
                return egrPktsMax;
            }
        }
        
        public ulong EgrPktsMin
        {
            get
            {
                return egrPktsMin;
            }
        }
        
        public ulong EgrPktsPer
        {
            get
            {
                return egrPktsPer;
            }
        }
        
        public double EgrPktsRate
        {
            get
            {
                return egrPktsRate;
            }
        }
        
        public ushort EgrPktsSpct
        {
            get
            {
                return egrPktsSpct;
            }
        }
        
        /// <summary>
        /// Returns the raw comma-separated text; it is not split or checked against
        /// EgrPktsThrMeta's pattern here.
        /// </summary>
        public string EgrPktsThr
        {
            get
            {
                return egrPktsThr;
            }
        }
        
        public Int64 EgrPktsTr
        {
            get
            {
                return egrPktsTr;
            }
        }
        
        public ulong EgrPktsTrBase
        {
            get
            {
                return egrPktsTrBase;
            }
        }
        
        /// <summary>
        /// Ingress getters from here to IngrPktsTrBase mirror the egress getters one for one.
        /// </summary>
        public ulong IngrPktsAvg
        {
            get
            {
                return ingrPktsAvg;
            }
        }
        
        public ulong IngrPktsBase
        {
            get
            {
                return ingrPktsBase;
            }
        }
        public ulong IngrPktsCum
        {
            get
            {
                return ingrPktsCum;
            }
        }
        
        public ulong IngrPktsLast
        {
            get
            {
                return ingrPktsLast;
            }
        }
        
        public ulong IngrPktsMax
        {
            get
            {
                return ingrPktsMax;
            }
        }
        
        public ulong IngrPktsMin
        {
            get
            {
                return ingrPktsMin;
            }
        }
        
        public ulong IngrPktsPer
        {
            get
            {
                return ingrPktsPer;
            }
        }
        
        public double IngrPktsRate
        {
            get
            {
                return ingrPktsRate;
            }
        }
        
        public ushort IngrPktsSpct
        {
            get
            {
                return ingrPktsSpct;
            }
        }
        
        public string IngrPktsThr
        {
            get
            {
                return ingrPktsThr;
            }
        }
        
        public Int64 IngrPktsTr
        {
            get
            {
                return ingrPktsTr;
            }
        }
        
        public ulong IngrPktsTrBase
        {
            get
            {
                return ingrPktsTrBase;
            }
        }
        
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        
        /// <summary>
        /// Raw text as loaded; null if the attribute was absent.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        
        /// <summary>
        /// Leaves numbers at 0 and strings at null and sets no parent; LoadFromXml fills the object
        /// afterwards.
        /// </summary>
        public ActrlRuleHit1h()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// never holds a child whose parent link is unset.
        /// </summary>
        public ActrlRuleHit1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase, and in that
        /// case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// An assignment rather than an OR, so dirtyMask0 ends up exactly 0xf whatever bits it held
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Write Xml object for backup and snapshot configurators.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name that matches Meta's second argument.
            WriteXml(w, "actrlRuleHit1h", option);
        }

        /// <summary>
        /// Write Xml object for backup and snapshot configurators.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even an empty element, and
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // XmlWriter needs attributes straight after the start tag, so all attribute writes
            // must stay before childWriteXml; moving child output up would make the attribute
            // calls fail.
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option. With Dirty on a dirty object, the
            // element comes out with no attributes and only its children, written with the same
            // option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats without regard to the current culture, and LoadFromXml reads
                // the text back with the matching XmlConvert.To… call; the casts are to the
                // field's own type and change nothing.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((ulong)egrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsBase", XmlConvert.ToString((ulong)egrPktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((ulong)egrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsLast", XmlConvert.ToString((ulong)egrPktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((ulong)egrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((ulong)egrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((ulong)egrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((double)egrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((ushort)egrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Text attributes are written exactly as stored; nothing here checks them against
                // the meta patterns.
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((Int64)egrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString((ulong)egrPktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((ulong)ingrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString((ulong)ingrPktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((ulong)ingrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString((ulong)ingrPktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((ulong)ingrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((ulong)ingrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((ulong)ingrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((double)ingrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((ushort)ingrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((Int64)ingrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString((ulong)ingrPktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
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
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last "/" that is not inside square brackets, using a balancing group to
                // track bracket depth. Example: dn "uni/tn-a/rule[x/y]" gives "rule[x/y]", because
                // the slash inside the brackets is passed over. Otherwise the stored rn is written
                // as is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after all attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        ///Loads the object from the XmlReader, recursively traversing all its children.
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child load below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own inside the try, so one bad value does not stop
            // the rest from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The case labels are the attribute names WriteXml emits, which is what lets
                    // written output load back into the same fields.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction =  r.Value;
                            break;
                        case "cnt":
                            // Example: cnt="70000" is above 65535, so ToUInt16 throws. The catch
                            // stores "70000" in xtraProperty under the key Utils.FirstCharUpper
                            // gives for "cnt", and the cnt field keeps its earlier value.
                            cnt = XmlConvert.ToUInt16((string)r.Value);
                            break;
                        case "dn":
                            // dn is kept as raw text; the rn case below depends on it.
                            dn =  r.Value;
                            break;
                        case "egrPktsAvg":
                            egrPktsAvg = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsBase":
                            egrPktsBase = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsCum":
                            egrPktsCum = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsLast":
                            egrPktsLast = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsMax":
                            egrPktsMax = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsMin":
                            egrPktsMin = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsPer":
                            egrPktsPer = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "egrPktsRate":
                            egrPktsRate = XmlConvert.ToDouble((string)r.Value);
                            break;
                        case "egrPktsSpct":
                            egrPktsSpct = XmlConvert.ToUInt16((string)r.Value);
                            break;
                        case "egrPktsThr":
                            egrPktsThr =  r.Value;
                            break;
                        case "egrPktsTr":
                            // Signed parse; any negative value fits only here and in ingrPktsTr.
                            egrPktsTr = XmlConvert.ToInt64((string)r.Value);
                            break;
                        case "egrPktsTrBase":
                            egrPktsTrBase = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsAvg":
                            ingrPktsAvg = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsBase":
                            ingrPktsBase = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsCum":
                            ingrPktsCum = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsLast":
                            ingrPktsLast = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsMax":
                            ingrPktsMax = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsMin":
                            ingrPktsMin = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsPer":
                            ingrPktsPer = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "ingrPktsRate":
                            ingrPktsRate = XmlConvert.ToDouble((string)r.Value);
                            break;
                        case "ingrPktsSpct":
                            ingrPktsSpct = XmlConvert.ToUInt16((string)r.Value);
                            break;
                        case "ingrPktsThr":
                            ingrPktsThr =  r.Value;
                            break;
                        case "ingrPktsTr":
                            ingrPktsTr = XmlConvert.ToInt64((string)r.Value);
                            break;
                        case "ingrPktsTrBase":
                            ingrPktsTrBase = XmlConvert.ToUInt64((string)r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32((string)r.Value);
                            break;
                        case "modTs":
                            modTs =  r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd =  r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart =  r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn was already set, by an earlier dn
                            // attribute or a previous load. If rn comes before dn in the attribute
                            // order, the empty value is stored instead.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  r.Value;
                            break;
                        case "status":
                            status =  r.Value;
                            break;
                        default:
                            // Attributes with no matching case are kept in xtraProperty under the
                            // key Utils.FirstCharUpper produces from the attribute name, rather
                            // than dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // That exception escapes the catch, because it is raised inside the
                    // handler.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes or end tag, so reading further would
            // consume the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Reads this element's content node by node until its own end tag.
            while (r.Read())
            {
                // Each nested LoadFromXml consumes its own child's end tag before returning. The
                // first EndElement seen here therefore closes this element, and returning leaves
                // the reader on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Builds the child from its element name through ClassFactory. The cast to AciBase
                // throws if the created object is not one, and that exception is not caught in
                // this method. The child is added to the list before its own attributes and
                // children load.
                AciBase _childBase = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(_childBase);
                _childBase.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // Constant, the same as the third argument of Meta; it does not depend on any field.
            return "CDactrlRuleHit1h";
        }
        
        public  string MakePDn()
        {
            // string.Format with no arguments returns the format text itself, so this always
            // yields "None"; braces added to that text would be read as format items.
            return string.Format("None");
        }
    }
}
