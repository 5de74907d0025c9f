/*
 * Holds one read-only record of byte counters, rates, threshold-name lists and interval
 * timestamps, filled from the attributes of an XML element and written back in the same attribute
 * form. LoadFromXml parses each known attribute into a typed field and sends unknown or unparsable
 * ones to xtraProperty as strings. It then builds each nested element as a child object through
 * ClassFactory and loads it with the same handle. WriteXml emits the attributes and then the
 * children, while the static meta tables list each property's XML name, type, access kind and
 * allowed pattern. The rn comes from index through MakeRn, or from the tail of dn when a reply
 * carries an empty rn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
    public class EqptIngrStormHist1mo : ManagedObject  {

        /// <summary>
        /// Leaves numeric fields at zero and string fields null until LoadFromXml runs, and
        /// attaches no parent.
        /// </summary>
        public EqptIngrStormHist1mo() {
        }

        /// <summary>
        /// Constructor accepting parent ManagedObject context.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject</param>
        public EqptIngrStormHist1mo(ManagedObject pMo) {
            // Links this object to pMo and then registers it with pMo, so one constructor call
            // both links and attaches it; a null pMo fails with a NullReferenceException at the
            // latest when AddManagedObject is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Set only from the childAction attribute on load and written back only under
        /// WriteXmlOption.All; unlike the other fields it has no entry in the property meta list
        /// below.
        /// </summary>
        private string childAction;
        
        protected internal string ChildAction {
            get { return childAction; }
        }

    	/// <summary>
    	/// A 16-bit field, so a cnt attribute above 65535 fails to parse in LoadFromXml and is kept
    	/// as the string xtraProperty["Cnt"] while this keeps its earlier value.
    	/// </summary>
    	private ushort cnt = 0;

        public ushort Cnt {
           get { return this.cnt;  }
        }


    	/// <summary>
    	/// The ulong counters reject negative text: a value such as "-5" throws on parse and
    	/// survives only as a string in xtraProperty, unlike dropBytesTr, which is signed.
    	/// </summary>
    	private ulong dropBytesAvg = 0;

        public ulong DropBytesAvg {
           get { return this.dropBytesAvg;  }
        }



    	private ulong dropBytesCum = 0;

        public ulong DropBytesCum {
           get { return this.dropBytesCum;  }
        }



    	private ulong dropBytesMax = 0;

        public ulong DropBytesMax {
           get { return this.dropBytesMax;  }
        }



    	private ulong dropBytesMin = 0;

        public ulong DropBytesMin {
           get { return this.dropBytesMin;  }
        }



    	private ulong dropBytesPer = 0;

        public ulong DropBytesPer {
           get { return this.dropBytesPer;  }
        }



    	/// <summary>
    	/// Rate fields are doubles read and written with XmlConvert, which formats invariantly, so
    	/// "1.5" reads the same under every culture and INF, -INF and NaN round-trip.
    	/// </summary>
    	private double dropBytesRate = 0;

        public double DropBytesRate {
           get { return this.dropBytesRate;  }
        }


    	private double dropBytesRateAvg = 0;

        public double DropBytesRateAvg {
           get { return this.dropBytesRateAvg;  }
        }


    	private double dropBytesRateMax = 0;

        public double DropBytesRateMax {
           get { return this.dropBytesRateMax;  }
        }


    	private double dropBytesRateMin = 0;

        public double DropBytesRateMin {
           get { return this.dropBytesRateMin;  }
        }


    	/// <summary>
    	/// The two Spct fields are 16-bit like cnt and share its 65535 parse limit.
    	/// </summary>
    	private ushort dropBytesRateSpct = 0;

        public ushort DropBytesRateSpct {
           get { return this.dropBytesRateSpct;  }
        }


    	/// <summary>
    	/// Stored as the raw attribute text; LoadFromXml does not match it against the
    	/// DropBytesRateThrMeta pattern, and a missing attribute leaves it null.
    	/// </summary>
    	private string dropBytesRateThr;

        public string DropBytesRateThr {
            get { return this.dropBytesRateThr; }
        }


    	private double dropBytesRateTr = 0;

        public double DropBytesRateTr {
           get { return this.dropBytesRateTr;  }
        }


    	private ushort dropBytesSpct = 0;

        public ushort DropBytesSpct {
           get { return this.dropBytesSpct;  }
        }


    	private string dropBytesThr;

        public string DropBytesThr {
            get { return this.dropBytesThr; }
        }


    	/// <summary>
    	/// The only signed counter: it is parsed with ToInt64, so a negative value loads here
    	/// instead of going to xtraProperty.
    	/// </summary>
    	private long dropBytesTr = 0;

        public long DropBytesTr {
           get { return this.dropBytesTr;  }
        }

        /// <summary>
    	/// Naming Property
    	/// </summary>
    	private ushort index;

        /// <summary>
        /// MakeRn builds the rn from this value, so before any load it is zero and MakeRn gives
        /// "HDeqptIngrStorm1mo-0".
        /// </summary>
        public ushort Index {
           get { return this.index;  }
        }

    	private uint lastCollOffset = 0;

        public uint LastCollOffset {
           get { return this.lastCollOffset;  }
        }

    	/// <summary>
    	/// The three timestamps are kept as text exactly as received; no date parsing or pattern
    	/// check happens in this class.
    	/// </summary>
    	private string modTs;

        public string ModTs {
           get { return this.modTs;  }
        }


    	private string repIntvEnd;

        public string RepIntvEnd {
           get { return this.repIntvEnd;  }
        }


    	private string repIntvStart;

        public string RepIntvStart {
           get { return this.repIntvStart;  }
        }




        #region ' META '
        /// <summary>
        /// Not readonly, unlike the meta fields, so code can replace it; Meta below is given its
        /// own separate "admin" array and would not see such a change.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each property meta passes the C# name, the XML attribute name, the field type, the
        /// version constant, the access kind, two slots left null here, an optional regex, a name
        /// list and a range list; all of them use the same single range text.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
    		"Cnt",
    		"cnt",
    		typeof(ushort),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Dn and Rn are the only property metas with values, 0 and 256, in the two slots the
        /// others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
    		"Dn",
    		"dn",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		(uint) 0, (uint) 256,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta(
    		"DropBytesAvg",
    		"dropBytesAvg",
    		typeof(ulong),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta(
    		"DropBytesCum",
    		"dropBytesCum",
    		typeof(ulong),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta(
    		"DropBytesMax",
    		"dropBytesMax",
    		typeof(ulong),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta(
    		"DropBytesMin",
    		"dropBytesMin",
    		typeof(ulong),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta(
    		"DropBytesPer",
    		"dropBytesPer",
    		typeof(ulong),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta(
    		"DropBytesRate",
    		"dropBytesRate",
    		typeof(double),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta(
    		"DropBytesRateAvg",
    		"dropBytesRateAvg",
    		typeof(double),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta(
    		"DropBytesRateMax",
    		"dropBytesRateMax",
    		typeof(double),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta(
    		"DropBytesRateMin",
    		"dropBytesRateMin",
    		typeof(double),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta(
    		"DropBytesRateSpct",
    		"dropBytesRateSpct",
    		typeof(ushort),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// The pattern takes a comma-separated list of names from one fixed set: up to 57 names
        /// each followed by a comma, then at most one more, so a list holds at most 58 names; an
        /// empty string also matches since both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta(
    		"DropBytesRateThr",
    		"dropBytesRateThr",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta(
    		"DropBytesRateTr",
    		"dropBytesRateTr",
    		typeof(double),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta(
    		"DropBytesSpct",
    		"dropBytesSpct",
    		typeof(ushort),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Same pattern text as DropBytesRateThrMeta, so both threshold strings accept the same
        /// name lists.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta(
    		"DropBytesThr",
    		"dropBytesThr",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta(
    		"DropBytesTr",
    		"dropBytesTr",
    		typeof(long),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Index is the only property with Naming access, and it fills the {index} placeholder in
        /// the rn pattern given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
    		"Index",
    		"index",
    		typeof(ushort),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.Naming,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
    		"LastCollOffset",
    		"lastCollOffset",
    		typeof(uint),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time,
        /// an optional three-digit fraction and an optional offset written only with a plus sign;
        /// ModTs alone also lists defaultValue and never in the name-list slot.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
    		"ModTs",
    		"modTs",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    		new string[] {"defaultValue", "never"},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
    		"RepIntvEnd",
    		"repIntvEnd",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
    		"RepIntvStart",
    		"repIntvStart",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		null, null,
    		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
    		"Rn",
    		"rn",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadOnly,
    		(uint) 0, (uint) 256,
    		null,
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Status is the only ReadWrite property; its pattern takes up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
    		"Status",
    		"status",
    		typeof(string),
    		_VersionMeta.Version102j,
    		AciPropertyMeta.AccessType.ReadWrite,
    		null, null,
    		@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
    		new string[] {},
    		new string[] {"0-4294967295"}
        );
        
        #endregion


        /// <summary>
        /// Appends mo straight to the child collection without setting its parent and without a
        /// duplicate check, unlike the parent constructor, which goes through
        /// SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }


        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits into it, so every bit of FLD_MASK0 is set
        /// and any other bit in dirtyMask0 is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The L suffix makes the literal a long before the cast to UInt32; the value is 15, the
        /// low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x0FL;
        /// <summary>
        /// Static field initializers run in text order, so Meta has to stay below the property
        /// metas it lists; placed above them, its array would hold nulls. The array names all 24
        /// property metas declared above once each.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptIngrStormHist1mo",
            "eqptIngrStormHist1mo",
            "HDeqptIngrStorm1mo-{index}",
    		_VersionMeta.Version102j,
    		AciMoMeta.AccessType.OutputOnly,
            new string[] { },
    		new string[] { "admin" },
            new AciPropertyMeta[] { CntMeta, DnMeta, DropBytesAvgMeta, DropBytesCumMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );
        // load from an XmlElement, mainly used when deserializing a response from APIC
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because while the reader sits on an attribute
            // IsEmptyElement reports false; the saved value decides after the attribute loop
            // whether child content follows.
            bool isempty = r.IsEmptyElement;
            // The same handle is passed on to every child load below.
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest of the attributes from loading.
            while (r.MoveToNextAttribute()) {
                		 try {
    				switch (r.Name) {


                        case "childAction":
                            this.childAction = r.Value;
                            break;


    					case "cnt":
    						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
    						break;


    					// dn is read into the inherited field, and the rn case below falls back on
    					// it.
    					case "dn":
    						this.dn = r.Value;
    						break;


    					case "dropBytesAvg":
    						this.dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
    						break;


    					case "dropBytesCum":
    						this.dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
    						break;


    					case "dropBytesMax":
    						this.dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
    						break;


    					case "dropBytesMin":
    						this.dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
    						break;


    					case "dropBytesPer":
    						this.dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
    						break;


    					case "dropBytesRate":
    						this.dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
    						break;


    					case "dropBytesRateAvg":
    						this.dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
    						break;


    					case "dropBytesRateMax":
    						this.dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
    						break;


    					case "dropBytesRateMin":
    						this.dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
    						break;


    					case "dropBytesRateSpct":
    						this.dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    						break;


    					case "dropBytesRateThr":
    						this.dropBytesRateThr = r.Value;
    						break;


    					case "dropBytesRateTr":
    						this.dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
    						break;


    					case "dropBytesSpct":
    						this.dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    						break;


    					case "dropBytesThr":
    						this.dropBytesThr = r.Value;
    						break;


    					case "dropBytesTr":
    						this.dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
    						break;


    					case "index":
    						this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
    						break;


    					case "lastCollOffset":
    						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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


    					// This uses dn as read so far, so if the rn attribute comes before dn in
    					// the element, an empty rn is derived from an earlier dn or, with none,
    					// stored as it came.
    					case "rn":
    						// When the reply has an empty rn but a dn, the rn is taken from the
    						// dn. The pattern strips everything up to and including the last
    						// slash, so "x/y/HDeqptIngrStorm1mo-3" gives
    						// "HDeqptIngrStorm1mo-3". A dn with no slash is used whole.
    						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
    						break;


    					case "status":
                            this.status = r.Value;
                            break;

                        

    					default:
    					    // Unknown attributes are kept as strings under the name with its first
    					    // letter raised by Utils.FirstCharUpper, so "foo" becomes key "Foo";
    					    // if Add throws, the catch below writes the same pair through the
    					    // indexer.
    					    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    						break;




				    }

                 } catch (Exception) {
     			    // The indexer overwrites any earlier entry, so cnt="70000" overflows ushort
     			    // and ends up as xtraProperty["Cnt"] = "70000", and dropBytesRate="abc"
     			    // likewise lands under "DropBytesRate", while each field keeps its earlier
     			    // value.
     			    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                 
                 }
            }
            // A self-closing element has no end tag, so reading on would walk into the nodes after
            // it and could take a following sibling as a child.
            if (isempty) return;

            // read sub-elements
            while (r.Read()) {
                // The first EndElement reached is taken as this element's own, which holds only if
                // each child's LoadFromXml leaves the reader on that child's end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;


    				     // ClassFactory picks the type from the element name; the child is added
    				     // before it loads, so it stays in the list even if its load throws
    				     // partway.
    				     AciBase child = ClassFactory.CreateObject(r.Name);
    				     this.child.Add(child);
    				     child.LoadFromXml(r, Acihandle);

            }
        }
        // serialize current ManagedObject and it's children to xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses the fixed element name, which is the second name given to Meta.
            WriteXml(w, "eqptIngrStormHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {            
            // With Dirty, a clean object writes nothing at all, not even its children; with any
            // other option the element is always written.
            if ((option != WriteXmlOption.Dirty) || IsDirty()) {
            w.WriteStartElement(localName);

                    // Every attribute below is written only for All, so with Dirty a dirty object
                    // yields an element that holds its children but no attributes.
                    if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction", this.childAction);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", this.dn);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(this.dropBytesAvg));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(this.dropBytesCum));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(this.dropBytesMax));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(this.dropBytesMin));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(this.dropBytesPer));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(this.dropBytesRate));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(this.dropBytesRateAvg));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(this.dropBytesRateMax));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(this.dropBytesRateMin));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(this.dropBytesRateSpct));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(this.dropBytesRateTr));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(this.dropBytesSpct));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesThr", this.dropBytesThr);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(this.dropBytesTr));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", this.modTs);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvEnd", this.repIntvEnd);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvStart", this.repIntvStart);


    				// Repeats the derivation used on load, so an object with dn set but no rn
    				// still writes the last segment of dn; slashes inside square brackets do not
    				// count as separators, so "a/b-[x/y]" gives "b-[x/y]".
    				if (option == WriteXmlOption.All)  w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);


    				if (option == WriteXmlOption.All)  w.WriteAttributeString("status", this.status);

            // Children are written after all attributes, as XmlWriter needs attributes before any
            // child content, and they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Always returns the literal text "None" and reads neither dn nor any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public override string MakeRn() {
            // Fills the {index} slot of the rn pattern in Meta, so index 3 gives
            // "HDeqptIngrStorm1mo-3".
            return string.Format("HDeqptIngrStorm1mo-{0}", this.index.ToString());
        }
    }
}
