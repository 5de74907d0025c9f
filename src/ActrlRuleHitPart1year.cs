/*
 * Holds one read-only record of per-node ingress and egress packet statistics, filled from XML
 * attributes and written back out as XML. LoadFromXml parses each attribute into a typed field and
 * puts unknown or unparsable attributes into xtraProperty. It then creates and loads nested child
 * elements through ClassFactory. WriteXml emits the same attributes, rebuilding rn from dn when rn
 * is empty, and then hands off to childWriteXml. The static AciPropertyMeta fields describe each
 * property's XML name, type, access and text pattern, and Meta gathers them with the rn format
 * that MakeRn fills from nodeId; fields declared here have no setters and are assigned only in
 * LoadFromXml.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci
{
    ///
    /// Defines the attributes, actions, faults, events and main properties
    /// for a ActrlRuleHitPart1year class. To list the faults, events and main
    /// properties for this class, use the faults, events and mainprops subcommand
    /// for the moquery command. 
    ///
    public class ActrlRuleHitPart1year : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All. Unlike the other attributes, it has no entry in Meta's property
        /// list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Held as a ushort, so a cnt attribute above 65535, for example "70000", makes
        /// XmlConvert.ToUInt16 throw. The raw text then goes to xtraProperty while this field keeps
        /// its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Start of the egress group: unsigned 64-bit values parsed with XmlConvert.ToUInt64, so
        /// negative or non-numeric text is rejected into xtraProperty. The ingress group below
        /// mirrors this group field for field, with the same types in the same order.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        /// <summary>
        /// The only double in each group; it is read and written through XmlConvert, which formats
        /// without regard to culture, so 1.5 is written as "1.5" on any machine.
        /// </summary>
        private double egrPktsRate;
        /// <summary>
        /// A ushort like cnt, so text above 65535 does not parse and lands in xtraProperty instead.
        /// </summary>
        private ushort egrPktsSpct;
        /// <summary>
        /// Kept as raw text. EgrPktsThrMeta gives a name-list pattern for it, but LoadFromXml
        /// stores whatever text arrives.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// The only signed counter in each group; it is parsed with XmlConvert.ToInt64, so a value
        /// such as "-12" loads here rather than into xtraProperty.
        /// </summary>
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        /// <summary>
        /// Ingress group, one field for each egress field above, loaded and written the same way.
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
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// A uint parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295 and anything
        /// else falls into xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as the raw attribute text, and no date parsing happens in
        /// this class, so any string loads.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The value MakeRn formats into the rn; NodeIdMeta is the only meta here with
        /// AccessType.Naming.
        /// </summary>
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the four low bits; MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// Leaves every field at its default, with numbers at zero and strings null, until
        /// LoadFromXml fills them.
        /// </summary>
        public ActrlRuleHitPart1year()
        {
        }

        /// <summary>
        /// Links the new object both ways: the parent reference is stored first, and then the
        /// parent is asked to add this object. pMo must not be null, because calling
        /// AddManagedObject on a null reference throws NullReferenceException.
        /// </summary>
        public ActrlRuleHitPart1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up equal to FLD_MASK0 and any bit outside
        /// the four low ones that was set before is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        //////////////////////////////////////////////////
        // Get methods
        //////////////////////////////////////////////////

        protected internal string ChildAction
        {
            // Visible only to subclasses and code in the same assembly, unlike the public getters
            // below.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter below only returns its field, with no setter, so the values seen here are
        /// the ones LoadFromXml last parsed, or defaults if it never ran.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong EgrPktsAvg
        {
            get
            {
                return this.egrPktsAvg;
            }
        }

        public ulong EgrPktsBase
        {
            get
            {
                return this.egrPktsBase;
            }
        }

        public ulong EgrPktsCum
        {
            get
            {
                return this.egrPktsCum;
            }
        }

        public ulong EgrPktsLast
        {
            get
            {
                return this.egrPktsLast;
            }
        }

        public ulong EgrPktsMax
        {
            get
            {
                return this.egrPktsMax;
            }
        }

        public ulong EgrPktsMin
        {
            get
            {
                return this.egrPktsMin;
            }
        }

        public ulong EgrPktsPer
        {
            get
            {
                return this.egrPktsPer;
            }
        }

        public double EgrPktsRate
        {
            get
            {
                return this.egrPktsRate;
            }
        }

        public ushort EgrPktsSpct
        {
            get
            {
                return this.egrPktsSpct;
            }
        }

        /// <summary>
        /// Returns the text exactly as loaded, or null if no egrPktsThr attribute was read.
        /// </summary>
        public string EgrPktsThr
        {
            get
            {
                return this.egrPktsThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other packet counters, so callers should expect negative values here.
        /// </summary>
        public long EgrPktsTr
        {
            get
            {
                return this.egrPktsTr;
            }
        }

        public ulong EgrPktsTrBase
        {
            get
            {
                return this.egrPktsTrBase;
            }
        }

        public ulong IngrPktsAvg
        {
            get
            {
                return this.ingrPktsAvg;
            }
        }

        public ulong IngrPktsBase
        {
            get
            {
                return this.ingrPktsBase;
            }
        }

        public ulong IngrPktsCum
        {
            get
            {
                return this.ingrPktsCum;
            }
        }

        public ulong IngrPktsLast
        {
            get
            {
                return this.ingrPktsLast;
            }
        }

        public ulong IngrPktsMax
        {
            get
            {
                return this.ingrPktsMax;
            }
        }

        public ulong IngrPktsMin
        {
            get
            {
                return this.ingrPktsMin;
            }
        }

        public ulong IngrPktsPer
        {
            get
            {
                return this.ingrPktsPer;
            }
        }

        /// <summary>
        /// Same double handling as EgrPktsRate, including NaN and infinities.
        /// </summary>
        public double IngrPktsRate
        {
            get
            {
                return this.ingrPktsRate;
            }
        }

        public ushort IngrPktsSpct
        {
            get
            {
                return this.ingrPktsSpct;
            }
        }

        public string IngrPktsThr
        {
            get
            {
                return this.ingrPktsThr;
            }
        }

        /// <summary>
        /// Signed like EgrPktsTr and parsed with ToInt64.
        /// </summary>
        public long IngrPktsTr
        {
            get
            {
                return this.ingrPktsTr;
            }
        }

        public ulong IngrPktsTrBase
        {
            get
            {
                return this.ingrPktsTrBase;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Raw timestamp text that callers must parse themselves; it is null if the attribute was
        /// never loaded.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The same number MakeRn formats into the rn, so changing how it loads changes the rn.
        /// </summary>
        public uint NodeId
        {
            get
            {
                return this.nodeId;
            }
        }

        /// <summary>
        /// Raw text, handled the same way as RepIntvStart and ModTs.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        ////////////////////////////////////////////////
        // Set methods
        /////////////////////////////////////////////////
        public void AddChild(ManagedObject mo)
        {

            // Casts to AciBase before storing, so a ManagedObject that is not an AciBase throws
            // InvalidCastException and nothing is added.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Passed into Meta below as the access-privilege list for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };

        /// <summary>
        /// Each AciPropertyMeta below takes, in order, the class-local name, the XML attribute
        /// name, the CLR type, the model version, the access type, a minimum, a maximum, a pattern
        /// string, a string array and a range array. For most properties here the pattern is null
        /// and the first array is empty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
                    "Cnt",        // ClassLocalName
                    "cnt",        // XMLName
                    typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// Dn and Rn are the only metas that pass limits, 0 and 256 as uint, in the MinValue and
        /// MaxValue slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                    "Dn",        // ClassLocalName
                    "dn",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                (uint)0,	// MinValue
	                (uint)256,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// The egress metas follow the field order of the class, and each uses Version102j and
        /// ReadOnly access.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta(
                    "EgrPktsAvg",        // ClassLocalName
                    "egrPktsAvg",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta(
                    "EgrPktsBase",        // ClassLocalName
                    "egrPktsBase",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta(
                    "EgrPktsCum",        // ClassLocalName
                    "egrPktsCum",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta(
                    "EgrPktsLast",        // ClassLocalName
                    "egrPktsLast",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta(
                    "EgrPktsMax",        // ClassLocalName
                    "egrPktsMax",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta(
                    "EgrPktsMin",        // ClassLocalName
                    "egrPktsMin",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta(
                    "EgrPktsPer",        // ClassLocalName
                    "egrPktsPer",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta(
                    "EgrPktsRate",        // ClassLocalName
                    "egrPktsRate",        // XMLName
                    typeof(double),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta(
                    "EgrPktsSpct",        // ClassLocalName
                    "egrPktsSpct",        // XMLName
                    typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// The pattern takes a comma-separated list of up to 58 names from one fixed set: up to 57
        /// name-plus-comma groups, then at most one more name. For example,
        /// "cumulativeWarn,rateHigh" matches as one group and one final name. An empty string also
        /// matches, since both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta(
                    "EgrPktsThr",        // ClassLocalName
                    "egrPktsThr",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// typeof(long) here matches the signed field and its ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta(
                    "EgrPktsTr",        // ClassLocalName
                    "egrPktsTr",        // XMLName
                    typeof(long),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta(
                    "EgrPktsTrBase",        // ClassLocalName
                    "egrPktsTrBase",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// The ingress metas repeat the egress set one for one, with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta(
                    "IngrPktsAvg",        // ClassLocalName
                    "ingrPktsAvg",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta(
                    "IngrPktsBase",        // ClassLocalName
                    "ingrPktsBase",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta(
                    "IngrPktsCum",        // ClassLocalName
                    "ingrPktsCum",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta(
                    "IngrPktsLast",        // ClassLocalName
                    "ingrPktsLast",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta(
                    "IngrPktsMax",        // ClassLocalName
                    "ingrPktsMax",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta(
                    "IngrPktsMin",        // ClassLocalName
                    "ingrPktsMin",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta(
                    "IngrPktsPer",        // ClassLocalName
                    "ingrPktsPer",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta(
                    "IngrPktsRate",        // ClassLocalName
                    "ingrPktsRate",        // XMLName
                    typeof(double),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta(
                    "IngrPktsSpct",        // ClassLocalName
                    "ingrPktsSpct",        // XMLName
                    typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// Same name-list pattern as EgrPktsThrMeta, up to 58 comma-separated names.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta(
                    "IngrPktsThr",        // ClassLocalName
                    "ingrPktsThr",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta(
                    "IngrPktsTr",        // ClassLocalName
                    "ingrPktsTr",        // XMLName
                    typeof(long),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta(
                    "IngrPktsTrBase",        // ClassLocalName
                    "ingrPktsTrBase",        // XMLName
                    typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// A uint property matching the lastCollOffset field.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
                    "LastCollOffset",        // ClassLocalName
                    "lastCollOffset",        // XMLName
                    typeof(uint),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// The pattern describes a timestamp made of a four-digit year, month 01-12, day 00-31, a
        /// T, hour 00-23, minutes and seconds 00-59, an optional dot with three digits, and an
        /// optional plus sign followed by two colon-separated two-digit parts 00-59. ModTs is the
        /// only meta whose first string array is non-empty, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                    "ModTs",        // ClassLocalName
                    "modTs",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] { "defaultValue", "never" },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// The only meta with AccessType.Naming; nodeId is also the one value that MakeRn and
        /// Meta's RnFormat build the rn from.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
                    "NodeId",        // ClassLocalName
                    "nodeId",        // XMLName
                    typeof(uint),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.Naming,
	                null,	// MinValue
	                null,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty first string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
                    "RepIntvEnd",        // ClassLocalName
                    "repIntvEnd",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
                    "RepIntvStart",        // ClassLocalName
                    "repIntvStart",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                null,	// MinValue
	                null,	// MaxValue
                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// Limited in the same way as DnMeta, with 0 and 256 in the minimum and maximum slots.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                    "Rn",        // ClassLocalName
                    "rn",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
	                (uint)0,	// MinValue
	                (uint)256,	// MaxValue
                    null,
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );
        /// <summary>
        /// The only ReadWrite meta in the class. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                    "Status",        // ClassLocalName
                    "status",        // XMLName
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
	                null,	// MinValue
	                null,	// MaxValue
                    "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                    new string[] { },
                    new string[] { "0-4294967295" }
                    );

        /// <summary>
        /// Bundles the class description: an RnFormat of the same shape MakeRn produces, OutputOnly
        /// access, no listed parents, AccessPrivilege, and 33 property metas. childAction has no
        /// meta in the list, while dn, rn and status, whose fields are declared outside this class,
        /// do.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                  "ActrlRuleHitPart1year",        // ClassLocalName
                  "actrlRuleHitPart1year",        // XMLName
                  "CDactrlRuleHitPart1year-{nodeId}",        // RnFormat
                  _VersionMeta.Version102j,        // Model Version
                  AciMoMeta.AccessType.OutputOnly,        // Access Type
                  new string[] { },        // Parents
                  AccessPrivilege,        // Access Privilege
                  new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }        // Properties
              );

        /// <summary>
        /// Uses actrlRuleHitPart1year, the same string Meta gives as XMLName, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitPart1year", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty on a clean object, nothing is written at all. With any option
        /// other than All, the element is still opened but every attribute is skipped, since each
        /// is guarded by WriteXmlOption.All, so only what childWriteXml writes appears inside it.
        /// Attributes are written in a fixed order, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Written even though Meta has no property for it, so writing and then loading
                // keeps childAction.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, which formats without regard to culture,
                // so they load back through the matching XmlConvert parse in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn. LoadFromXml needs dn to be read first when it has to
                // derive rn from an empty rn attribute.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(this.egrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(this.egrPktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(this.egrPktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(this.egrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(this.egrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                // May be written with a leading minus sign, for example "-12", since the field is
                // signed.
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(this.egrPktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(this.ingrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(this.ingrPktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(this.ingrPktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(this.ingrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(this.ingrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(this.ingrPktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // The timestamp text is written back unchanged from what was loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // For nodeId 101 this writes "101", the same number that appears in MakeRn's
                // "CDactrlRuleHitPart1year-101".
                w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is rebuilt from dn by dropping everything up
                // to and including the last slash. For example, dn
                // "a/b/CDactrlRuleHitPart1year-101" gives rn "CDactrlRuleHitPart1year-101".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Written from the inherited status field, whose pattern in StatusMeta lists
                // created, modified and deleted.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written only after every attribute, because XmlWriter throws
            // InvalidOperationException if an attribute is written after element content.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement, after the children.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes and then its child elements. The reader is left on this
        /// element's end tag, or, for an empty element, on its last attribute, so the caller's next
        /// Read moves past the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement describes the element
            // only while the reader sits on the element node. The value later decides whether any
            // content is read.
            Boolean empty = r.IsEmptyElement;
            // The handle is set before children load, and the same Acihandle is passed to each
            // child.
            SetHandle(Acihandle);
            // Attributes are applied in document order, which matters for rn, because its fallback
            // reads this.dn as it stands at that moment.
            while (r.MoveToNextAttribute())
            {

                // A parse failure in one attribute is contained here, and the loop carries on with
                // the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // "65535" loads, while "65536" or "-1" throws OverflowException and is
                            // caught below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must come before rn in the document for the rn fallback below to
                            // see it.
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsBase":
                            this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsLast":
                            this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            // Stored as it arrives; the name-list pattern in EgrPktsThrMeta is not
                            // applied here.
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            // Signed parse, so negative text loads here, while text outside the
                            // long range throws and goes to xtraProperty.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsBase":
                            this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsLast":
                            this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Text above 4294967295 or below zero overflows and is stored in
                            // xtraProperty instead.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Stored as raw text with no check against ModTsMeta's pattern.
                            this.modTs = r.Value;
                            break;
                        case "nodeId":
                            // Text like "101" becomes 101. Negative or non-numeric text throws and
                            // leaves nodeId at its previous value, which MakeRn would then use.
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback applies only when the rn attribute is empty and dn was
                            // already loaded earlier in this same element. The pattern cuts at the
                            // last slash outside square brackets. For dn "a/b[c/d]", the prefix
                            // "a/b[c/" is refused because a bracket is still open, so the cut is
                            // at "a/" and rn becomes "b[c/d]".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as raw text; the comma-list pattern in StatusMeta is not
                            // checked here.
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept as strings in xtraProperty, under
                            // the key Utils.FirstCharUpper returns for the attribute name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);            // Will eventually track everything user defined. Let the developer worry about unhandled exceptions.
                            break;
                    }
                }
                catch (Exception)
                {

                    // Reached when a conversion throws, such as ToUInt64 on "abc", or if the Add
                    // above throws. The raw text is stored under the same key, and the field whose
                    // conversion failed keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;            // Will eventually track everything user defined. Let the developer worry about unhandled exceptions.
                }
            }
            // An empty element such as a self-closing tag has no content and no end tag, so
            // reading further would consume nodes that belong to the parent.
            if (empty)
            {
                return;
            }
            // Reads forward through the content. The first EndElement met at this level is this
            // element's own closing tag, as long as each child's LoadFromXml, like this one, stops
            // on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child;
                // The element name selects the class through ClassFactory.CreateObject. The cast
                // throws InvalidCastException if the created object is not an AciBase.
                child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so the child list keeps document order even
                // if loading the child fails part way.
                this.child.Add(child);
                // The same handle is passed down, and the child moves the shared reader through
                // its own subtree before this loop continues.
                child.LoadFromXml(r, Acihandle);            // Load Child (this might turn out to be recursive)
            }
        }

        /// <summary>
        /// Builds the rn from nodeId alone, in the shape of Meta's RnFormat. nodeId 101 gives
        /// "CDactrlRuleHitPart1year-101", and an object that was never loaded gives
        /// "CDactrlRuleHitPart1year-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("CDactrlRuleHitPart1year-{0}", this.nodeId.ToString());
        }

        public string MakePDn()
        {
            return String.Format("None");

        }

    }
}
