/*
 * Holds one read-only record of paired leaf and spine counter values and moves it between XML and
 * private fields. Static AciPropertyMeta fields give each attribute's XML name, CLR type and value
 * pattern. The AciMoMeta field gathers them with a naming pattern built from index. LoadFromXml
 * fills the fields from an element's attributes, then creates child objects through ClassFactory.
 * WriteXml emits the same attributes in a fixed order and then hands the children to
 * childWriteXml. Every property is get-only, so the values change only through LoadFromXml.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Extends ManagedObject, which supplies members this class reads and writes but does not
    /// declare: dn, rn, status, child, xtraProperty and dirtyMask0. It also supplies the helpers
    /// SetParentManagedObject, SetHandle, IsDirty and childWriteXml.
    /// </summary>
    public class IsisTreeCalcNodeStatsHist1d : ManagedObject {

        /// <summary>
        /// Holds the same five privilege names that are passed to Meta, but as a separate array
        /// object, so editing one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
                                                         "access-protocol-l3", 
                                                         "admin", 
                                                         "fabric-protocol-l3", 
                                                         "tenant-ext-protocol-l3", 
                                                         "tenant-protocol-l3"
                                                     
        };

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and the CLR
        /// type the value is parsed into. For Cnt that type is ushort, matching the cnt field and
        /// the XmlConvert.ToUInt16 call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });        

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots after the access type;
        /// every other property here passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// Index is the one property with AccessType.Naming. Its value is the only input to MakeRn
        /// and fills the {index} slot of the naming pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// The two Rate properties are the only double-typed ones. Their text goes through
        /// XmlConvert, which formats with the invariant culture, so a reading of 2.5 is written and
        /// read as "2.5" whatever the machine's culture.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// The pattern accepts a comma-joined list of the flag names shown: up to 57 names each
        /// followed by a comma, then at most one more name, so at most 58 names in all, for example
        /// "maxCrit,avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// The two Tr properties are the only ones typed as signed int, so their values may be
        /// negative, unlike the unsigned Avg, Cum, Max, Min and Per counters.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month and day, a T, then hours 00
        /// to 23, minutes and seconds. Optional three-digit milliseconds may follow a dot, then an
        /// optional +HH:MM offset. ModTs is the only meta whose list after the pattern is not
        /// empty; it holds "defaultValue" and "never", which do not have that timestamp shape.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                                        "defaultValue", 
                                                        "never"
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no named
        /// values. All three are kept as strings and never parsed into dates.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });
        /// <summary>
        /// Rn is not copied plainly in either direction; WriteXml and LoadFromXml can derive it
        /// from dn with a bracket-aware rule.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });
        /// <summary>
        /// Same comma-joined flag-list pattern as LeafCountThrMeta. The two are separate identical
        /// strings, so a change to one is not reflected in the other.
        /// </summary>
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                                                    
        }, new string[] {
                                                        "0-4294967295" 
	            
        });

        /// <summary>
        /// Gathers the type's metadata: the class and XML names, the relative-name pattern that
        /// MakeRn reproduces, OutputOnly access, the privilege names, and all 27 property metas in
        /// alphabetical order. The list has no entry for childAction, which WriteXml and
        /// LoadFromXml still handle.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStatsHist1d", "isisTreeCalcNodeStatsHist1d", @"HDisisTreeCalcNodeStats1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                                                    
        }, new string[] {
                                                        "access-protocol-l3", 
                                                        "admin", 
                                                        "fabric-protocol-l3", 
                                                        "tenant-ext-protocol-l3", 
                                                        "tenant-protocol-l3"
                                                     
        }, new AciPropertyMeta[] { CntMeta, 
                                                        DnMeta, 
                                                        IndexMeta, 
                                                        LastCollOffsetMeta, 
                                                        LeafCountAvgMeta, 
                                                        LeafCountCumMeta, 
                                                        LeafCountMaxMeta, 
                                                        LeafCountMinMeta, 
                                                        LeafCountPerMeta, 
                                                        LeafCountRateMeta, 
                                                        LeafCountSpctMeta, 
                                                        LeafCountThrMeta, 
                                                        LeafCountTrMeta, 
                                                        ModTsMeta, 
                                                        RepIntvEndMeta, 
                                                        RepIntvStartMeta, 
                                                        RnMeta, 
                                                        SpineCountAvgMeta, 
                                                        SpineCountCumMeta, 
                                                        SpineCountMaxMeta, 
                                                        SpineCountMinMeta, 
                                                        SpineCountPerMeta, 
                                                        SpineCountRateMeta, 
                                                        SpineCountSpctMeta, 
                                                        SpineCountThrMeta, 
                                                        SpineCountTrMeta, 
                                                        StatusMeta}
                                                    
        
 );
        /// <summary>
        /// Leaves the object without a parent and every field at its default, zero or null, until
        /// LoadFromXml fills it.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1d() {
        }

        /// <summary>
        /// Links both ways: the parent reference is set first, then this object is appended to
        /// pMo's collection. A null pMo ends in an exception, at the latest when AddManagedObject
        /// is called on it.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing bits in, so any earlier mask value is
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        private const uint FLD_MASK0 = (uint)0xf;

        /// <summary>
        /// Read only through the protected internal ChildAction property and written as the first
        /// attribute by WriteXml; it has no meta in Meta.
        /// </summary>
        string childAction;


        protected internal string ChildAction { get { return childAction;}}

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so cnt holds 0 to 65535.
        /// </summary>
        ushort cnt;

        /// <summary>
        /// The properties expose private fields without setters, so within this class only
        /// LoadFromXml assigns them; a freshly built object reports 0 or null.
        /// </summary>
        public ushort Cnt { get { return cnt; }}

        /// <summary>
        /// When the index text fails conversion, the catch block leaves this field untouched.
        /// MakeRn then still uses the old value, which is 0 on a new object.
        /// </summary>
        ushort index;

        public ushort Index { get { return index; }}

        uint lastCollOffset;

        public uint LastCollOffset { get { return lastCollOffset; }}

        uint leafCountAvg;

        public uint LeafCountAvg { get { return leafCountAvg; }}

        uint leafCountCum;

        public uint LeafCountCum { get { return leafCountCum; }}

        uint leafCountMax;

        public uint LeafCountMax { get { return leafCountMax; }}

        uint leafCountMin;

        public uint LeafCountMin { get { return leafCountMin; }}

        uint leafCountPer;

        public uint LeafCountPer { get { return leafCountPer; }}

        double leafCountRate;

        public double LeafCountRate { get { return leafCountRate; }}

        ushort leafCountSpct;

        public ushort LeafCountSpct { get { return leafCountSpct; }}

        /// <summary>
        /// Holds the comma-joined flag list exactly as read; it is not split into names.
        /// </summary>
        string leafCountThr;

        public string LeafCountThr { get { return leafCountThr; }}

        /// <summary>
        /// Signed, so XmlConvert.ToInt32 accepts text such as "-3" here. In the unsigned counters a
        /// minus sign fails conversion and the value goes to the catch block.
        /// </summary>
        int leafCountTr;

        public int LeafCountTr { get { return leafCountTr; }}

        /// <summary>
        /// Kept as the raw attribute text; no date parsing takes place on load or write.
        /// </summary>
        string modTs;

        public string ModTs { get { return modTs; }}

        string repIntvEnd;

        public string RepIntvEnd { get { return repIntvEnd; }}

        string repIntvStart;

        public string RepIntvStart { get { return repIntvStart; }}

        uint spineCountAvg;

        public uint SpineCountAvg { get { return spineCountAvg; }}

        uint spineCountCum;

        public uint SpineCountCum { get { return spineCountCum; }}

        uint spineCountMax;

        public uint SpineCountMax { get { return spineCountMax; }}

        uint spineCountMin;

        public uint SpineCountMin { get { return spineCountMin; }}

        uint spineCountPer;

        public uint SpineCountPer { get { return spineCountPer; }}

        double spineCountRate;

        public double SpineCountRate { get { return spineCountRate; }}

        ushort spineCountSpct;

        public ushort SpineCountSpct { get { return spineCountSpct; }}

        string spineCountThr;

        public string SpineCountThr { get { return spineCountThr; }}

        int spineCountTr;

        public int SpineCountTr { get { return spineCountTr; }}

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml receives. It
        /// only adds mo and sets no parent reference on it.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name isisTreeCalcNodeStatsHist1d, the same string given as the XML name
        /// in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisTreeCalcNodeStatsHist1d", option);
        }

        /// <summary>
        /// With option All every attribute below is written, in a fixed order from childAction to
        /// status. With any other option the element is started and children passed on, but no
        /// attribute of this object is written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With option Dirty a clean object writes nothing at all: no empty element and none of
            // its children.
            if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
            // childAction comes first, ahead of the attributes that Meta lists.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(this.leafCountAvg));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountCum", XmlConvert.ToString(this.leafCountCum));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountMax", XmlConvert.ToString(this.leafCountMax));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountMin", XmlConvert.ToString(this.leafCountMin));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountPer", XmlConvert.ToString(this.leafCountPer));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountRate", XmlConvert.ToString(this.leafCountRate));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(this.leafCountSpct));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountThr", this.leafCountThr);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("leafCountTr", XmlConvert.ToString(this.leafCountTr));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            
            // When rn is null or empty and dn is not, rn is derived from dn. The balancing-group
            // pattern tracks square-bracket depth and greedily removes everything up to the last
            // slash outside brackets. For dn "a/b/HDisisTreeCalcNodeStats1d-5" this gives
            // "HDisisTreeCalcNodeStats1d-5". For "a/x-[p/q]" it gives "x-[p/q]", because the slash
            // inside brackets is skipped. A dn with no such slash is returned unchanged.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(this.spineCountAvg));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountCum", XmlConvert.ToString(this.spineCountCum));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountMax", XmlConvert.ToString(this.spineCountMax));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountMin", XmlConvert.ToString(this.spineCountMin));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountPer", XmlConvert.ToString(this.spineCountPer));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountRate", XmlConvert.ToString(this.spineCountRate));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(this.spineCountSpct));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountThr", this.spineCountThr);
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("spineCountTr", XmlConvert.ToString(this.spineCountTr));
            
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);
            // Children are written after all attributes, since XmlWriter cannot add attributes
            // once child content has started. They also come before WriteEndElement so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads the attributes into
        /// fields, then, for a non-empty element, reads child elements until an end tag at this
        /// level.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing and is passed unchanged to each child's
            // LoadFromXml.
            SetHandle(Acihandle);

            // Attributes are applied in document order, so a later attribute can see fields set by
            // an earlier one; the rn case below depends on this.
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            
                            this.dn = r.Value;
                            break;
                        
                        case "index":
                            
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "lastCollOffset":
                            
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountAvg":
                            
                            this.leafCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountCum":
                            
                            this.leafCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountMax":
                            
                            this.leafCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountMin":
                            
                            this.leafCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountPer":
                            
                            this.leafCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountRate":
                            
                            this.leafCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "leafCountSpct":
                            
                            this.leafCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "leafCountThr":
                            
                            this.leafCountThr = r.Value;
                            break;
                        
                        case "leafCountTr":
                            
                            this.leafCountTr = XmlConvert.ToInt32(r.Value);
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
                            
                            // Applies the same bracket-aware derivation as WriteXml when the rn
                            // attribute is empty, but only if dn was already read. If rn comes
                            // before dn in the element, dn is still null or holds an earlier
                            // value, and the empty rn is kept as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "spineCountAvg":
                            
                            this.spineCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountCum":
                            
                            this.spineCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountMax":
                            
                            this.spineCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountMin":
                            
                            this.spineCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountPer":
                            
                            this.spineCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountRate":
                            
                            this.spineCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "spineCountSpct":
                            
                            this.spineCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "spineCountThr":
                            
                            this.spineCountThr = r.Value;
                            break;
                        
                        case "spineCountTr":
                            
                            this.spineCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        
                        case "status":
                            
                            this.status = r.Value;
                            break;
                        default:

                            // Unknown attributes are keyed by Utils.FirstCharUpper of the name,
                            // the same key the catch block uses. So both an unknown attribute and
                            // a known one that failed conversion end up in xtraProperty.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                } catch (Exception) {
                    // Any attribute whose value fails to convert, such as "70000" for a ushort
                    // field or text in a numeric field, is kept as a string in xtraProperty
                    // instead of aborting the whole load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag, so reading further would consume nodes
            // that belong after it in the parent.
            if (wasEmpty) {
                return;
            }

            // From the last attribute, Read moves to the first node inside this element. If the
            // stream ends first, Read returns false and the method returns without error.
            while (r.Read()) {
                // Returns on the first end tag met at this level. This relies on each child's
                // LoadFromXml reading through its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class to create. The new object is added to child
                // before it is loaded, so it stays in the list even if its own load throws.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                this.child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Formats the fixed prefix with index, so index 5 gives "HDisisTreeCalcNodeStats1d-5",
        /// matching the pattern in Meta and the rn derived from a dn ending in that segment.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"HDisisTreeCalcNodeStats1d-{0}", this.index.ToString());
        }

        /// <summary>
        /// string.Format with no placeholders returns its format unchanged, so the result is the
        /// text None whatever the object's state.
        /// </summary>
        public string MakePDn() {
            string pdn = string.Format(@"None");
            return pdn;

        }
    }
}
