/*
 * Holds one read-only statistics record as a managed object that is filled from XML and written
 * back to XML. LoadFromXml copies each attribute into a typed field, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds a child object through ClassFactory for each nested
 * element. WriteXml writes every field as an attribute only when the option is All, and then hands
 * the child list to childWriteXml. The static AciPropertyMeta fields give each property's XML
 * name, type, access and validation pattern, and Meta gathers them with the access privileges. The
 * private fields have no setters, and within this class only LoadFromXml assigns them.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    ///<summary>
    ///IS-IS spf calc in a week
    ///</summary>
    public class IsisTreeCalcStats1w : ManagedObject {
        /// <summary>
        /// First of the twelve avgCalcEff* fields. They share a suffix pattern (Avg, Base, Cum,
        /// Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase) with the calcEff* and runs* groups.
        /// Each is assigned only in LoadFromXml, from the attribute of the same name, so it keeps
        /// its type's default of 0 until a load supplies it.
        /// </summary>
        private uint avgCalcEffAvg;
        
        private uint avgCalcEffBase;
        
        private uint avgCalcEffCum;
        
        private uint avgCalcEffLast;
        
        private uint avgCalcEffMax;
        
        private uint avgCalcEffMin;
        
        private uint avgCalcEffPer;
        
        private double avgCalcEffRate;
        
        /// <summary>
        /// Stored as ushort and parsed with XmlConvert.ToUInt16. A value outside 0 through 65535
        /// throws during the load, so the text is kept in xtraProperty and this field keeps its
        /// previous value.
        /// </summary>
        private ushort avgCalcEffSpct;
        
        /// <summary>
        /// Threshold text is kept exactly as it appears in the attribute. AvgCalcEffThrMeta holds
        /// the comma-separated token pattern for it, but nothing in this class checks the value
        /// against that pattern. The field is null until loaded.
        /// </summary>
        private string avgCalcEffThr;
        
        /// <summary>
        /// Signed, unlike the other numeric fields of this group. A negative attribute such as -5
        /// therefore loads through XmlConvert.ToInt32 instead of failing.
        /// </summary>
        private int avgCalcEffTr;
        
        private uint avgCalcEffTrBase;
        
        /// <summary>
        /// Start of the calcEff* group, which matches the avgCalcEff* fields one for one in type
        /// and parsing. Thr is a string, Rate a double, Spct a ushort and Tr a signed int.
        /// </summary>
        private uint calcEffAvg;
        
        private uint calcEffBase;
        
        private uint calcEffCum;
        
        private uint calcEffLast;
        
        private uint calcEffMax;
        
        private uint calcEffMin;
        
        private uint calcEffPer;
        
        private double calcEffRate;
        
        private ushort calcEffSpct;
        
        private string calcEffThr;
        
        private int calcEffTr;
        
        private uint calcEffTrBase;
        
        /// <summary>
        /// Readable only through the protected internal ChildAction property, unlike the other
        /// values. It is still written out as the childAction attribute whenever WriteXml runs with
        /// option All.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Parsed as ushort, so a load accepts only values from 0 through 65535.
        /// </summary>
        private ushort cnt;
        
        private uint lastCollOffset;
        
        /// <summary>
        /// Timestamp kept as raw text. ModTsMeta gives the expected format and the named values
        /// defaultValue and never, but LoadFromXml stores whatever string arrives.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// Interval boundaries are kept as timestamp strings in the same format as modTs. They are
        /// stored and written back unchanged and are never compared with each other.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// Start of the runs* group, which uses 64-bit types where the calcEff groups use 32-bit
        /// ones. The counters are ulong and Tr is long, parsed with ToUInt64 and ToInt64.
        /// </summary>
        private ulong runsAvg;
        
        private ulong runsBase;
        
        private ulong runsCum;
        
        private ulong runsLast;
        
        private ulong runsMax;
        
        private ulong runsMin;
        
        private ulong runsPer;
        
        private double runsRate;
        
        private ushort runsSpct;
        
        private string runsThr;
        
        /// <summary>
        /// The only long in the class, so negative values load here, while every other runs*
        /// counter is unsigned.
        /// </summary>
        private long runsTr;
        
        private ulong runsTrBase;
        
        /// <summary>
        /// Value that MarkDirty copies into the inherited dirtyMask0. In binary, 15 has its four
        /// lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Holds the same five privilege names, in the same order, as the list given to the
        /// AciMoMeta in Meta. It is a separate array, so the two lists stay in step only by editing
        /// both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-protocol-l3",
                "admin",
                "fabric-protocol-l3",
                "tenant-ext-protocol-l3",
                "tenant-protocol-l3"};

        /// <summary>
        /// Leaves every field at its default and sets no parent. Within this class, only
        /// LoadFromXml fills the fields afterwards.
        /// </summary>
        public IsisTreeCalcStats1w() {
        }

        /// <summary>
        /// Sets the parent pointer first and then calls pMo.AddManagedObject. That call therefore
        /// already sees this object with its parent assigned.
        /// </summary>
        public IsisTreeCalcStats1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than OR-ing the bits in, so any bits outside
        /// that mask that were set earlier are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every property below, this getter has no setter. The value changes only when
        /// LoadFromXml reads the matching attribute.
        /// </summary>
        public uint AvgCalcEffAvg {
            get {
                return avgCalcEffAvg;
            }
        }

        public uint AvgCalcEffBase {
            get {
                return avgCalcEffBase;
            }
        }

        public uint AvgCalcEffCum {
            get {
                return avgCalcEffCum;
            }
        }

        public uint AvgCalcEffLast {
            get {
                return avgCalcEffLast;
            }
        }

        public uint AvgCalcEffMax {
            get {
                return avgCalcEffMax;
            }
        }

        public uint AvgCalcEffMin {
            get {
                return avgCalcEffMin;
            }
        }

        public uint AvgCalcEffPer {
            get {
                return avgCalcEffPer;
            }
        }

        /// <summary>
        /// Returns the double parsed from the avgCalcEffRate attribute. WriteXml turns it back into
        /// text with XmlConvert.ToString.
        /// </summary>
        public double AvgCalcEffRate {
            get {
                return avgCalcEffRate;
            }
        }

        public ushort AvgCalcEffSpct {
            get {
                return avgCalcEffSpct;
            }
        }

        /// <summary>
        /// Returns null if the attribute was never loaded.
        /// </summary>
        public string AvgCalcEffThr {
            get {
                return avgCalcEffThr;
            }
        }

        public int AvgCalcEffTr {
            get {
                return avgCalcEffTr;
            }
        }

        public uint AvgCalcEffTrBase {
            get {
                return avgCalcEffTrBase;
            }
        }

        public uint CalcEffAvg {
            get {
                return calcEffAvg;
            }
        }

        public uint CalcEffBase {
            get {
                return calcEffBase;
            }
        }

        public uint CalcEffCum {
            get {
                return calcEffCum;
            }
        }

        public uint CalcEffLast {
            get {
                return calcEffLast;
            }
        }

        public uint CalcEffMax {
            get {
                return calcEffMax;
            }
        }

        public uint CalcEffMin {
            get {
                return calcEffMin;
            }
        }

        public uint CalcEffPer {
            get {
                return calcEffPer;
            }
        }

        public double CalcEffRate {
            get {
                return calcEffRate;
            }
        }

        public ushort CalcEffSpct {
            get {
                return calcEffSpct;
            }
        }

        public string CalcEffThr {
            get {
                return calcEffThr;
            }
        }

        public int CalcEffTr {
            get {
                return calcEffTr;
            }
        }

        public uint CalcEffTrBase {
            get {
                return calcEffTrBase;
            }
        }

        /// <summary>
        /// Because it is protected internal, only code in the same assembly or in derived classes
        /// can read childAction here, although WriteXml writes it in every full write.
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

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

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

        public ulong RunsAvg {
            get {
                return runsAvg;
            }
        }

        public ulong RunsBase {
            get {
                return runsBase;
            }
        }

        public ulong RunsCum {
            get {
                return runsCum;
            }
        }

        public ulong RunsLast {
            get {
                return runsLast;
            }
        }

        public ulong RunsMax {
            get {
                return runsMax;
            }
        }

        public ulong RunsMin {
            get {
                return runsMin;
            }
        }

        public ulong RunsPer {
            get {
                return runsPer;
            }
        }

        public double RunsRate {
            get {
                return runsRate;
            }
        }

        public ushort RunsSpct {
            get {
                return runsSpct;
            }
        }

        public string RunsThr {
            get {
                return runsThr;
            }
        }

        public long RunsTr {
            get {
                return runsTr;
            }
        }

        public ulong RunsTrBase {
            get {
                return runsTrBase;
            }
        }

        /// <summary>
        /// Each property meta ties the C# property name to the XML attribute name, the CLR type and
        /// ReadOnly access. Every entry in this class passes the same single range string. Meta
        /// collects all of them into one array.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Validation pattern for threshold text: a comma-separated list of names from the fixed
        /// set. It allows up to 57 entries that each end with a comma, then one optional final
        /// entry, so at most 58 names. For example, maxCrit,avgWarn matches as one repeated entry
        /// plus a final one. The empty string also matches, because both parts are optional.
        /// LoadFromXml does not apply this pattern.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The calcEff metas repeat the avgCalcEff ones under the calcEff attribute names, each
        /// typed to match its field.
        /// </summary>
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Same pattern and limits as AvgCalcEffThrMeta, here describing calcEffThr.
        /// </summary>
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Typed ushort to match the cnt field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only property metas here that pass 0 and 256, rather than null, in the
        /// two slots after the access type. Both describe values whose fields are not declared in
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, hour 00-23, and minutes
        /// and seconds 00-59. It allows an optional three-digit fraction after a dot and an
        /// optional offset, and the offset may only use a plus sign. The extra array lists
        /// defaultValue and never as accepted named values, which the pattern alone would not
        /// match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but has no named alternatives, so
        /// defaultValue or never would not pass it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The runs metas are typed ulong, double, ushort, string or long to match their fields,
        /// yet still carry the shared range string.
        /// </summary>
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Same threshold pattern as the calcEff metas, here describing runsThr.
        /// </summary>
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Declared as long to match the signed runsTr field.
        /// </summary>
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified. LoadFromXml copies
        /// the status value without checking it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Class metadata with OutputOnly access and the same five privileges as AccessPrivilege.
        /// Its property metas are listed in the same order in which WriteXml writes attributes. The
        /// one exception is childAction, which is written but has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats1w", "isisTreeCalcStats1w", "CDisisTreeCalcStats1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "access-protocol-l3",
                    "admin",
                    "fabric-protocol-l3",
                    "tenant-ext-protocol-l3",
                    "tenant-protocol-l3"}, new AciPropertyMeta[] {
                    AvgCalcEffAvgMeta,
                    AvgCalcEffBaseMeta,
                    AvgCalcEffCumMeta,
                    AvgCalcEffLastMeta,
                    AvgCalcEffMaxMeta,
                    AvgCalcEffMinMeta,
                    AvgCalcEffPerMeta,
                    AvgCalcEffRateMeta,
                    AvgCalcEffSpctMeta,
                    AvgCalcEffThrMeta,
                    AvgCalcEffTrMeta,
                    AvgCalcEffTrBaseMeta,
                    CalcEffAvgMeta,
                    CalcEffBaseMeta,
                    CalcEffCumMeta,
                    CalcEffLastMeta,
                    CalcEffMaxMeta,
                    CalcEffMinMeta,
                    CalcEffPerMeta,
                    CalcEffRateMeta,
                    CalcEffSpctMeta,
                    CalcEffThrMeta,
                    CalcEffTrMeta,
                    CalcEffTrBaseMeta,
                    CntMeta,
                    DnMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    RunsAvgMeta,
                    RunsBaseMeta,
                    RunsCumMeta,
                    RunsLastMeta,
                    RunsMaxMeta,
                    RunsMinMeta,
                    RunsPerMeta,
                    RunsRateMeta,
                    RunsSpctMeta,
                    RunsThrMeta,
                    RunsTrMeta,
                    RunsTrBaseMeta,
                    StatusMeta});
        
        /// <summary>
        /// Appends to the inherited child list, which WriteXml writes out through childWriteXml.
        /// Because of the cast, an argument that is not an AciBase throws InvalidCastException
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// The concatenations with empty strings reduce to the fixed element name
        /// isisTreeCalcStats1w, so callers get that name without passing one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, ("" + ("isisTreeCalcStats1w" + ("" + ""))), option);
        }

        /// <summary>
        /// With option Dirty and a clean object, nothing is written, not even the element. With
        /// option Dirty and a dirty object, the element is written with no attributes, because
        /// every attribute below is guarded by option == All. Any other non-All option behaves the
        /// same way. Children are written in every case that gets past the first check.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                // Numbers go through XmlConvert.ToString, so they are written in the
                // culture-independent XML form that the XmlConvert parsers in LoadFromXml read
                // back.
                w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(avgCalcEffAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffBase", XmlConvert.ToString(avgCalcEffBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(avgCalcEffCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffLast", XmlConvert.ToString(avgCalcEffLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(avgCalcEffMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(avgCalcEffMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(avgCalcEffPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(avgCalcEffRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(avgCalcEffSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // String fields are passed unchanged, so a Thr that was never loaded reaches
                // WriteAttributeString as null.
                w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(avgCalcEffTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgCalcEffTrBase", XmlConvert.ToString(avgCalcEffTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(calcEffAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffBase", XmlConvert.ToString(calcEffBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffCum", XmlConvert.ToString(calcEffCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffLast", XmlConvert.ToString(calcEffLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffMax", XmlConvert.ToString(calcEffMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffMin", XmlConvert.ToString(calcEffMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffPer", XmlConvert.ToString(calcEffPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffRate", XmlConvert.ToString(calcEffRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(calcEffSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffThr", calcEffThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffTr", XmlConvert.ToString(calcEffTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("calcEffTrBase", XmlConvert.ToString(calcEffTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                // childAction is written here even though no property meta describes it.
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn comes from the base class. The rn attribute below is derived from it when rn
                // is empty.
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is null or empty but dn has text, the written rn is dn with everything
                // up to and including its last slash outside square brackets removed. The
                // balancing group pushes on [ and pops on ], and (?(d)(?!)) fails while any
                // bracket is still open, so the greedy match backs off to a slash at bracket depth
                // zero. For example, a/b/c gives c, and a/b-[x/y] gives b-[x/y]. If dn has no such
                // slash, dn is written whole. The rn field itself is not changed.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) 
                                && (string.IsNullOrEmpty(dn) == false))
                     ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsAvg", XmlConvert.ToString(runsAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsBase", XmlConvert.ToString(runsBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsCum", XmlConvert.ToString(runsCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsLast", XmlConvert.ToString(runsLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsMax", XmlConvert.ToString(runsMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsMin", XmlConvert.ToString(runsMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsPer", XmlConvert.ToString(runsPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsRate", XmlConvert.ToString(runsRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsSpct", XmlConvert.ToString(runsSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsThr", runsThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsTr", XmlConvert.ToString(runsTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runsTrBase", XmlConvert.ToString(runsTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                // status is written as it stands, like the other string values.
                w.WriteAttributeString("status", status);
            }
            // Runs only after all attributes, because XmlWriter accepts attributes only before any
            // child content. Calling it earlier would make the remaining attribute writes fail.
            childWriteXml(w, option);
            // Closes the element opened above. A dirty-only write with no children therefore
            // produces an empty element.
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this element's start tag. The method reads every
        /// attribute into fields, then each nested element as a child object. Acihandle is stored
        /// through SetHandle and passed to every child load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes. Once the reader is on
            // an attribute node it reports false, and a self-closing element would then be treated
            // as having content.
            bool elementEmpty = r.IsEmptyElement; SetHandle(Acihandle);
            // Attributes are read in document order, which matters for rn. Its fallback uses
            // whatever dn holds at that moment, so it only sees a dn attribute that appears
            // earlier in the element.
            while ((r.MoveToNextAttribute() 
                        == true)) {
                // Any parse failure inside the switch, such as abc for a uint counter or 70000 for
                // a ushort, is caught below. The raw value is stored in xtraProperty under the key
                // that Utils.FirstCharUpper builds from the attribute name, and the field keeps
                // its previous value.
                try {
                    switch (r.Name) {
                    case "avgCalcEffAvg":
                        this.avgCalcEffAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffBase":
                        this.avgCalcEffBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffCum":
                        this.avgCalcEffCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffLast":
                        this.avgCalcEffLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffMax":
                        this.avgCalcEffMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffMin":
                        this.avgCalcEffMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffPer":
                        this.avgCalcEffPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgCalcEffRate":
                        this.avgCalcEffRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgCalcEffSpct":
                        this.avgCalcEffSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgCalcEffThr":
                        // Threshold text is copied without applying the pattern from
                        // AvgCalcEffThrMeta.
                        this.avgCalcEffThr = r.Value;
                        break;
                    case "avgCalcEffTr":
                        this.avgCalcEffTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "avgCalcEffTrBase":
                        this.avgCalcEffTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffAvg":
                        this.calcEffAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffBase":
                        this.calcEffBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffCum":
                        this.calcEffCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffLast":
                        this.calcEffLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffMax":
                        this.calcEffMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffMin":
                        this.calcEffMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffPer":
                        this.calcEffPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "calcEffRate":
                        this.calcEffRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "calcEffSpct":
                        this.calcEffSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "calcEffThr":
                        this.calcEffThr = r.Value;
                        break;
                    case "calcEffTr":
                        this.calcEffTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "calcEffTrBase":
                        this.calcEffTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    // dn is set here so that a later rn attribute can fall back to it.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // Uses the same derivation as WriteXml. An empty rn attribute with a known
                        // dn becomes the part of dn after its last slash outside brackets, so
                        // a/b/c gives c. A non-empty rn is kept as given.
                        this.rn = (string.IsNullOrEmpty(r.Value) 
                                    && (string.IsNullOrEmpty(dn) == false))
                         ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "runsAvg":
                        this.runsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsBase":
                        this.runsBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsCum":
                        this.runsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsLast":
                        this.runsLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsMax":
                        this.runsMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsMin":
                        this.runsMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsPer":
                        this.runsPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "runsRate":
                        this.runsRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "runsSpct":
                        this.runsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "runsThr":
                        this.runsThr = r.Value;
                        break;
                    case "runsTr":
                        this.runsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "runsTrBase":
                        this.runsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    // Attributes that this class does not model are kept by name in xtraProperty.
                    // If this Add throws, the catch block below stores the same value through the
                    // indexer instead.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Stores through the indexer rather than Add, for both parse failures and a
                    // failed Add in the default case.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes. Calling Read here would move past the
            // element into the parent's content.
            if (elementEmpty == true) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. The first end tag reached at this
            // level ends the load, because each child's own LoadFromXml has already read its
            // subtree up to the child's end tag.
            while ((r.Read() == true)) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name chooses the concrete type through ClassFactory. The object is
                // added to child before its own load runs, so it stays in the list even if that
                // load throws partway through.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None regardless of dn, rn or parent. String.Format with no
        /// placeholders and no arguments returns the format string itself.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
