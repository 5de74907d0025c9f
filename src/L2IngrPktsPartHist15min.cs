/*
 * Models one read-only statistics record as a ManagedObject with four parallel groups of values,
 * drop, flood, multicast and unicast, each holding average, cumulative, maximum, minimum,
 * periodic, rate, suspect-count, threshold and trend values, plus a count, three timestamps and
 * the two naming values index and nodeId. LoadFromXml is the only code here that fills the private
 * fields. It maps each XML attribute of one element onto a field, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds nested child objects recursively. WriteXml emits the
 * same attributes and the children back out, MakeRn forms the relative name from index and nodeId,
 * and the static AciPropertyMeta fields describe each attribute's XML name, type, access kind and
 * value pattern.
 */
using System;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    //Managed Object Level
    ///<summary>
    ///15min statistics of l2ingrpktspart
    ///</summary>
    public class L2IngrPktsPartHist15min : ManagedObject
    {
        /// <summary>
        /// Leaves every numeric field at 0 and every string field null, and attaches the object to
        /// no parent; only LoadFromXml fills the fields afterwards.
        /// </summary>
        public L2IngrPktsPartHist15min()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions, storing the parent first and then adding
        /// itself to pMo; a null pMo ends in a NullReferenceException no later than the
        /// AddManagedObject call.
        /// </summary>
        public L2IngrPktsPartHist15min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            // Runs after SetParentManagedObject, so the object already knows its parent by the
            // time pMo receives it.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 instead of OR-ing bits into it, so any bits
        /// set earlier are dropped and exactly the low four remain.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 =  FLD_MASK0;
        }

        //childAction
        ///<summary>
        ///None.
        ///</summary>
        private string childAction;
        /// <summary>
        /// Visible only inside this assembly and to subclasses; the value is read from and written
        /// to the childAction attribute, yet no AciPropertyMeta for it appears in the class meta
        /// list.
        /// </summary>
        protected internal string ChildAction
        {
            // Returns null until LoadFromXml reads a childAction attribute.
            get { return childAction; }
        }

        //cnt
        ///<summary>
        ///Number of objects collected. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ushort Cnt
        {
            // Returns the cnt attribute as last parsed, or 0 if none was loaded; as a ushort it
            // cannot exceed 65535.
            get { return this.cnt; }
        }

        /// <summary>
        /// Set only in LoadFromXml through XmlConvert.ToUInt16; a text such as 70000 or -1 throws
        /// there, the raw text goes to xtraProperty and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// ReadOnly access, no value pattern and no extra values; the numeric ReadOnly metas below
        /// share this shape with only the names and CLR type changed, so adding a counter means
        /// adding a field, a getter, a meta, a WriteXml line, a LoadFromXml case and an entry in
        /// the class meta list together.
        /// </summary>
        public static readonly  AciPropertyMeta CntMeta = new  AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        
        //dn
        ///<summary>
        ///Dn.
        ///</summary>
        public static readonly  AciPropertyMeta DnMeta = new  AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {  "0-4294967295"  });

        //dropAvg
        ///<summary>
        ///Average. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong DropAvg
        {
            // A plain field read; nothing in this class derives the average from the other drop
            // values, so it is whatever the source element carried, or 0.
            get { return this.dropAvg; }
        }

        /// <summary>
        /// XmlConvert.ToUInt64 fills it and accepts 0 through 18446744073709551615; a negative text
        /// such as -5 throws and is diverted to xtraProperty.
        /// </summary>
        private ulong dropAvg;
        /// <summary>
        /// The typeof(ulong) here matches the field and the ToUInt64 parse; if the field type
        /// changes, this meta, the parse and the XmlConvert.ToString call in WriteXml must change
        /// with it.
        /// </summary>
        public static readonly  AciPropertyMeta DropAvgMeta = new  AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropCum
        ///<summary>
        ///Cumulative. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong DropCum
        {
            // Returns the same value on every call until the next LoadFromXml assigns dropCum.
            get { return this.dropCum; }
        }

        /// <summary>
        /// WriteXml formats it with XmlConvert.ToString, which is culture-invariant, so the written
        /// text parses back to the same number with ToUInt64.
        /// </summary>
        private ulong dropCum;
        public static readonly  AciPropertyMeta DropCumMeta = new  AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropMax
        ///<summary>
        ///Maximum. 
        ///Range:
        ///    0-4294967295
        ///    
        ///__ui__
        ///</summary>
        public ulong DropMax
        {
            // Nothing checks DropMax against DropMin or DropAvg; each comes from its own
            // attribute, so any combination the source sends is kept as is.
            get { return this.dropMax; }
        }

        private ulong dropMax;
        public static readonly  AciPropertyMeta DropMaxMeta = new  AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropMin
        ///<summary>
        ///Minimum. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong DropMin
        {
            // Reads dropMin with no conversion; 0 means either a reported zero or an attribute
            // that never arrived, and the getter cannot tell them apart.
            get { return this.dropMin; }
        }

        /// <summary>
        /// Keeps its old value when a later LoadFromXml on the same object lacks a dropMin
        /// attribute, since only present attributes are assigned; reloading can therefore mix old
        /// and new readings.
        /// </summary>
        private ulong dropMin;
        public static readonly  AciPropertyMeta DropMinMeta = new  AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropPer
        ///<summary>
        ///Periodic. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong DropPer
        {
            // Returns dropPer as parsed, a ulong like the other integer drop values apart from the
            // suspect count and the trend.
            get { return this.dropPer; }
        }

        /// <summary>
        /// Starts at 0 from default field initialization; this class has no initializer or reset
        /// method for it.
        /// </summary>
        private ulong dropPer;
        public static readonly  AciPropertyMeta DropPerMeta = new  AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropRate
        ///<summary>
        ///Rate. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public double DropRate
        {
            // A double, unlike the integer counters, so it can carry fractions and the non-finite
            // values XmlConvert writes as INF, -INF and NaN.
            get { return this.dropRate; }
        }

        private double dropRate;
        public static readonly  AciPropertyMeta DropRateMeta = new  AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropSpct
        ///<summary>
        ///Suspect count. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ushort DropSpct
        {
            // Returns dropSpct, one of the four ushort suspect counts, each capped at 65535 by its
            // type.
            get { return this.dropSpct; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 and written with XmlConvert.ToString, the same pair used
        /// for cnt and index.
        /// </summary>
        private ushort dropSpct;
        public static readonly  AciPropertyMeta DropSpctMeta = new  AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //dropThr
        ///<summary>
        ///Threshold. 
        ///Range:
        ///    defaultValue
        ///    unspecified
        ///    cumulativeWarn
        ///    periodicCrit
        ///    maxLow
        ///    avgMajor
        ///    rateHigh
        ///    cumulativeRecovering
        ///    periodicWarn
        ///    minCrit
        ///    avgLow
        ///    trendMajor
        ///    periodicRecovering
        ///    minWarn
        ///    lastReadingMinor
        ///    maxCrit
        ///    trendLow
        ///    rateMajor
        ///    lastReadingRecovering
        ///    cumulativeMinor
        ///    minRecovering
        ///    maxWarn
        ///    avgCrit
        ///    rateLow
        ///    cumulativeHigh
        ///    periodicMinor
        ///    maxRecovering
        ///    avgWarn
        ///    trendCrit
        ///    lastReadingHigh
        ///    periodicHigh
        ///    lastReadingMajor
        ///    minMinor
        ///    avgRecovering
        ///    trendWarn
        ///    rateCrit
        ///    cumulativeMajor
        ///    minHigh
        ///    maxMinor
        ///    trendRecovering
        ///    rateWarn
        ///    lastReadingLow
        ///    cumulativeLow
        ///    periodicMajor
        ///    maxHigh
        ///    avgMinor
        ///    rateRecovering
        ///    lastReadingCrit
        ///    periodicLow
        ///    minMajor
        ///    avgHigh
        ///    trendMinor
        ///    cumulativeCrit
        ///    minLow
        ///    maxMajor
        ///    trendHigh
        ///    lastReadingWarn
        ///    rateMinor
        ///    All
        ///</summary>
        public string DropThr
        {
            // Returns dropThr as raw text, null until a dropThr attribute is loaded; no splitting
            // of the comma list happens here.
            get { return this.dropThr; }
        }

        /// <summary>
        /// Stored verbatim from r.Value; LoadFromXml neither applies the meta pattern nor checks
        /// the names.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The pattern is a comma-separated list built from the 58 threshold names in its
        /// alternation: up to 57 name-plus-comma repeats and at most one final name, so
        /// maxCrit,avgWarn has the shape of one repeat followed by the final name, and a list of
        /// all 58 names fits exactly.
        /// </summary>
        public static readonly  AciPropertyMeta DropThrMeta = new  AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  },new string[] {  "0-4294967295"  });

        //dropTr
        ///<summary>
        ///Trend. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public long DropTr
        {
            // Signed, unlike the other drop values; the four Tr fields are the only long values in
            // this class, so a text such as -12 parses here but would throw for a ulong field.
            get { return this.dropTr; }
        }

        /// <summary>
        /// Filled by XmlConvert.ToInt64, whose range runs from -9223372036854775808 to
        /// 9223372036854775807.
        /// </summary>
        private long dropTr;
        public static readonly  AciPropertyMeta DropTrMeta = new  AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodAvg
        ///<summary>
        ///Average. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong FloodAvg
        {
            // Returns floodAvg exactly as parsed; the flood group mirrors the drop group field for
            // field, with the same types and parsing.
            get { return this.floodAvg; }
        }

        /// <summary>
        /// Holds 0 until a floodAvg attribute is parsed by XmlConvert.ToUInt64.
        /// </summary>
        private ulong floodAvg;
        public static readonly  AciPropertyMeta FloodAvgMeta = new  AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodCum
        ///<summary>
        ///Cumulative. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong FloodCum
        {
            // Returns floodCum unchanged between loads; no accumulation happens in this class, the
            // value is only copied from XML.
            get { return this.floodCum; }
        }

        /// <summary>
        /// A parse failure here, for example on the text 1.5, leaves floodCum untouched and records
        /// the text in xtraProperty.
        /// </summary>
        private ulong floodCum;
        public static readonly  AciPropertyMeta FloodCumMeta = new  AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodMax
        ///<summary>
        ///Maximum. 
        ///Range:
        ///    0-4294967295
        ///    
        ///__ui__
        ///</summary>
        public ulong FloodMax
        {
            // FloodMax and FloodMin are independent attributes; no comparison between them is made
            // anywhere here.
            get { return this.floodMax; }
        }

        private ulong floodMax;
        public static readonly  AciPropertyMeta FloodMaxMeta = new  AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodMin
        ///<summary>
        ///Minimum. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong FloodMin
        {
            // Returns floodMin, 0 by default.
            get { return this.floodMin; }
        }

        private ulong floodMin;
        public static readonly  AciPropertyMeta FloodMinMeta = new  AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodPer
        ///<summary>
        ///Periodic. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong FloodPer
        {
            // Returns floodPer as loaded.
            get { return this.floodPer; }
        }

        /// <summary>
        /// Written back in WriteXml under the attribute name floodPer, the same name LoadFromXml
        /// matches, so a write followed by a read restores it.
        /// </summary>
        private ulong floodPer;
        public static readonly  AciPropertyMeta FloodPerMeta = new  AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodRate
        ///<summary>
        ///Rate. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public double FloodRate
        {
            // Returns floodRate; XmlConvert.ToString writes it the same way regardless of the
            // machine's culture, for example 0.25 as 0.25.
            get { return this.floodRate; }
        }

        private double floodRate;
        public static readonly  AciPropertyMeta FloodRateMeta = new  AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodSpct
        ///<summary>
        ///Suspect count. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ushort FloodSpct
        {
            // Returns floodSpct, a ushort with a maximum of 65535.
            get { return this.floodSpct; }
        }

        /// <summary>
        /// Parsed with ToUInt16; the text 65536 overflows and is kept in xtraProperty instead.
        /// </summary>
        private ushort floodSpct;
        public static readonly  AciPropertyMeta FloodSpctMeta = new  AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //floodThr
        ///<summary>
        ///Threshold. 
        ///Range:
        ///    defaultValue
        ///    unspecified
        ///    cumulativeWarn
        ///    periodicCrit
        ///    maxLow
        ///    avgMajor
        ///    rateHigh
        ///    cumulativeRecovering
        ///    periodicWarn
        ///    minCrit
        ///    avgLow
        ///    trendMajor
        ///    periodicRecovering
        ///    minWarn
        ///    lastReadingMinor
        ///    maxCrit
        ///    trendLow
        ///    rateMajor
        ///    lastReadingRecovering
        ///    cumulativeMinor
        ///    minRecovering
        ///    maxWarn
        ///    avgCrit
        ///    rateLow
        ///    cumulativeHigh
        ///    periodicMinor
        ///    maxRecovering
        ///    avgWarn
        ///    trendCrit
        ///    lastReadingHigh
        ///    periodicHigh
        ///    lastReadingMajor
        ///    minMinor
        ///    avgRecovering
        ///    trendWarn
        ///    rateCrit
        ///    cumulativeMajor
        ///    minHigh
        ///    maxMinor
        ///    trendRecovering
        ///    rateWarn
        ///    lastReadingLow
        ///    cumulativeLow
        ///    periodicMajor
        ///    maxHigh
        ///    avgMinor
        ///    rateRecovering
        ///    lastReadingCrit
        ///    periodicLow
        ///    minMajor
        ///    avgHigh
        ///    trendMinor
        ///    cumulativeCrit
        ///    minLow
        ///    maxMajor
        ///    trendHigh
        ///    lastReadingWarn
        ///    rateMinor
        ///    All
        ///</summary>
        public string FloodThr
        {
            // Returns the raw floodThr list, or null when no attribute was loaded.
            get { return this.floodThr; }
        }

        /// <summary>
        /// Stored as received; an attribute present with an empty value becomes an empty string,
        /// distinct from the null left by an absent attribute.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// Same 58-name pattern as DropThrMeta; the four threshold patterns are identical and need
        /// to change together if the name set changes.
        /// </summary>
        public static readonly  AciPropertyMeta FloodThrMeta = new  AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  },new string[] {  "0-4294967295"  });

        //floodTr
        ///<summary>
        ///Trend. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public long FloodTr
        {
            // Returns floodTr, which may be negative.
            get { return this.floodTr; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToInt64 and written back with XmlConvert.ToString.
        /// </summary>
        private long floodTr;
        public static readonly  AciPropertyMeta FloodTrMeta = new  AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //index
        ///<summary>
        ///index.
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ushort Index
        {
            // Returns index, the first of the two values that MakeRn puts into the relative name.
            get { return this.index; }
        }

        /// <summary>
        /// A ushort, so the index part of a name from MakeRn is always between 0 and 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Naming access, shared only with NodeIdMeta; these two are the fields in the name pattern
        /// HDl2IngrPktsPart15min-{index}-node-{nodeId} of the class meta, so renaming either must
        /// be mirrored there and in MakeRn.
        /// </summary>
        public static readonly  AciPropertyMeta IndexMeta = new  AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //lastCollOffset
        ///<summary>
        ///Collection Length. 
        ///Range:
        ///    0-4294967295
        ///    __ui__
        ///</summary>
        public uint LastCollOffset
        {
            // Returns lastCollOffset, the only uint value besides nodeId.
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, range 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        public static readonly  AciPropertyMeta LastCollOffsetMeta = new  AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        
        
        //modTs
        ///<summary>
        ///None.
        ///
        ///Possible values are: 
        ///	defaultValue ( default value ),
        ///	never ( never ) 
        ///A valid time stamp as produced by the ObjectModel's timestamp
        ///
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public string ModTs
        {
            // Returns the modTs text verbatim; it is not converted to a DateTime anywhere in this
            // class.
            get { return this.modTs; }
        }

        /// <summary>
        /// Null until loaded; any text is accepted on load, including words such as never.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The pattern has a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset
        /// written with a plus sign; the extra values array names defaultValue and never.
        /// </summary>
        public static readonly  AciPropertyMeta ModTsMeta = new  AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never" },new string[] {  "0-4294967295"  });

        //multicastAvg
        ///<summary>
        ///Average. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong MulticastAvg
        {
            // Returns multicastAvg; the multicast group repeats the drop group's nine values and
            // their types.
            get { return this.multicastAvg; }
        }

        private ulong multicastAvg;
        public static readonly  AciPropertyMeta MulticastAvgMeta = new  AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastCum
        ///<summary>
        ///Cumulative. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong MulticastCum
        {
            // Returns multicastCum unchanged since the last load.
            get { return this.multicastCum; }
        }

        /// <summary>
        /// Parsed with ToUInt64; a value larger than 18446744073709551615 overflows and goes to
        /// xtraProperty.
        /// </summary>
        private ulong multicastCum;
        public static readonly  AciPropertyMeta MulticastCumMeta = new  AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastMax
        ///<summary>
        ///Maximum. 
        ///Range:
        ///    0-4294967295
        ///    
        ///__ui__
        ///</summary>
        public ulong MulticastMax
        {
            // Returns multicastMax as sent; no ordering against MulticastMin is enforced.
            get { return this.multicastMax; }
        }

        private ulong multicastMax;
        public static readonly  AciPropertyMeta MulticastMaxMeta = new  AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastMin
        ///<summary>
        ///Minimum. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong MulticastMin
        {
            // Returns multicastMin, 0 when absent.
            get { return this.multicastMin; }
        }

        private ulong multicastMin;
        public static readonly  AciPropertyMeta MulticastMinMeta = new  AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastPer
        ///<summary>
        ///Periodic. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong MulticastPer
        {
            // Returns multicastPer as loaded.
            get { return this.multicastPer; }
        }

        private ulong multicastPer;
        public static readonly  AciPropertyMeta MulticastPerMeta = new  AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastRate
        ///<summary>
        ///Rate. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public double MulticastRate
        {
            // Returns multicastRate, a double that is NaN or infinite when the source sent NaN or
            // INF.
            get { return this.multicastRate; }
        }

        private double multicastRate;
        public static readonly  AciPropertyMeta MulticastRateMeta = new  AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastSpct
        ///<summary>
        ///Suspect count. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ushort MulticastSpct
        {
            // Returns multicastSpct, limited to 65535 by its type.
            get { return this.multicastSpct; }
        }

        private ushort multicastSpct;
        public static readonly  AciPropertyMeta MulticastSpctMeta = new  AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //multicastThr
        ///<summary>
        ///Threshold. 
        ///Range:
        ///    defaultValue
        ///    unspecified
        ///    cumulativeWarn
        ///    periodicCrit
        ///    maxLow
        ///    avgMajor
        ///    rateHigh
        ///    cumulativeRecovering
        ///    periodicWarn
        ///    minCrit
        ///    avgLow
        ///    trendMajor
        ///    periodicRecovering
        ///    minWarn
        ///    lastReadingMinor
        ///    maxCrit
        ///    trendLow
        ///    rateMajor
        ///    lastReadingRecovering
        ///    cumulativeMinor
        ///    minRecovering
        ///    maxWarn
        ///    avgCrit
        ///    rateLow
        ///    cumulativeHigh
        ///    periodicMinor
        ///    maxRecovering
        ///    avgWarn
        ///    trendCrit
        ///    lastReadingHigh
        ///    periodicHigh
        ///    lastReadingMajor
        ///    minMinor
        ///    avgRecovering
        ///    trendWarn
        ///    rateCrit
        ///    cumulativeMajor
        ///    minHigh
        ///    maxMinor
        ///    trendRecovering
        ///    rateWarn
        ///    lastReadingLow
        ///    cumulativeLow
        ///    periodicMajor
        ///    maxHigh
        ///    avgMinor
        ///    rateRecovering
        ///    lastReadingCrit
        ///    periodicLow
        ///    minMajor
        ///    avgHigh
        ///    trendMinor
        ///    cumulativeCrit
        ///    minLow
        ///    maxMajor
        ///    trendHigh
        ///    lastReadingWarn
        ///    rateMinor
        ///    All
        ///</summary>
        public string MulticastThr
        {
            // Returns the multicastThr list text or null.
            get { return this.multicastThr; }
        }

        /// <summary>
        /// Stored verbatim, with the same empty-versus-null distinction as floodThr.
        /// </summary>
        private string multicastThr;
        public static readonly  AciPropertyMeta MulticastThrMeta = new  AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  },new string[] {  "0-4294967295"  });

        //multicastTr
        ///<summary>
        ///Trend. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public long MulticastTr
        {
            // Returns multicastTr, which can be negative.
            get { return this.multicastTr; }
        }

        private long multicastTr;
        public static readonly  AciPropertyMeta MulticastTrMeta = new  AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //nodeId
        ///<summary>
        ///node Id.
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public uint NodeId
        {
            // Returns nodeId, the second value MakeRn puts into the relative name.
            get { return this.nodeId; }
        }

        /// <summary>
        /// A uint parsed with ToUInt32; a failing text leaves nodeId, and with it the result of
        /// MakeRn, unchanged.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Naming access, the second of the two Naming properties together with IndexMeta.
        /// </summary>
        public static readonly  AciPropertyMeta NodeIdMeta = new  AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //repIntvEnd
        ///<summary>
        ///The reporting end time of the interval.
        ///
        ///Possible values are: 
        ///	0 -  ,
        ///	1 - 2009-01-01T00:00:00.000+00:00,
        ///	2 - 2009-01-01T00:05:00.000+00:00,
        ///	3 - 2009-01-01T00:15:00.000+00:00,
        ///	4 - 2009-01-01T01:00:00.000+00:00,
        ///	5 - 2009-01-01T04:00:00.000+00:00,
        ///	6 - 2009-01-01T24:00:00.000+00:00,
        ///	7 - 2009-01-01T01:30:00.000+00:00,
        ///	8 - 2009-01-01T02:00:00.000+00:00 
        ///A valid time stamp as produced by the ObjectModel's timestamp
        ///
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public string RepIntvEnd
        {
            // Returns the interval end text as received, with no parsing into a time value.
            get { return this.repIntvEnd; }
        }

        /// <summary>
        /// Null until a repIntvEnd attribute is loaded.
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no extra values.
        /// </summary>
        public static readonly  AciPropertyMeta RepIntvEndMeta = new  AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {  },new string[] {  "0-4294967295"  });

        //repIntvStart
        ///<summary>
        ///The reporting start time of the interval.
        ///
        ///Possible values are: 
        ///	0 -  ,
        ///	1 - 2009-01-01T00:00:00.000+00:00,
        ///	2 - 2009-01-01T00:05:00.000+00:00,
        ///	3 - 2009-01-01T00:15:00.000+00:00,
        ///	4 - 2009-01-01T00:30:00.000+00:00,
        ///	5 - 2009-01-01T01:00:00.000+00:00,
        ///	6 - 2009-01-01T04:00:00.000+00:00,
        ///	7 - 2009-01-01T24:00:00.000+00:00,
        ///	8 - 2009-01-01T01:30:00.000+00:00,
        ///	9 - 2009-01-01T02:00:00.000+00:00 
        ///A valid time stamp as produced by the ObjectModel's timestamp
        ///
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public string RepIntvStart
        {
            // Returns repIntvStart verbatim; nothing here checks that it precedes repIntvEnd.
            get { return this.repIntvStart; }
        }

        private string repIntvStart;
        /// <summary>
        /// Same timestamp pattern as RepIntvEndMeta.
        /// </summary>
        public static readonly  AciPropertyMeta RepIntvStartMeta = new  AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {  },new string[] {  "0-4294967295"  });

        //rn
        ///<summary>
        ///Rn.
        ///</summary>
    		public static readonly  AciPropertyMeta RnMeta = new  AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {  "0-4294967295"  });

    
        //status
        ///<summary>
        ///None.
        ///</summary>
        public static readonly  AciPropertyMeta StatusMeta = new  AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {  },new string[] {  "0-4294967295"  });

        //unicastAvg
        ///<summary>
        ///Average. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong UnicastAvg
        {
            // Returns unicastAvg; the unicast group is the last of the four identical value
            // groups.
            get { return this.unicastAvg; }
        }

        private ulong unicastAvg;
        public static readonly  AciPropertyMeta UnicastAvgMeta = new  AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastCum
        ///<summary>
        ///Cumulative. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong UnicastCum
        {
            // Returns unicastCum as loaded.
            get { return this.unicastCum; }
        }

        private ulong unicastCum;
        public static readonly  AciPropertyMeta UnicastCumMeta = new  AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastMax
        ///<summary>
        ///Maximum. 
        ///Range:
        ///    0-4294967295
        ///    
        ///__ui__
        ///</summary>
        public ulong UnicastMax
        {
            // Returns unicastMax with no check against unicastMin.
            get { return this.unicastMax; }
        }

        private ulong unicastMax;
        public static readonly  AciPropertyMeta UnicastMaxMeta = new  AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastMin
        ///<summary>
        ///Minimum. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong UnicastMin
        {
            // Returns unicastMin, 0 when absent.
            get { return this.unicastMin; }
        }

        private ulong unicastMin;
        public static readonly  AciPropertyMeta UnicastMinMeta = new  AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastPer
        ///<summary>
        ///Periodic. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ulong UnicastPer
        {
            get { return this.unicastPer; }
        }

        private ulong unicastPer;
        public static readonly  AciPropertyMeta UnicastPerMeta = new  AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastRate
        ///<summary>
        ///Rate. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public double UnicastRate
        {
            // Returns unicastRate, a double written back with XmlConvert.ToString.
            get { return this.unicastRate; }
        }

        private double unicastRate;
        public static readonly  AciPropertyMeta UnicastRateMeta = new  AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastSpct
        ///<summary>
        ///Suspect count. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public ushort UnicastSpct
        {
            // Returns unicastSpct, at most 65535.
            get { return this.unicastSpct; }
        }

        private ushort unicastSpct;
        public static readonly  AciPropertyMeta UnicastSpctMeta = new  AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        

        //unicastThr
        ///<summary>
        ///Threshold. 
        ///Range:
        ///    defaultValue
        ///    unspecified
        ///    cumulativeWarn
        ///    periodicCrit
        ///    maxLow
        ///    avgMajor
        ///    rateHigh
        ///    cumulativeRecovering
        ///    periodicWarn
        ///    minCrit
        ///    avgLow
        ///    trendMajor
        ///    periodicRecovering
        ///    minWarn
        ///    lastReadingMinor
        ///    maxCrit
        ///    trendLow
        ///    rateMajor
        ///    lastReadingRecovering
        ///    cumulativeMinor
        ///    minRecovering
        ///    maxWarn
        ///    avgCrit
        ///    rateLow
        ///    cumulativeHigh
        ///    periodicMinor
        ///    maxRecovering
        ///    avgWarn
        ///    trendCrit
        ///    lastReadingHigh
        ///    periodicHigh
        ///    lastReadingMajor
        ///    minMinor
        ///    avgRecovering
        ///    trendWarn
        ///    rateCrit
        ///    cumulativeMajor
        ///    minHigh
        ///    maxMinor
        ///    trendRecovering
        ///    rateWarn
        ///    lastReadingLow
        ///    cumulativeLow
        ///    periodicMajor
        ///    maxHigh
        ///    avgMinor
        ///    rateRecovering
        ///    lastReadingCrit
        ///    periodicLow
        ///    minMajor
        ///    avgHigh
        ///    trendMinor
        ///    cumulativeCrit
        ///    minLow
        ///    maxMajor
        ///    trendHigh
        ///    lastReadingWarn
        ///    rateMinor
        ///    All
        ///</summary>
        public string UnicastThr
        {
            // Returns the unicastThr text or null.
            get { return this.unicastThr; }
        }

        private string unicastThr;
        /// <summary>
        /// Shares the threshold pattern of the other three Thr metas.
        /// </summary>
        public static readonly  AciPropertyMeta UnicastThrMeta = new  AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  },new string[] {  "0-4294967295"  });

        //unicastTr
        ///<summary>
        ///Trend. 
        ///Range:
        ///    0-4294967295
        ///
        ///</summary>
        public long UnicastTr
        {
            // Returns unicastTr, a signed value.
            get { return this.unicastTr; }
        }

        private long unicastTr;
        public static readonly  AciPropertyMeta UnicastTrMeta = new  AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  },new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Evaluates to 1 | 2 | 4 | 8 = 15, binary 1111; MarkDirty is its only user in this class.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);

        /**
         *  Relations
         */
        public void AddChild(ManagedObject mo)
        {
            // Adds straight to the child collection and sets no parent link on mo; the explicit
            // cast throws InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo); 
        }

        /**
         *  Write Xml follows here
         */
        /** <summary>
         *WriteXml Method for current mo
         * </summary>
         * <param name="w">
         * XmlWriter to be passed as writer
         * </param>
         * <param name="option">
         * option can be all or dirty</param>
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name l2IngrPktsPartHist15min, the same name given as the XML
            // name in the class meta, and leaves the rest to the overload below.
            this.WriteXml(w, "l2IngrPktsPartHist15min", option);
        }

        /// <summary>
        /// Writes one element named localName. Under Dirty, a clean object returns before anything
        /// is written, not even an empty element; a dirty one still gets no attributes, because
        /// each attribute line below requires option to equal All, so only the bare element and
        /// whatever childWriteXml writes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            // Opens the element first; XmlWriter accepts attributes only between this start and
            // the first child content.
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of their XML names, the same order as
            // the cases in LoadFromXml; position does not matter when writing, since rn is
            // computed from the dn field directly.
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("childAction", this.childAction); }
            // XmlConvert.ToString formats numbers culture-invariantly, so the text parses back
            // with the XmlConvert readers in LoadFromXml.
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt) ); }
            // dn is written as stored, and rn further down is derived from this same value when rn
            // is empty.
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dn", this.dn); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropThr", this.dropThr); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodThr", this.floodThr); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr) ); }
            // index and nodeId are the two values MakeRn uses, so writing them lets a reader
            // rebuild the name.
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("index", XmlConvert.ToString(this.index) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("modTs", this.modTs); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastThr", this.multicastThr); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // If rn is null or empty and dn is not, the regex deletes everything up to the last
            // slash that sits outside square brackets and writes the remainder. The balancing
            // groups push on [ and pop on ], and the (?(d)(?!)) test rejects any cut while a
            // bracket is open. Example: dn a/b/c gives c, and dn a/b[x/y] gives b[x/y] because the
            // slash inside the brackets is skipped. A dn without such a slash is written
            // unchanged.
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            // status is written as stored; StatusMeta is the one ReadWrite property in this class,
            // and its pattern lists up to three of created, modified and deleted, separated by
            // commas.
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("status", this.status); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct) ); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastThr", this.unicastThr); }
            if ((WriteXmlOption.All) == option ) { w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr) ); }
            // Children are written after all attributes and before the end tag, which nests them
            // inside this element; an attribute written after them would make XmlWriter throw
            // InvalidOperationException.
            childWriteXml(w, option);
            // Closes the element opened above; both the All path and the dirty object under Dirty
            // reach it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. It reads every attribute into fields, then,
        /// unless the element is empty, reads nested elements as children until this element's end
        /// tag, leaving r on that end tag so a parent's loop continues correctly.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because once r sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and passed unchanged to every child at the
            // recursive call below.
            SetHandle(Acihandle);
            // Walks each attribute once in document order; order matters for rn, which is derived
            // from whatever dn holds at that moment.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value is set aside and the loop goes
                // on with the next attribute.
                try
                {
                    // Matching is exact and case-sensitive, so an attribute named Cnt instead of
                    // cnt falls to the default case.
                    switch (r.Name)
                    {
                        case "childAction" : this.childAction = r.Value; break;
                        // ToUInt16 accepts 0 through 65535; outside that range, or on non-numeric
                        // text, it throws and the catch takes over.
                        case "cnt" : this.cnt = XmlConvert.ToUInt16(r.Value); break;
                        // dn must be read before rn for the fallback in the rn case to see it; if
                        // rn comes first, dn still holds its earlier value, possibly null, and rn
                        // is stored as given.
                        case "dn" : this.dn = r.Value; break;
                        // Each ulong counter uses ToUInt64, which rejects negative numbers and
                        // decimals.
                        case "dropAvg" : this.dropAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "dropCum" : this.dropCum = XmlConvert.ToUInt64(r.Value); break;
                        case "dropMax" : this.dropMax = XmlConvert.ToUInt64(r.Value); break;
                        case "dropMin" : this.dropMin = XmlConvert.ToUInt64(r.Value); break;
                        case "dropPer" : this.dropPer = XmlConvert.ToUInt64(r.Value); break;
                        case "dropRate" : this.dropRate = XmlConvert.ToDouble(r.Value); break;
                        case "dropSpct" : this.dropSpct = XmlConvert.ToUInt16(r.Value); break;
                        // Threshold lists are stored as raw text with no check against the meta
                        // pattern.
                        case "dropThr" : this.dropThr = r.Value; break;
                        // Trend values are the only ones parsed as signed longs.
                        case "dropTr" : this.dropTr = XmlConvert.ToInt64(r.Value); break;
                        case "floodAvg" : this.floodAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "floodCum" : this.floodCum = XmlConvert.ToUInt64(r.Value); break;
                        case "floodMax" : this.floodMax = XmlConvert.ToUInt64(r.Value); break;
                        case "floodMin" : this.floodMin = XmlConvert.ToUInt64(r.Value); break;
                        case "floodPer" : this.floodPer = XmlConvert.ToUInt64(r.Value); break;
                        case "floodRate" : this.floodRate = XmlConvert.ToDouble(r.Value); break;
                        case "floodSpct" : this.floodSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "floodThr" : this.floodThr = r.Value; break;
                        case "floodTr" : this.floodTr = XmlConvert.ToInt64(r.Value); break;
                        // index is a naming value; if its parse fails, MakeRn keeps using the
                        // previous index.
                        case "index" : this.index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset" : this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs" : this.modTs = r.Value; break;
                        case "multicastAvg" : this.multicastAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastCum" : this.multicastCum = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastMax" : this.multicastMax = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastMin" : this.multicastMin = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastPer" : this.multicastPer = XmlConvert.ToUInt64(r.Value); break;
                        case "multicastRate" : this.multicastRate = XmlConvert.ToDouble(r.Value); break;
                        case "multicastSpct" : this.multicastSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "multicastThr" : this.multicastThr = r.Value; break;
                        case "multicastTr" : this.multicastTr = XmlConvert.ToInt64(r.Value); break;
                        // nodeId is parsed as a uint and is the other naming value used by MakeRn.
                        case "nodeId" : this.nodeId = XmlConvert.ToUInt32(r.Value); break;
                        case "repIntvEnd" : this.repIntvEnd = r.Value; break;
                        case "repIntvStart" : this.repIntvStart = r.Value; break;
                        // An empty rn attribute with a non-empty dn takes the last dn segment
                        // outside brackets, as in WriteXml: dn x/y/z with rn empty stores z. A
                        // non-empty rn is stored as given even if it disagrees with dn.
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        // status is stored verbatim with no check against its pattern.
                        case "status" : this.status = r.Value; break;
                        case "unicastAvg" : this.unicastAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastCum" : this.unicastCum = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastMax" : this.unicastMax = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastMin" : this.unicastMin = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastPer" : this.unicastPer = XmlConvert.ToUInt64(r.Value); break;
                        case "unicastRate" : this.unicastRate = XmlConvert.ToDouble(r.Value); break;
                        case "unicastSpct" : this.unicastSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "unicastThr" : this.unicastThr = r.Value; break;
                        case "unicastTr" : this.unicastTr = XmlConvert.ToInt64(r.Value); break;
                        // Unknown attribute names are kept in xtraProperty under the name passed
                        // through Utils.FirstCharUpper rather than dropped; if this Add throws,
                        // the catch assigns through the indexer instead.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } 
                catch
                {
                   // Reached when a parse or the Add above throws; the raw text replaces any
                   // earlier entry with that key, and the matching field, if any, keeps its
                   // previous value.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag of its own, so reading further
            // would consume the parent's following nodes.
            if (isEmpty)
            {
                return;
            }

            // Reads past the last attribute into the element's content.
            while(r.Read())
            {
                // The first end tag met here is this element's own, because each child's
                // LoadFromXml consumes its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name alone picks the object created through ClassFactory, so the
                // kind of each child comes from the XML rather than from this class.
                AciBase localChild = ClassFactory.CreateObject(r.Name); 
                // The child joins the list before it is loaded, so it stays in the list even if
                // its own load throws part way.
                this.child.Add(localChild);
                // Recursion with the same handle; it returns with r on the child's end tag, or
                // right after the attributes for a self-closing child.
                localChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index and nodeId: index 3 and nodeId 101 give
        /// HDl2IngrPktsPart15min-3-node-101, matching the name pattern in the class meta.
        /// </summary>
        public  override string MakeRn()
        {
            StringBuilder sb_rn = new StringBuilder("HDl2IngrPktsPart15min-" + this.index.ToString() + "-node-" + this.nodeId.ToString() + "");

            return sb_rn.ToString(); 
        }

        /// <summary>
        /// Returns the fixed text None; it reads no field, so every instance gives the same result.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");

        }

            //Class Meta
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist15min", "l2IngrPktsPartHist15min", "HDl2IngrPktsPart15min-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
        new string[] {  }, 
        new string[] { "admin"  },
        new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }
    );

        // access privilege (controls read, read-write)
        public static string[] AccessPrivilege = { 
            "admin", 
        };

    }

}
