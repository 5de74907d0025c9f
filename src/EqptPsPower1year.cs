/*
 * Defines a managed-object class whose instances hold a fixed set of read-only drawn and supplied
 * figures, counters and timestamps, filled from XML and written back as XML. Static
 * AciPropertyMeta fields describe each attribute's type, access mode and allowed pattern, and the
 * Meta field gathers all 26 of them with the class names and the privilege list. LoadFromXml is
 * the only code here that assigns the data fields. The public properties just return those fields,
 * and WriteXml emits them again in a fixed order, followed by any child objects. While reading,
 * child objects are created by element name through ClassFactory, so one LoadFromXml call on a
 * reader can load a whole subtree.
 */
namespace Calranex.Aci {
    using System;
    
    /// <summary>
    /// PS 1-Year  
    /// Mo Document Name: eqptPsPower1year
    /// </summary>
    public class EqptPsPower1year : ManagedObject {
        /// <summary>
        /// Leaves every data field at its language default (numbers zero, strings null) until
        /// LoadFromXml assigns it.
        /// </summary>
        public EqptPsPower1year() {
        }
        
        /// <summary>
        /// Sets this object's parent link first, and only then asks the parent to register it, so
        /// after construction the link exists in both directions. A null pMo fails with a
        /// NullReferenceException at the AddManagedObject call at the latest.
        /// </summary>
        public EqptPsPower1year(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so any earlier value of
        /// dirtyMask0 is replaced by 0xF. WriteXml consults IsDirty only when it runs in Dirty
        /// mode.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The same three privilege strings are written out again as literals in Meta, so changing
        /// this array does not change the list Meta carries, and the reverse also holds.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};

        /// <summary>Mo /// Cnt /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// Dn /// is a read only MO Property. The maximum length of this property is 256.</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnAvg /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta(
            "DrawnAvg",
            "drawnAvg",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnLast /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta(
            "DrawnLast",
            "drawnLast",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnMax /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta(
            "DrawnMax",
            "drawnMax",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnMin /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta(
            "DrawnMin",
            "drawnMin",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnSpct /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta(
            "DrawnSpct",
            "drawnSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnThr /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta(
            "DrawnThr",
            "drawnThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnTr /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta(
            "DrawnTr",
            "drawnTr",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnTrBase /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta(
            "DrawnTrBase",
            "drawnTrBase",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// DrawnTtl /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta(
            "DrawnTtl",
            "drawnTtl",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// LastCollOffset /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// ModTs /// is a read only MO Property. Its values include defaultValue and never.</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never"
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// RepIntvEnd /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// RepIntvStart /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// Rn /// is a read only MO Property. The maximum length of this property is 256.</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// Status /// is a read write MO Property. Its values are created, modified and deleted.</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedAvg /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta(
            "SuppliedAvg",
            "suppliedAvg",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedLast /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta(
            "SuppliedLast",
            "suppliedLast",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedMax /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta(
            "SuppliedMax",
            "suppliedMax",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedMin /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta(
            "SuppliedMin",
            "suppliedMin",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedSpct /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta(
            "SuppliedSpct",
            "suppliedSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedThr /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta(
            "SuppliedThr",
            "suppliedThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedTr /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta(
            "SuppliedTr",
            "suppliedTr",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedTrBase /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta(
            "SuppliedTrBase",
            "suppliedTrBase",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>Mo /// SuppliedTtl /// is a read only MO Property.</summary>
        public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta(
            "SuppliedTtl",
            "suppliedTtl",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>
        /// Every descriptor listed here carries Version102j and the range string "0-4294967295".
        /// Status is the only ReadWrite one. Dn and Rn carry the bounds 0 and 256. The DrawnThr and
        /// SuppliedThr patterns accept a comma-separated list of the listed names: up to 57 names
        /// each followed by a comma, then at most one more. ModTs, RepIntvStart and RepIntvEnd
        /// share a pattern of the form year-month-dayThour:minute:second, with optional three-digit
        /// fraction and optional +hh:mm offset, and ModTs also lists defaultValue and never. The
        /// descriptors are in alphabetical order, and `new` hides the base class's static Meta.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta(
                "EqptPsPower1year",
                "eqptPsPower1year",
                "CDeqptPsPower1year",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {
                },
                new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"},
                new AciPropertyMeta [] {
            CntMeta,
            DnMeta,
            DrawnAvgMeta,
            DrawnLastMeta,
            DrawnMaxMeta,
            DrawnMinMeta,
            DrawnSpctMeta,
            DrawnThrMeta,
            DrawnTrMeta,
            DrawnTrBaseMeta,
            DrawnTtlMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            SuppliedAvgMeta,
            SuppliedLastMeta,
            SuppliedMaxMeta,
            SuppliedMinMeta,
            SuppliedSpctMeta,
            SuppliedThrMeta,
            SuppliedTrMeta,
            SuppliedTrBaseMeta,
            SuppliedTtlMeta
        });

        /// <summary>
        /// childAction is read from and written to XML like the other attributes, but no descriptor
        /// for it appears in Meta's property list. It is exposed only through the protected
        /// internal ChildAction getter.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Because cnt is typed ushort, an XML value outside 0 to 65535 makes ToUInt16 throw in
        /// LoadFromXml. The raw text then goes into xtraProperty under "Cnt" and this field keeps
        /// whatever value it had before.
        /// </summary>
        private ushort cnt;
        
        private double drawnAvg;
        
        private double drawnLast;
        
        private double drawnMax;
        
        private double drawnMin;
        
        /// <summary>
        /// Same ushort limit as cnt: out-of-range or non-numeric text lands in xtraProperty instead
        /// of here.
        /// </summary>
        private ushort drawnSpct;
        
        /// <summary>
        /// Holds the attribute text exactly as received; LoadFromXml does not match it against the
        /// DrawnThr pattern, so any string is stored.
        /// </summary>
        private string drawnThr;
        
        private double drawnTr;
        
        private double drawnTrBase;
        
        private double drawnTtl;
        
        /// <summary>
        /// Parsed with ToUInt32, so any whole value from 0 to 4294967295 fits; anything else goes
        /// to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Stored as raw text, not as a date type, so the words "never" or "defaultValue" and any
        /// other string pass through LoadFromXml and WriteXml unchanged.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// Raw text like modTs; the timestamp pattern in RepIntvEndMeta is not applied on load.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        private double suppliedAvg;
        
        private double suppliedLast;
        
        private double suppliedMax;
        
        private double suppliedMin;
        
        private ushort suppliedSpct;
        
        /// <summary>
        /// Raw comma-separated text as received, as with drawnThr.
        /// </summary>
        private string suppliedThr;
        
        private double suppliedTr;
        
        private double suppliedTrBase;
        
        private double suppliedTtl;
        
        /// <summary>
        /// 0xF sets the four lowest bits; MarkDirty is the only code here that uses it.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Returns null when the XML carried no childAction attribute, since nothing else assigns
        /// the field.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// None of these properties has a setter, so values change only through LoadFromXml. Each
        /// returns zero or null when its attribute was absent or failed to parse.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        public double DrawnAvg {
            get {
                return this.drawnAvg;
            }
        }
        
        public double DrawnLast {
            get {
                return this.drawnLast;
            }
        }
        
        public double DrawnMax {
            get {
                return this.drawnMax;
            }
        }
        
        public double DrawnMin {
            get {
                return this.drawnMin;
            }
        }
        
        public ushort DrawnSpct {
            get {
                return this.drawnSpct;
            }
        }
        
        /// <summary>
        /// Returns the comma-separated text unsplit; callers must split on commas themselves to see
        /// the individual names.
        /// </summary>
        public string DrawnThr {
            get {
                return this.drawnThr;
            }
        }
        
        public double DrawnTr {
            get {
                return this.drawnTr;
            }
        }
        
        public double DrawnTrBase {
            get {
                return this.drawnTrBase;
            }
        }
        
        public double DrawnTtl {
            get {
                return this.drawnTtl;
            }
        }
        
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// May hold a timestamp string, a word such as "never", or null when the attribute was
        /// missing; no conversion is attempted.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        public double SuppliedAvg {
            get {
                return this.suppliedAvg;
            }
        }
        
        public double SuppliedLast {
            get {
                return this.suppliedLast;
            }
        }
        
        public double SuppliedMax {
            get {
                return this.suppliedMax;
            }
        }
        
        public double SuppliedMin {
            get {
                return this.suppliedMin;
            }
        }
        
        public ushort SuppliedSpct {
            get {
                return this.suppliedSpct;
            }
        }
        
        /// <summary>
        /// Same form as DrawnThr: unsplit comma-separated text or null.
        /// </summary>
        public string SuppliedThr {
            get {
                return this.suppliedThr;
            }
        }
        
        public double SuppliedTr {
            get {
                return this.suppliedTr;
            }
        }
        
        public double SuppliedTrBase {
            get {
                return this.suppliedTrBase;
            }
        }
        
        public double SuppliedTtl {
            get {
                return this.suppliedTtl;
            }
        }
        
        /// <summary>
        /// Add a child to this MO's children list.
        /// </summary>
        /// <param name="mo">the new child to add</param>
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child list through a cast to AciBase. Unlike the
            // constructor that takes a parent, this does not set mo's parent link, so only the
            // parent-to-child direction is recorded.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Write this MO as a XML element with all its MO properties as its XML attributes, with the root element tag as the name of the MO
        /// </summary>
        /// <param name="w">the XmlWriter to write to</param>
        /// <param name="option">write option: can be dirty-only or all</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The fixed tag matches the second name in Meta. LoadFromXml never checks the element
            // name, so an element written under another localName still loads.
            WriteXml(w, "eqptPsPower1year", option);
        }
        
        /// <summary>
        /// same as WriteXml(XmlWriter w), but override the local name of the root element tag
        /// </summary>
        /// <param name="w">the XmlWriter to write to</param>
        /// <param name="localName">the local name of the root element tag</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // if dirty-only is selected and current MO is not dirty, skip the entire MO
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                // In Dirty mode a clean object writes nothing at all, not even an empty element,
                // and childWriteXml is never reached, so its children are skipped whatever their
                // own state.
                return ;
            }
            // All attributes must be written between this call and childWriteXml, because an
            // XmlWriter accepts attributes only before the element's content begins.
            w.WriteStartElement(localName);
            
            // Every attribute block below tests for All. In Dirty mode a dirty object therefore
            // gets a bare element holding only its children. childAction is written first and the
            // rest follow Meta's alphabetical order.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats with invariant rules, so output does not depend on
                // the current culture.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are inherited fields; they are written here but are not
                // declared in this class.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(this.drawnAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnLast", System.Xml.XmlConvert.ToString(this.drawnLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(this.drawnMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(this.drawnMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(this.drawnSpct));
            }
            if (option == WriteXmlOption.All) {
                // A null drawnThr is passed straight to WriteAttributeString; no substitute value
                // is chosen here.
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(this.drawnTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTrBase", System.Xml.XmlConvert.ToString(this.drawnTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTtl", System.Xml.XmlConvert.ToString(this.drawnTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the attribute is derived from dn without storing
                // it back into rn. The pattern walks dn from the start, counting '[' and ']' with
                // a balancing group, and removes everything up to and including the last '/' that
                // sits outside all brackets. Example: dn "a/b/c[x/y]" yields rn "c[x/y]", because
                // the '/' inside the brackets is rejected while the count is non-zero. A dn with
                // no such slash does not match and is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                // Written only in All mode, like every other attribute, even though status is the
                // one ReadWrite property in Meta.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedAvg", System.Xml.XmlConvert.ToString(this.suppliedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedLast", System.Xml.XmlConvert.ToString(this.suppliedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedMax", System.Xml.XmlConvert.ToString(this.suppliedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedMin", System.Xml.XmlConvert.ToString(this.suppliedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedSpct", System.Xml.XmlConvert.ToString(this.suppliedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTr", System.Xml.XmlConvert.ToString(this.suppliedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTrBase", System.Xml.XmlConvert.ToString(this.suppliedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTtl", System.Xml.XmlConvert.ToString(this.suppliedTtl));
            }
            // Children are written with the same option after all attributes and before the end
            // tag, so Dirty mode recurses into them too.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Read this MO from the <paramref name="r"/>
        /// </summary>
        /// <param name="r">the xml reader where the method reads from</param>
        /// <param name="Acihandle">Aci HTTP client to recursively read out child MOs</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node. Checking later would treat a self-closing element
            // as open, and the child loop would read on into the following siblings.
            bool isSelfClosed = r.IsEmptyElement;
            // The handle is kept on this object, and the same handle is passed to every child at
            // the recursive call below.
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // remaining attributes from loading. On any exception the raw text is stored in
            // xtraProperty through the indexer, overwriting any earlier entry, and the typed field
            // keeps its prior value. Example: cnt="70000" overflows ToUInt16, leaving cnt as it
            // was and xtraProperty["Cnt"] as "70000".
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching is exact and case-sensitive, so "Cnt" instead of "cnt" falls to the
                    // default branch.
                    switch (r.Name) {
                        case "childAction":
                        this.childAction = r.Value;
                        break;

                        case "cnt":
                        // Throws for text outside 0 to 65535 or non-numeric text; the catch below
                        // keeps the raw value.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                        case "dn":
                        // The empty-rn derivation in the "rn" case reads this field, so it only
                        // works if dn has already been assigned.
                        this.dn = r.Value;
                        break;

                        case "drawnAvg":
                        // Accepts the invariant forms WriteXml produces, including "INF", "-INF"
                        // and "NaN".
                        this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "drawnLast":
                        this.drawnLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "drawnMax":
                        this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "drawnMin":
                        this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "drawnSpct":
                        this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                        case "drawnThr":
                        this.drawnThr = r.Value;
                        break;

                        case "drawnTr":
                        this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "drawnTrBase":
                        this.drawnTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "drawnTtl":
                        this.drawnTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "lastCollOffset":
                        // Any value beyond uint's 4294967295 or with a sign or decimal part throws
                        // and is routed to xtraProperty.
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                        case "modTs":
                        // Stored without checking it against ModTsMeta's timestamp pattern.
                        this.modTs = r.Value;
                        break;

                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;

                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;

                        case "rn":
                        // Derivation here depends on attribute order. If "rn" arrives empty after
                        // "dn", the last outside-bracket segment of dn is used, as in the WriteXml
                        // example. If it arrives before "dn", dn is still unset, so the empty
                        // string is stored. A missing rn attribute never reaches this case at all.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;

                        case "status":
                        // Kept as raw text; the created/modified/deleted pattern in StatusMeta is
                        // not applied.
                        this.status = r.Value;
                        break;

                        case "suppliedAvg":
                        this.suppliedAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "suppliedLast":
                        this.suppliedLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "suppliedMax":
                        this.suppliedMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "suppliedMin":
                        this.suppliedMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "suppliedSpct":
                        this.suppliedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                        case "suppliedThr":
                        this.suppliedThr = r.Value;
                        break;

                        case "suppliedTr":
                        this.suppliedTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "suppliedTrBase":
                        this.suppliedTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        case "suppliedTtl":
                        this.suppliedTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;


                        // Any unrecognised attribute is kept rather than dropped, under a key
                        // passed through Utils.FirstCharUpper. If this Add throws, the catch
                        // stores the same pair through the indexer instead.
                        default:
                        // read xtraProperty
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch { // keep the xml tag as xtraProperty if any error is thrown
                    // read xtraProperty
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Continue to recursively read child objects if is not self-closing
            if (isSelfClosed) {
                // A self-closing element has no children. The reader is left on its last
                // attribute, or on the element itself if it had none, and the caller's next Read
                // moves past it.
                return ;
            }
            // Loop until the end tag
            while (r.Read()) {
                // end tag break out from recursion
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Each child's LoadFromXml consumes input through its own end tag, so the
                    // first EndElement seen at this level is this element's closing tag. Breaking
                    // here leaves the reader on it for the caller.
                    break;
                }// end if: if (r.NodeType == XmlNodeType.EndElement)

                // not start node loop
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped without being stored.
                    continue;
                }// end if: if (r.NodeType != XmlNodeType.Element)

                // create the child MO by its class name and read it recursively
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its load throws part-way through.
                child.Add(childMo);
                // Recursion with the same reader and handle. On return the reader has advanced
                // past the child's content, so this loop continues with the next sibling.
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>Make the parent Dn of this MO</summary>
        public string MakePDn() {
            // Always returns the literal "None"; dn and rn are not consulted. The format string
            // holds no placeholders, so string.Format returns it as written.
            return string.Format("None");
        }
    }
}
