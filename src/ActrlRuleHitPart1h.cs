/*
 * Holds a read-only record of numeric counters, rates, thresholds and timestamps in egress and
 * ingress groups, keyed by a node number, and moves it to and from XML. The static AciPropertyMeta
 * fields give each attribute's wire name, CLR type, access kind and value pattern, and Meta
 * gathers them with the naming format and privilege names. LoadFromXml fills the private fields
 * from an element's attributes, puts unknown or unparsable ones in xtraProperty, then creates and
 * loads a child object for each nested element. The getters only expose what was loaded; WriteXml
 * with the All option writes every field back as an attribute, then the children. MakeRn rebuilds
 * the relative name from nodeId.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

    /// <summary>
    /// The getters read only private fields, and LoadFromXml is the only method here that assigns
    /// them, so an instance built in code keeps default values until it is loaded from XML.
    /// </summary>
    public class ActrlRuleHitPart1h : ManagedObject
    {

        /// <summary>
        /// Leaves every field at its default (zeros and nulls); the parameterless form lets
        /// ClassFactory-style creation by name build an instance before LoadFromXml fills it.
        /// </summary>
        public ActrlRuleHitPart1h() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is registered
        /// with the parent, so pMo must be non-null because its AddManagedObject is called.
        /// </summary>
        public ActrlRuleHitPart1h(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Dirty

        /// <summary>
        /// Sets the whole first dirty mask to FLD_MASK0 (0x0F, the four low bits) rather than
        /// OR-ing in one field's bit, so every tracked field counts as changed at once.
        /// </summary>
        override public void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region AciPropertyMeta

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below, but as a separate,
        /// writable array, so changing this one does not change Meta's copy.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin" ,"tenant-epg","tenant-network-profile"};
        /// <summary>
        /// The CLR type given here decides the XmlConvert call used in LoadFromXml and WriteXml;
        /// Cnt is a ushort, so a value above 65535 cannot be stored in cnt even though the range
        /// string reads 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas here that pass the numbers 0 and 256 instead of nulls in
        /// those two positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 name-plus-comma
        /// groups followed by at most one last name, for example "maxHigh,avgWarn" or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes yyyy-MM-ddTHH:mm:ss with optional three-digit fractional seconds
        /// and an optional offset written only with a plus sign; "defaultValue" and "never" are
        /// listed as extra accepted strings for ModTs only.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// NodeId is the only property with Naming access, and it is the value substituted into the
        /// {nodeId} slot of the naming format in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified or deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The property list follows alphabetical order of the names and matches the attribute
        /// order of WriteXml, except that childAction is written but has no meta entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart1h", "actrlRuleHitPart1h", "CDactrlRuleHitPart1h-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin","tenant-epg","tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        #endregion

        #region Mo Properties

        /// <summary>
        /// Exposed only as protected internal, unlike the other public getters, and it is the first
        /// attribute WriteXml emits.
        /// </summary>
        private string childAction; // readOnly

        protected internal string ChildAction {
          get {
             return childAction;
          }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute outside 0-65535 throws inside
        /// LoadFromXml and ends up in xtraProperty instead of this field.
        /// </summary>
        private ushort cnt; // readOnly

        public ushort Cnt {
          get {
             return cnt;
          }
        }

        private ulong egrPktsAvg; // readOnly

        public ulong EgrPktsAvg {
          get {
             return egrPktsAvg;
          }
        }

        private ulong egrPktsBase; // readOnly

        public ulong EgrPktsBase {
          get {
             return egrPktsBase;
          }
        }

        private ulong egrPktsCum; // readOnly

        public ulong EgrPktsCum {
          get {
             return egrPktsCum;
          }
        }

        private ulong egrPktsLast; // readOnly

        public ulong EgrPktsLast {
          get {
             return egrPktsLast;
          }
        }

        private ulong egrPktsMax; // readOnly

        public ulong EgrPktsMax {
          get {
             return egrPktsMax;
          }
        }

        private ulong egrPktsMin; // readOnly

        public ulong EgrPktsMin {
          get {
             return egrPktsMin;
          }
        }

        private ulong egrPktsPer; // readOnly

        public ulong EgrPktsPer {
          get {
             return egrPktsPer;
          }
        }

        /// <summary>
        /// The two Rate fields are the only doubles; XmlConvert writes and reads special values as
        /// "INF", "-INF" and "NaN", so these round-trip.
        /// </summary>
        private double egrPktsRate; // readOnly

        public double EgrPktsRate {
          get {
             return egrPktsRate;
          }
        }

        private ushort egrPktsSpct; // readOnly

        public ushort EgrPktsSpct {
          get {
             return egrPktsSpct;
          }
        }

        /// <summary>
        /// Kept as the raw string from the XML; nothing here checks it against the threshold
        /// pattern in EgrPktsThrMeta.
        /// </summary>
        private string egrPktsThr; // readOnly

        public string EgrPktsThr {
          get {
             return egrPktsThr;
          }
        }

        /// <summary>
        /// The two Tr fields are signed longs, unlike the other unsigned counters, so negative text
        /// such as "-5" parses into them.
        /// </summary>
        private long egrPktsTr; // readOnly

        public long EgrPktsTr {
          get {
             return egrPktsTr;
          }
        }

        private ulong egrPktsTrBase; // readOnly

        public ulong EgrPktsTrBase {
          get {
             return egrPktsTrBase;
          }
        }

        private ulong ingrPktsAvg; // readOnly

        public ulong IngrPktsAvg {
          get {
             return ingrPktsAvg;
          }
        }

        private ulong ingrPktsBase; // readOnly

        public ulong IngrPktsBase {
          get {
             return ingrPktsBase;
          }
        }

        private ulong ingrPktsCum; // readOnly

        public ulong IngrPktsCum {
          get {
             return ingrPktsCum;
          }
        }

        private ulong ingrPktsLast; // readOnly

        public ulong IngrPktsLast {
          get {
             return ingrPktsLast;
          }
        }

        private ulong ingrPktsMax; // readOnly

        public ulong IngrPktsMax {
          get {
             return ingrPktsMax;
          }
        }

        private ulong ingrPktsMin; // readOnly

        public ulong IngrPktsMin {
          get {
             return ingrPktsMin;
          }
        }

        private ulong ingrPktsPer; // readOnly

        public ulong IngrPktsPer {
          get {
             return ingrPktsPer;
          }
        }

        private double ingrPktsRate; // readOnly

        public double IngrPktsRate {
          get {
             return ingrPktsRate;
          }
        }

        private ushort ingrPktsSpct; // readOnly

        public ushort IngrPktsSpct {
          get {
             return ingrPktsSpct;
          }
        }

        private string ingrPktsThr; // readOnly

        public string IngrPktsThr {
          get {
             return ingrPktsThr;
          }
        }

        private long ingrPktsTr; // readOnly

        public long IngrPktsTr {
          get {
             return ingrPktsTr;
          }
        }

        private ulong ingrPktsTrBase; // readOnly

        public ulong IngrPktsTrBase {
          get {
             return ingrPktsTrBase;
          }
        }

        private uint lastCollOffset; // readOnly

        public uint LastCollOffset {
          get {
             return lastCollOffset;
          }
        }

        private string modTs; // readOnly

        public string ModTs {
          get {
             return modTs;
          }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, and it is the only input to MakeRn; if the attribute is
        /// missing, nodeId stays 0 and MakeRn yields "CDactrlRuleHitPart1h-0".
        /// </summary>
        private uint nodeId; // readOnly, identifier

        public uint NodeId {
          get {
             return nodeId;
          }
        }

        private string repIntvEnd; // readOnly

        public string RepIntvEnd {
          get {
             return repIntvEnd;
          }
        }

        private string repIntvStart; // readOnly

        public string RepIntvStart {
          get {
             return repIntvStart;
          }
        }

        #endregion

        #region Add Child

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills and childWriteXml writes;
        /// the cast throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          this.child.Add((AciBase)mo);
        }

        #endregion

        #region Write Xml

        /// <summary>
        /// Uses the fixed element name "actrlRuleHitPart1h", which matches the class name given to
        /// Meta.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
          WriteXml(w, "actrlRuleHitPart1h", option);
        }

        /// <summary>
        /// With the All option, writes the start element, every field as an attribute, the children
        /// and the end element. With any other option, no attribute block runs, so only the element
        /// and the children are written.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
          // Under the Dirty option an object whose IsDirty returns false writes nothing, not even
          // an empty element, and its children are skipped with it.
          if (option == WriteXmlOption.Dirty && !IsDirty()) {
          return;
          }

          // Every attribute write below must come after this and before any child content, because
          // XmlWriter only accepts attributes while the start tag is still open.
          w.WriteStartElement(localName);

          // Each attribute has its own identical guard, so one attribute can be given a different
          // condition without touching the others.
          if (WriteXmlOption.All == option) {
            // String fields go out as they are, with no pattern check, while numeric fields pass
            // through XmlConvert so they use invariant, culture-independent text.
            w.WriteAttributeString("childAction", childAction);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) cnt));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dn", dn);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((ulong) egrPktsAvg));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsBase", XmlConvert.ToString((ulong) egrPktsBase));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((ulong) egrPktsCum));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsLast", XmlConvert.ToString((ulong) egrPktsLast));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((ulong) egrPktsMax));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((ulong) egrPktsMin));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((ulong) egrPktsPer));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((double) egrPktsRate));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((ushort) egrPktsSpct));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsThr", egrPktsThr);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((long) egrPktsTr));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString((ulong) egrPktsTrBase));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((ulong) ingrPktsAvg));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString((ulong) ingrPktsBase));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((ulong) ingrPktsCum));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString((ulong) ingrPktsLast));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((ulong) ingrPktsMax));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((ulong) ingrPktsMin));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((ulong) ingrPktsPer));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((double) ingrPktsRate));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((ushort) ingrPktsSpct));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((long) ingrPktsTr));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString((ulong) ingrPktsTrBase));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", modTs);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("nodeId", XmlConvert.ToString((uint) nodeId));
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
          }
          if (WriteXmlOption.All == option) {
            // When rn is empty but dn is set, the written rn is dn with everything up to the last
            // slash at bracket depth zero removed. Slashes inside square brackets are skipped by
            // the balancing group d. Example: dn "a/b/CDactrlRuleHitPart1h-7" gives
            // "CDactrlRuleHitPart1h-7", and "a/x[p/q]/r" gives "r". If dn has no such slash, it is
            // written whole.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) &&  !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
          }
          if (WriteXmlOption.All == option) {
            w.WriteAttributeString("status", status);
          }

          // Children are written inside this element, after all its attributes, and receive the
          // same option, so a Dirty pass is filtered again at each child.
          childWriteXml(w, option);
          w.WriteEndElement();
        }

        #endregion

        #region Load Xml

        /// <summary>
        /// The reader must be on this element's start tag. Attributes are applied in document
        /// order, then child elements are read until this element's end tag, where the reader is
        /// left.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is only meaningful
            // while the reader is on the element node itself.
            bool mIsEmpty = r.IsEmptyElement;
          // The handle is set before any child is loaded, and the same handle is passed to each
          // child.
          SetHandle(Acihandle);

          // Each attribute goes through its own try block, so one bad value does not stop the rest
          // from loading.
          while (r.MoveToNextAttribute()) {
            // Type conversion is done with XmlConvert, which uses invariant lexical forms and
            // throws on bad or out-of-range text; the catch below then stores the raw string
            // instead.
            try {
              switch(r.Name) {
                case "childAction":
                  this.childAction = r.Value;
                  break;

                // Example: cnt="70000" overflows ushort, XmlConvert throws, and xtraProperty
                // receives the text "70000" under the key made from "cnt", while cnt keeps its
                // earlier value.
                case "cnt":
                  this.cnt = XmlConvert.ToUInt16(r.Value);
                  break;

                case "dn":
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
                  this.egrPktsThr = r.Value;
                  break;

                case "egrPktsTr":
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
                  this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                  break;

                case "modTs":
                  this.modTs = r.Value;
                  break;

                case "nodeId":
                  this.nodeId = XmlConvert.ToUInt32(r.Value);
                  break;

                case "repIntvEnd":
                  this.repIntvEnd = r.Value;
                  break;

                case "repIntvStart":
                  this.repIntvStart = r.Value;
                  break;

                case "rn":
                  // The derivation reads dn as loaded so far, so it applies only when the dn
                  // attribute came before rn in the element; otherwise an empty rn attribute is
                  // stored as empty. The regex is the same one used in WriteXml.
                  this.rn = string.IsNullOrEmpty(r.Value) &&  !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)r.Value;
                  break;

                case "status":
                  this.status = r.Value;
                  break;

                // Attributes with no matching case are kept as raw strings in xtraProperty, under
                // a key formed by Utils.FirstCharUpper from the attribute name.
                default:
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
              }
            } catch {
              // Catches conversion failures and also an Add that throws, for example on a repeated
              // key, and then stores the raw text through the indexer, so the last value seen for
              // that key is kept.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;             
            }
          }

          // A self-closing element has no children and no separate end tag, so reading on would
          // start consuming the next sibling's nodes.
          if (mIsEmpty)
           return;

          // Each child LoadFromXml is expected to consume its own subtree, up to its end tag, so
          // the next EndElement seen here is this element's own.
          while (r.Read()) {
            // Returns with the reader on this element's end tag; the caller continues from there.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The child type is chosen by ClassFactory from the element name, and it is added to
            // child before it is loaded.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            (child).Add(mo);
            // The reader is still on the child's start tag, which is the precondition the child's
            // LoadFromXml needs.
            mo.LoadFromXml(r, Acihandle);
          }
        }

        #endregion

        #region MakeRn

        /// <summary>
        /// Follows the "CDactrlRuleHitPart1h-{nodeId}" format in Meta; for example, nodeId 101
        /// gives "CDactrlRuleHitPart1h-101".
        /// </summary>
        override public string MakeRn() {
          return string.Format("CDactrlRuleHitPart1h-{0}", nodeId.ToString());
        }
        /// <summary>
        /// string.Format with no arguments returns the text unchanged, so this always returns the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #endregion

        /// <summary>
        /// Used only by MarkDirty; 0x0F sets the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 =0x0F;
    }
}
