/*
 * Carries one object's read-only statistics between XML and typed fields: a node id that names it,
 * two parallel groups of twelve counters each (one per direction), a sample count, three
 * timestamps, two threshold lists and a collection offset. LoadFromXml is the only method here
 * that changes these fields. It reads each attribute into its field, and sends unknown or
 * unparsable attributes to xtraProperty. It then builds and loads any nested child elements.
 * Getters expose the fields. WriteXml emits them back as attributes, in alphabetical order,
 * followed by the children. The static metas describe every property for the shared library code,
 * and Meta gathers them under the object's class name and rn pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class ActrlRuleHitPart1w : ManagedObject
    {   
        /// <summary>
        /// Holds the same three role names that Meta is given as its own array literal. The two
        /// arrays are separate objects, so a change to one does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-epg", "tenant-network-profile"};
        
        /// <summary>
        /// Sets the four lowest bits. MarkDirty copies this value into dirtyMask0 as a whole, so
        /// every one of those bits is raised together rather than field by field.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000FU;

        /// <summary>
        /// This field has no AciPropertyMeta and is absent from Meta's property list. Even so,
        /// WriteXml and LoadFromXml still carry it as the childAction attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Each meta pairs a property name with its XML attribute name, its CLR type and an access
        /// kind. This one, like every meta here except NodeIdMeta and StatusMeta, is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof( ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ushort cnt;
        private ulong egrPktsAvg;
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg","egrPktsAvg",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsBase;
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase","egrPktsBase",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsCum;
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum","egrPktsCum",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsLast;
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast","egrPktsLast",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsMax;
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax","egrPktsMax",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsMin;
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin","egrPktsMin",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsPer;
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer","egrPktsPer",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only counter in its group held as a double. WriteXml and LoadFromXml
        /// therefore go through the XmlConvert double conversions rather than the integer ones.
        /// </summary>
        private double egrPktsRate;
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate","egrPktsRate",typeof( double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ushort egrPktsSpct;
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct","egrPktsSpct",typeof( ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private string egrPktsThr;
        /// <summary>
        /// The pattern accepts a comma-separated list of names drawn from the alternation. It
        /// allows up to 57 entries that end in a comma, plus one optional final entry, so
        /// "maxCrit,avgWarn" matches. Because both parts are optional, an empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr","egrPktsThr",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// This field is signed, unlike the unsigned counters around it, so it can hold a negative
        /// value. LoadFromXml reads it with ToInt64, which accepts a leading minus sign.
        /// </summary>
        private long egrPktsTr;
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr","egrPktsTr",typeof( long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong egrPktsTrBase;
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase","egrPktsTrBase",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsAvg;
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg","ingrPktsAvg",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsBase;
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase","ingrPktsBase",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsCum;
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum","ingrPktsCum",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsLast;
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast","ingrPktsLast",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsMax;
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax","ingrPktsMax",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsMin;
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin","ingrPktsMin",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsPer;
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer","ingrPktsPer",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private double ingrPktsRate;
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate","ingrPktsRate",typeof( double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ushort ingrPktsSpct;
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct","ingrPktsSpct",typeof( ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private string ingrPktsThr;
        /// <summary>
        /// This is the same pattern as EgrPktsThrMeta, written out a second time. A name added to
        /// one list has to be added to the other for the two thresholds to accept the same values.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr","ingrPktsThr",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
        private long ingrPktsTr;
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr","ingrPktsTr",typeof( long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private ulong ingrPktsTrBase;
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase","ingrPktsTrBase",typeof( ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private uint lastCollOffset;
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof( uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private string modTs;
        /// <summary>
        /// Matches a timestamp shaped like 2020-01-31T23:59:59. An optional three-digit fraction
        /// may follow, as may an optional offset written with a plus sign, such as +05:30. This
        /// meta also lists the words defaultValue and never, which RepIntvEndMeta and
        /// RepIntvStartMeta do not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue",  "never",},new string[] {"0-4294967295"});
        private uint nodeId;
        /// <summary>
        /// NodeId is the only property whose access is Naming. Its value fills the {nodeId} slot in
        /// Meta's rn pattern, and MakeRn builds the name from it.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId","nodeId",typeof( uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,null, new string[] {},new string[] {"0-4294967295"});
        private string repIntvEnd;
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but leaves the extra word list empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"});
        private string repIntvStart;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots that every
        /// other meta here leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one ReadWrite property. Its pattern accepts up to three of created,
        /// modified and deleted, joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof( string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// The property list holds every meta declared above, in alphabetical order by property
        /// name. The rn pattern "CDactrlRuleHitPart1w-{nodeId}" agrees with the string that MakeRn
        /// formats. The access kind is OutputOnly, which matches a class with no setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart1w", "actrlRuleHitPart1w", "CDactrlRuleHitPart1w-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {}, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {CntMeta,DnMeta,EgrPktsAvgMeta,EgrPktsBaseMeta,EgrPktsCumMeta,EgrPktsLastMeta,EgrPktsMaxMeta,EgrPktsMinMeta,EgrPktsPerMeta,EgrPktsRateMeta,EgrPktsSpctMeta,EgrPktsThrMeta,EgrPktsTrMeta,EgrPktsTrBaseMeta,IngrPktsAvgMeta,IngrPktsBaseMeta,IngrPktsCumMeta,IngrPktsLastMeta,IngrPktsMaxMeta,IngrPktsMinMeta,IngrPktsPerMeta,IngrPktsRateMeta,IngrPktsSpctMeta,IngrPktsThrMeta,IngrPktsTrMeta,IngrPktsTrBaseMeta,LastCollOffsetMeta,ModTsMeta,NodeIdMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Leaves every field at its default, so the numbers are zero and the strings are null. The
        /// fields stay that way until LoadFromXml fills them.
        /// </summary>
        public ActrlRuleHitPart1w()
        {
        }

        /// <summary>
        /// Links the object to its parent in both directions. It records the parent on this object
        /// first, then adds this object to the parent's own children.
        /// </summary>
        public ActrlRuleHitPart1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask rather than OR-ing bits into it. Any bits outside FLD_MASK0 that
        /// were set before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only from outside the assembly and its subclasses. LoadFromXml sets it from the
        /// childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
 
        /// <summary>
        /// Like every property below, this has only a getter. Its value comes from the last
        /// LoadFromXml call, or stays at its default if the attribute was never read.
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
 
        public string EgrPktsThr
        {
            get
            {
                return egrPktsThr;
            }
        }
 
        /// <summary>
        /// Signed, so it can return a negative value, unlike the unsigned counters on either side
        /// of it.
        /// </summary>
        public long EgrPktsTr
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
 
        public long IngrPktsTr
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
 
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
 
        /// <summary>
        /// MakeRn builds the relative name from this value. Any change to NodeId also changes the
        /// object's name.
        /// </summary>
        public uint NodeId
        {
            get
            {
                return nodeId;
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
        /// Adds the object straight to the child list without setting its parent. The explicit cast
        /// throws InvalidCastException for an object that is not an AciBase, while null passes
        /// through the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the class's XML element name, actrlRuleHitPart1w, as the element's local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitPart1w", option);
        }

        /// <summary>
        /// Writes one element with its attributes, then its children, then closes the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing at all. No element
            // appears, and none of its children are visited either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is written only when option is All. In Dirty mode a dirty
            // object therefore produces an element with no attributes, and only its children
            // decide what else appears.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(egrPktsBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(egrPktsLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(ingrPktsBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(ingrPktsLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The regex strips everything
            // up to the last slash that lies outside square brackets. For example, "a/b/x-[p/q]"
            // gives "x-[p/q]", because the slash inside the brackets is at depth one and is
            // skipped. An empty dn leaves rn as it is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // This call has to come after all WriteAttributeString calls. XmlWriter rejects
            // attributes once child content has started inside an element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes in document order, then any nested elements, and leaves the reader on
        /// this element's end tag. An empty element has no end tag, so there the reader stays on
        /// its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute moves the reader. IsEmptyElement is false while
            // the reader sits on an attribute, so checking it later would give the wrong answer.
            bool wasEmpty = r.IsEmptyElement;
            // Stores the handle before any child is built, and the same handle is then passed to
            // every child's LoadFromXml.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // The try wraps a single attribute. A failed conversion on one attribute does not
                // stop the remaining attributes from being read.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws for values above 65535. For example,
                        // cnt="70000" leaves cnt unchanged and lands in the catch, which stores
                        // "70000" under the key "Cnt".
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsBase":
                            egrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsLast":
                            egrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Reads the text that XmlConvert.ToString(double) writes, including INF
                        // and NaN.
                        case "egrPktsRate":
                            egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            egrPktsThr = r.Value;
                            break;
                        // XmlConvert.ToInt64 accepts a leading minus sign, so "-12" is read as
                        // -12.
                        case "egrPktsTr":
                            egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsAvg":
                            ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsBase":
                            ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsLast":
                            ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        // Sets the value that MakeRn uses to build the relative name.
                        case "nodeId":
                            nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        // When rn is empty, it is derived from the dn read so far. If the dn
                        // attribute comes after rn in the element, the dn from earlier state is
                        // used, or rn stays empty if there was none.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Attributes not handled above are kept under their name with a
                        // capitalised first letter, so "foo" is stored as "Foo".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses indexer assignment rather than Add. A key that is already present is
                    // overwritten instead of raising a second exception. The field for the failed
                    // attribute keeps its previous value, because the conversion throws before the
                    // assignment happens.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag. Reading on would consume nodes that belong to the
            // parent.
            if (wasEmpty) return;
            // Depends on each child's LoadFromXml leaving the reader on that child's own end tag.
            // The next EndElement seen here can then only be this element's.
            while (r.Read())
            {
                // Stopping here leaves the reader on this element's end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name decides which class is built. The cast requires the result to
                // be an AciBase.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own load throws part way through.
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Gives CDactrlRuleHitPart1w-5 for a nodeId of 5, following the rn pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("CDactrlRuleHitPart1w-{0}", nodeId.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object's fields hold, because string.Format
        /// with no arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
