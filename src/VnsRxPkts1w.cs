    /*
     * Maps one XML element named vnsRxPkts1w onto a ManagedObject whose values are filled only by
     * LoadFromXml and read back through getters, since no member of the class assigns them any
     * other way. LoadFromXml walks the element's attributes into typed fields. It puts unknown or
     * unconvertible attributes into xtraProperty, then builds each nested element through
     * ClassFactory and loads it recursively into the child list. WriteXml goes the other way: it
     * emits every field as an attribute only when asked for the full form, then calls
     * childWriteXml for nested objects. The static AciPropertyMeta and AciMoMeta tables describe
     * each attribute's name, type, access mode and allowed pattern.
     */
    using System;
    using System.Collections.Generic;
    using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Fields come in three parallel groups, rxdrops, rxerrors and rxpackets, each with the same
    /// twelve suffixes and the same types: long for most, double for Rate, ushort for Spct and
    /// string for Thr. Nothing generates these members from a shared list. Adding or retyping one
    /// value means editing its field, getter, meta entry, Meta list slot, WriteXml block and
    /// LoadFromXml case together.
    /// </summary>
    public class VnsRxPkts1w : ManagedObject {
        /// <summary>
        /// Read from and written to XML like the other attributes, but exposed only through the
        /// protected internal ChildAction getter, and it has no entry in the Meta property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Zero until LoadFromXml sees a cnt attribute. The ushort type and the ToUInt16 call cap
        /// it at 65535, whatever the range string in CntMeta says.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Unsigned 32-bit, so its C# range is exactly the 0-4294967295 string that every meta in
        /// this class carries.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text, with no date parsing. The timestamp pattern in ModTsMeta
        /// is not applied when loading, so a value such as never is stored unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like modTs, the interval bounds stay strings; nothing in this class compares them or
        /// turns them into a duration.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The rxdrops group begins here. Each of its twelve values is copied from a same-named
        /// attribute and never derived from another in this class, so nothing here keeps Min at or
        /// below Max, or Avg between them.
        /// </summary>
        private long rxdropsAvg;
        private long rxdropsBase;
        private long rxdropsCum;
        private long rxdropsLast;
        private long rxdropsMax;
        private long rxdropsMin;
        private long rxdropsPer;
        private double rxdropsRate;
        /// <summary>
        /// ushort like cnt, so a loaded value can be at most 65535.
        /// </summary>
        private ushort rxdropsSpct;
        /// <summary>
        /// Raw list text; RxdropsThrMeta describes its shape, but LoadFromXml does not check it
        /// against that pattern.
        /// </summary>
        private string rxdropsThr;
        /// <summary>
        /// rxdropsTr and rxdropsTrBase are read and written as two independent long attributes; no
        /// method here combines them.
        /// </summary>
        private long rxdropsTr;
        private long rxdropsTrBase;
        /// <summary>
        /// The rxerrors group mirrors rxdrops field by field and type by type.
        /// </summary>
        private long rxerrorsAvg;
        private long rxerrorsBase;
        private long rxerrorsCum;
        private long rxerrorsLast;
        private long rxerrorsMax;
        private long rxerrorsMin;
        private long rxerrorsPer;
        private double rxerrorsRate;
        private ushort rxerrorsSpct;
        private string rxerrorsThr;
        private long rxerrorsTr;
        private long rxerrorsTrBase;
        /// <summary>
        /// The rxpackets group follows the same twelve-field layout as the two groups above.
        /// </summary>
        private long rxpacketsAvg;
        private long rxpacketsBase;
        private long rxpacketsCum;
        private long rxpacketsLast;
        private long rxpacketsMax;
        private long rxpacketsMin;
        private long rxpacketsPer;
        private double rxpacketsRate;
        private ushort rxpacketsSpct;
        private string rxpacketsThr;
        private long rxpacketsTr;
        private long rxpacketsTrBase;
        /// <summary>
        /// Holds the same single privilege string that Meta lists, but as a separate array, so
        /// editing one does not change the other. It is public, static and not readonly, so any
        /// caller can replace the array or change its element.
        /// </summary>
        public  static string[] AccessPrivilege = {
                             "admin" 
												  };

        /// <summary>
        /// Leaves the object with no parent and every field at its type default: null for strings,
        /// zero for numbers. LoadFromXml can fill it from here.
        /// </summary>
        public VnsRxPkts1w() {
        }

        /// <summary>
        /// Links the two objects both ways. A null pMo throws a NullReferenceException at the
        /// latest at pMo.AddManagedObject.
        /// </summary>
        public VnsRxPkts1w(ManagedObject pMo) {
            // The parent reference is set before the parent's collection sees this object, so the
            // object already knows its parent when it is added.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs. Any bit of dirtyMask0 outside FLD_MASK0 is cleared, and the
        /// four bits in FLD_MASK0 are all set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and to code in the same assembly. It returns whatever the
        /// childAction attribute held, or null if none was loaded.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        #region managed object property accessors
        /// <summary>
        /// Every getter in this region returns its backing field with no copy or check. There are
        /// no setters, so these values change only through LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Returns zero on an object that never loaded a lastCollOffset attribute, the same as a
        /// loaded value of zero.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// May return null, never, or any other text, because the string is not validated on load.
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

        public long RxdropsAvg {
            get {
                return rxdropsAvg;
            }
        }

        public long RxdropsBase {
            get {
                return rxdropsBase;
            }
        }

        public long RxdropsCum {
            get {
                return rxdropsCum;
            }
        }

        public long RxdropsLast {
            get {
                return rxdropsLast;
            }
        }

    	public long RxdropsMax 
    	{
    	    get 
    	    {
    	        return rxdropsMax;
    	    }
    	}
    	
    	public long RxdropsMin 
    	{
    	    get 
    	    {
    	        return rxdropsMin;
    	    }
    	}
    	
    	public long RxdropsPer 
    	{
    	    get 
    	    {
    	        return rxdropsPer;
    	    }
    	}
    	
    	/// <summary>
    	/// Can return NaN or an infinity when the XML carried NaN, INF or -INF, so callers doing
    	/// arithmetic should expect those values.
    	/// </summary>
    	public double RxdropsRate 
    	{
    	    get 
    	    {
    	        return rxdropsRate;
    	    }
    	}
    	
    	public ushort RxdropsSpct 
    	{
    	    get 
    	    {
    	        return rxdropsSpct;
    	    }
    	}
    	
    	/// <summary>
    	/// Returns the list text exactly as loaded: null when no attribute was read, empty when the
    	/// attribute was empty.
    	/// </summary>
    	public string RxdropsThr 
    	{
    	    get 
    	    {
    	        return rxdropsThr;
    	    }
    	}
    	
    	public long RxdropsTr 
    	{
    	    get 
    	    {
    	        return rxdropsTr;
    	    }
    	}
    	
    	public long RxdropsTrBase 
    	{
    	    get 
    	    {
    	        return rxdropsTrBase;
    	    }
    	}
    	
    	/// <summary>
    	/// The rxerrors getters repeat the rxdrops ones; each returns only its own field.
    	/// </summary>
    	public long RxerrorsAvg 
    	{
    	    get 
    	    {
    	        return rxerrorsAvg;
    	    }
    	}
    	
    	public long RxerrorsBase 
    	{
    	    get 
    	    {
    	        return rxerrorsBase;
    	    }
    	}

    	public long RxerrorsCum 
    	{
    	    get 
    	    {
    	        return rxerrorsCum;
    	    }
    	}
    	
    	public long RxerrorsLast 
    	{
    	    get 
    	    {
    	        return rxerrorsLast;
    	    }
    	}
    	
    	public long RxerrorsMax 
    	{
    	    get 
    	    {
    	        return rxerrorsMax;
    	    }
    	}
    	
    	public long RxerrorsMin 
    	{
    	    get 
    	    {
    	        return rxerrorsMin;
    	    }
    	}
    	
    	public long RxerrorsPer 
    	{
    	    get 
    	    {
    	        return rxerrorsPer;
    	    }
    	}
    	
    	public double RxerrorsRate 
    	{
    	    get 
    	    {
    	        return rxerrorsRate;
    	    }
    	}
    	
    	public ushort RxerrorsSpct 
    	{
    	    get 
    	    {
    	        return rxerrorsSpct;
    	    }
    	}
    	
    	public string RxerrorsThr 
    	{
    	    get 
    	    {
    	        return rxerrorsThr;
    	    }
    	}
    	
    	public long RxerrorsTr 
    	{
    	    get 
    	    {
    	        return rxerrorsTr;
    	    }
    	}
    	
    	public long RxerrorsTrBase 
    	{
    	    get 
    	    {
    	        return rxerrorsTrBase;
    	    }
    	}

    	/// <summary>
    	/// The rxpackets getters repeat the same pattern as the two groups above.
    	/// </summary>
    	public long RxpacketsAvg 
    	{
    	    get 
    	    {
    	        return rxpacketsAvg;
    	    }
    	}
    	
    	public long RxpacketsBase 
    	{
    	    get 
    	    {
    	        return rxpacketsBase;
    	    }
    	}
    	
    	public long RxpacketsCum 
    	{
    	    get 
    	    {
    	        return rxpacketsCum;
    	    }
    	}
    	
    	public long RxpacketsLast 
    	{
    	    get 
    	    {
    	        return rxpacketsLast;
    	    }
    	}
    	
    	public long RxpacketsMax 
    	{
    	    get 
    	    {
    	        return rxpacketsMax;
    	    }
    	}
    	
    	public long RxpacketsMin 
    	{
    	    get 
    	    {
    	        return rxpacketsMin;
    	    }
    	}
    	
    	public long RxpacketsPer 
    	{
    	    get 
    	    {
    	        return rxpacketsPer;
    	    }
    	}
    	
    	public double RxpacketsRate 
    	{
    	    get 
    	    {
    	        return rxpacketsRate;
    	    }
    	}
    	
    	public ushort RxpacketsSpct 
    	{
    	    get 
    	    {
    	        return rxpacketsSpct;
    	    }
    	}
    	
    	public string RxpacketsThr 
    	{
    	    get 
    	    {
    	        return rxpacketsThr;
    	    }
    	}
    	
    	public long RxpacketsTr 
    	{
    	    get 
    	    {
    	        return rxpacketsTr;
    	    }
    	}
    	
    	public long RxpacketsTrBase 
    	{
    	    get 
    	    {
    	        return rxpacketsTrBase;
    	    }
    	}
        #endregion

        #region APIC meta data 
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, which differs only in
        /// the case of the first letter. The eighth argument is a regular expression for the string
        /// entries that have one and null otherwise. Every entry ends with the same one-element
        /// range array, whatever the property's type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the sixth and seventh positions.
        /// The dn and rn fields they describe are inherited from ManagedObject, not declared in
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint) 0), ((uint) 256), null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a T, hour 00-23, then
        /// minute and second 00-59. An optional dot with three digits may follow, then an optional
        /// offset that can only start with a plus sign. The extra array lists defaultValue and
        /// never, which the pattern itself would not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { 
            @"defaultValue", @"never"
        }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with an empty extra array, so defaultValue and
        /// never are not listed for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint) 0), ((uint) 256), null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// Numeric entries like this one pass null for the pattern, so only the type and range
        /// arguments describe them.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// The token list combines eight prefixes (cumulative, periodic, max, min, avg, rate,
        /// trend, lastReading) with seven suffixes (Warn, Crit, Low, Major, High, Recovering,
        /// Minor). That makes 56 tokens, and defaultValue and unspecified bring it to 58. The
        /// pattern allows up to 57 token-and-comma repeats plus one optional last token, so at most
        /// 58 tokens. Repeats are not excluded, and a trailing comma also matches. The same pattern
        /// appears verbatim for rxerrorsThr and rxpacketsThr.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// typeof(ushort) matches the field. If a field type changes, this argument, the field and
        /// the XmlConvert calls in both XML methods all have to change with it.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { 
            "0-4294967295" 
        });
        
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, with repeats not excluded. The status field is inherited
        /// and is loaded and written like any other attribute.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { 
            "0-4294967295" 
        });

        /// <summary>
        /// Lists 44 property metas: the seven general entries, twelve for each of the three counter
        /// groups, and Status. The second argument, vnsRxPkts1w, is the same text WriteXml uses as
        /// its default element name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPkts1w", "vnsRxPkts1w", "CDvnsRxPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string [] { 
            "admin" 
        }, new AciPropertyMeta [] { 
            CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsBaseMeta, RxdropsCumMeta, RxdropsLastMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxdropsTrBaseMeta, RxerrorsAvgMeta, RxerrorsBaseMeta, RxerrorsCumMeta, RxerrorsLastMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxerrorsTrBaseMeta, RxpacketsAvgMeta, RxpacketsBaseMeta, RxpacketsCumMeta, RxpacketsLastMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, RxpacketsTrBaseMeta, StatusMeta
        });

        #endregion
        #region XML 
        /// <summary>
        /// Fixes the element name to vnsRxPkts1w; call the overload below with another localName to
        /// wrap the same attributes in a different element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRxPkts1w", option);
        }

        /// <summary>
        /// Attributes are written in the order of the Meta list, except that childAction comes
        /// first even though it is not in that list.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing at all, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Every attribute below is guarded by option == All. For any other option that gets
            // past the check above, the element is written with no attributes, only its start tag,
            // children and end tag.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString formats numbers in a culture-independent way, so the
                // matching XmlConvert.To* calls in LoadFromXml read the output back whatever the
                // thread culture is.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is taken from dn. The balancing-group regex
                // strips everything up to the last slash that is outside square brackets. For dn
                // uni/x-[p/q], the slash after uni is at bracket depth zero. The slash inside the
                // brackets is at depth one, so the conditional rejects it. The result is x-[p/q].
                // Otherwise the stored rn is written as it is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString((this.rxdropsAvg)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsBase", System.Xml.XmlConvert.ToString((this.rxdropsBase)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString((this.rxdropsCum)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsLast", System.Xml.XmlConvert.ToString((this.rxdropsLast)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString((this.rxdropsMax)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString((this.rxdropsMin)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString((this.rxdropsPer)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString((this.rxdropsRate)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString((this.rxdropsSpct)));
            }

            if ((option == WriteXmlOption.All)) {
                // The list is written exactly as loaded, with no reformatting or validation.
                w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString((this.rxdropsTr)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxdropsTrBase", System.Xml.XmlConvert.ToString((this.rxdropsTrBase)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString((this.rxerrorsAvg)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsBase", System.Xml.XmlConvert.ToString((this.rxerrorsBase)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString((this.rxerrorsCum)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsLast", System.Xml.XmlConvert.ToString((this.rxerrorsLast)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString((this.rxerrorsMax)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString((this.rxerrorsMin)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString((this.rxerrorsPer)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString((this.rxerrorsRate)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString((this.rxerrorsSpct)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString((this.rxerrorsTr)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxerrorsTrBase", System.Xml.XmlConvert.ToString((this.rxerrorsTrBase)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString((this.rxpacketsAvg)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsBase", System.Xml.XmlConvert.ToString((this.rxpacketsBase)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString((this.rxpacketsCum)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsLast", System.Xml.XmlConvert.ToString((this.rxpacketsLast)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString((this.rxpacketsMax)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString((this.rxpacketsMin)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString((this.rxpacketsPer)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString((this.rxpacketsRate)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString((this.rxpacketsSpct)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString((this.rxpacketsTr)));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxpacketsTrBase", System.Xml.XmlConvert.ToString((this.rxpacketsTrBase)));
            }

            if ((option == WriteXmlOption.All)) {
                // status is written last among the attributes; its field is inherited.
                w.WriteAttributeString("status", this.status);
            }

            // Children come after all attributes, because an XmlWriter cannot add attributes to an
            // element once child content has started. WriteEndElement then closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. For an element with content, it consumes
        /// everything through the matching end tag and returns with the reader on that end element.
        /// For a self-closing element, it returns while still on the element or its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because on an attribute node
            // XmlReader.IsEmptyElement reports false. Checked afterwards, it would misread a
            // self-closing element as having content.
            bool empty = (r.IsEmptyElement);
            // The handle is set before any attribute or child is read, and the same handle is
            // passed to every child below.
            SetHandle(Acihandle);

            #region read property
            // Attributes are visited in document order, and that order matters for the rn case
            // below.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively against the camelCase attribute names.
                    // Any other spelling falls to the default case.
                    switch (r.Name) {
                        case "childAction": {
                                this.childAction = r.Value;
                                break;
                            }

                        case "cnt": {
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "dn": {
                                // dn is inherited. Setting it here is what lets a later empty rn
                                // attribute be derived from it.
                                this.dn = r.Value;
                                break;
                            }

                        case "lastCollOffset": {
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "modTs": {
                                this.modTs = r.Value;
                                break;
                            }

                        case "repIntvEnd": {
                                this.repIntvEnd = r.Value;
                                break;
                            }

                        case "repIntvStart": {
                                this.repIntvStart = r.Value;
                                break;
                            }

                        case "rn": {
                                // Uses this.dn as it stands at this moment, so an empty rn is
                                // derived from the dn attribute only if dn came earlier in the
                                // element. Otherwise it uses a dn left from earlier state. With no
                                // dn at all, the empty value is stored as read.
                                this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "rxdropsAvg": {
                                this.rxdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsBase": {
                                this.rxdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsCum": {
                                this.rxdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsLast": {
                                this.rxdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsMax": {
                                this.rxdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsMin": {
                                this.rxdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsPer": {
                                this.rxdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsRate": {
                                // Accepts INF, -INF and NaN as well as ordinary decimal text,
                                // matching what WriteXml emits for those values.
                                this.rxdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }

                        case "rxdropsSpct": {
                                this.rxdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "rxdropsThr": {
                                // Any text is accepted here, including text that does not fit the
                                // pattern in RxdropsThrMeta.
                                this.rxdropsThr = r.Value;
                                break;
                            }

                        case "rxdropsTr": {
                                this.rxdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxdropsTrBase": {
                                this.rxdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsAvg": {
                                this.rxerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsBase": {
                                this.rxerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsCum": {
                                this.rxerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsLast": {
                                this.rxerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsMax": {
                                this.rxerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsMin": {
                                this.rxerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsPer": {
                                this.rxerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsRate": {
                                this.rxerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }

                        case "rxerrorsSpct": {
                                this.rxerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "rxerrorsThr": {
                                this.rxerrorsThr = r.Value;
                                break;
                            }

                        case "rxerrorsTr": {
                                this.rxerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxerrorsTrBase": {
                                this.rxerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsAvg": {
                                this.rxpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsBase": {
                                this.rxpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsCum": {
                                this.rxpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsLast": {
                                this.rxpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsMax": {
                                this.rxpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsMin": {
                                this.rxpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsPer": {
                                this.rxpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsRate": {
                                this.rxpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }

                        case "rxpacketsSpct": {
                                this.rxpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "rxpacketsThr": {
                                this.rxpacketsThr = r.Value;
                                break;
                            }

                        case "rxpacketsTr": {
                                this.rxpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "rxpacketsTrBase": {
                                this.rxpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "status": {
                                // status is taken as raw text; its created/modified/deleted
                                // pattern is not checked on load.
                                this.status = r.Value;
                                break;
                            }

                        default: {
                                // Unrecognised names are stored with their first letter
                                // upper-cased, the same key form the catch uses, so lookups in
                                // xtraProperty use that form. If Add throws, for example on a key
                                // already present, the catch writes the pair through the indexer
                                // instead.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception e) {
                    // A value that fails to convert, such as "70000" for the ushort cnt or "abc"
                    // for a long counter, is stored as raw text in xtraProperty and the field
                    // keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            #region read child element
            // A self-closing element has no children and no end tag. Reading on from here would
            // consume nodes that belong to the parent.
            if (empty) return;
            // Each child consumes its own subtree through the recursive LoadFromXml call, so the
            // first EndElement this loop meets is this element's own closing tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes fall through the switch
                // and are skipped.
                switch (r.NodeType) {
                    case System.Xml.XmlNodeType.Element: {
                            // The concrete type of the child comes from ClassFactory, chosen by
                            // the element name.
                            AciBase child = ClassFactory.CreateObject(r.Name);
                            // The child joins the list before it loads, so it stays in the list
                            // even if its own LoadFromXml throws partway through. No parent link
                            // is set for it by this method.
                            this.child.Add(child);
                            // The reader is handed over positioned on the child's start element,
                            // which the child's LoadFromXml requires.
                            child.LoadFromXml(r, Acihandle);
                            continue;
                        }
                }
            }
            #endregion           
        }
        #endregion 

        public string MakePDn() {
            string pDn = "None";
            // string.Format with a format string that has no braces and no arguments returns it
            // unchanged, so this always yields None and reads no field.
            return string.Format(pDn);
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, but does not set mo's parent,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        #region property local
        /// <summary>
        /// 15 is binary 1111, the four lowest bits; MarkDirty copies exactly this value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = ((uint) 15);

        /// <summary>
        /// propertyIndex is declared but never set in this class, so it stays null here.
        /// </summary>
        private static Dictionary <string, int> propertyIndex;

        #endregion
    }
}
