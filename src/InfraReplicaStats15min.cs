/*
 * Holds one 15-minute set of counters in two parallel groups, persT* and replT*, each with
 * average, base, cumulative, last, max, min, period, rate, spct, threshold and trend values, plus
 * a count, timestamps and an interval start and end. The static AciPropertyMeta fields describe
 * each XML attribute's name, CLR type, access and accepted pattern, and Meta gathers them for the
 * whole class. LoadFromXml fills the private fields from an element's attributes, puts unknown or
 * unconvertible attributes into xtraProperty, and then builds nested child objects through
 * ClassFactory. WriteXml writes the same attributes back in the same order and then recurses into
 * those children. Public getters expose the values, and no shown member other than LoadFromXml
 * assigns them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Members used here but not declared in the class, such as child, xtraProperty, dn, rn,
    /// status, dirtyMask0, IsDirty and childWriteXml, are inherited from ManagedObject, so changes
    /// to them there affect the loading and writing below.
    /// </summary>
    public class InfraReplicaStats15min: ManagedObject {
        /// <summary>
        /// Lists the same two roles that are passed to Meta as its privilege list, but as a
        /// separate array, so editing one at run time leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };

    /// <summary>
    /// Each property meta takes, in order, the getter-style name, the XML attribute name that
    /// WriteXml and LoadFromXml use, the CLR type, the version, the access type, two optional
    /// values, an optional pattern, an extra value list and a range list. Cnt is declared ushort
    /// here, which matches the XmlConvert.ToUInt16 call LoadFromXml uses to parse it.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two slots every other meta leaves
    /// null. Dn has no getter in this class; its value is still written and read as the dn
    /// attribute.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts a four-digit year, a month from 01 to 12, a two-digit day no higher than
    /// 31, a T, an hour from 00 to 23, and minutes and seconds from 00 to 59. An optional
    /// three-digit fraction after a dot may follow, then an optional offset written with a plus
    /// sign as two-digit hours and minutes. This is the only meta here whose extra value list is
    /// non-empty, holding defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new String[] {"0-4294967295"});

    /// <summary>
    /// The persT metas from here to PersTTrBase pair one-to-one with the replT metas further down,
    /// in the same order and with the same types: uint for most, double for Rate, ushort for Spct,
    /// string for Thr and int for Tr.
    /// </summary>
    public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts a comma-separated list of names from a fixed set of 58, where the first
    /// list part may repeat at most 57 times, so a full value holds at most 58 names. The set
    /// combines cumulative, periodic, max, min, avg, rate, trend and lastReading with Warn, Crit,
    /// Low, Major, High, Recovering and Minor, plus defaultValue and unspecified. For example,
    /// "maxCrit,avgWarn" fits the pattern, and so does the empty string, because every part is
    /// optional.
    /// </summary>
    public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Tr is signed int while its neighbours are uint, so a negative value such as "-3" parses here
    /// through XmlConvert.ToInt32.
    /// </summary>
    public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Uses the same timestamp pattern as ModTs but with an empty extra value list; RepIntvStart
    /// below repeats the pattern again, so an edit to the format has to be made in all three
    /// places.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Same threshold pattern as PersTThr, with the same 58 names and the same limit of 57
    /// comma-terminated entries before an optional last name.
    /// </summary>
    public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Like Dn, Rn carries 0 and 256 in the two optional slots. When the rn attribute is empty,
    /// both WriteXml and LoadFromXml derive its value from dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property in this class; its pattern allows up to three of
    /// created, modified and deleted joined by commas, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new String[] {"0-4294967295"});

    /// <summary>
    /// Gathers all 32 property metas in alphabetical order by attribute name, which is also the
    /// order WriteXml emits attributes. It passes the class name, the lowercase element name that
    /// the one-argument WriteXml uses, a second name prefixed with CD, and OutputOnly access.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStats15min", "infraReplicaStats15min", "CDinfraReplicaStats15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Leaves every field at its default: numbers at 0 and strings at null until LoadFromXml
        /// assigns them.
        /// </summary>
        public InfraReplicaStats15min() {
        }
        
        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent's
        /// AddManagedObject already sees this object attached. A null pMo throws on the second
        /// call.
        /// </summary>
        public InfraReplicaStats15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 value rather than combining bits, which
        /// makes IsDirty-based output in WriteXml treat this object as changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The only accessor for childAction, limited to this assembly and derived types;
        /// childAction is still written and read as an XML attribute like the public fields.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        /// <summary>
        /// This and every getter below return the private field directly. Because there are no
        /// setters, a freshly constructed instance reports 0 or null until LoadFromXml has run on
        /// it.
        /// </summary>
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
        
        public uint PersTAvg {
            get {
                return persTAvg;
            }
        }
        
        public uint PersTBase {
            get {
                return persTBase;
            }
        }
        
        public uint PersTCum {
            get {
                return persTCum;
            }
        }
        
        public uint PersTLast {
            get {
                return persTLast;
            }
        }
        
        public uint PersTMax {
            get {
                return persTMax;
            }
        }
        
        public uint PersTMin {
            get {
                return persTMin;
            }
        }
        
        public uint PersTPer {
            get {
                return persTPer;
            }
        }
        
        public double PersTRate {
            get {
                return persTRate;
            }
        }
        
        public ushort PersTSpct {
            get {
                return persTSpct;
            }
        }
        
        public string PersTThr {
            get {
                return persTThr;
            }
        }
        
        /// <summary>
        /// May be negative, unlike the uint counters around it.
        /// </summary>
        public int PersTTr {
            get {
                return persTTr;
            }
        }
        
        public uint PersTTrBase {
            get {
                return persTTrBase;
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
        
        /// <summary>
        /// The replT getters mirror the persT getters one-to-one, with the same types and the same
        /// way of reading each field.
        /// </summary>
        public uint ReplTAvg {
            get {
                return replTAvg;
            }
        }
        
        public uint ReplTBase {
            get {
                return replTBase;
            }
        }
        
        public uint ReplTCum {
            get {
                return replTCum;
            }
        }
        
        public uint ReplTLast {
            get {
                return replTLast;
            }
        }
        
        public uint ReplTMax {
            get {
                return replTMax;
            }
        }
        
        public uint ReplTMin {
            get {
                return replTMin;
            }
        }
        
        public uint ReplTPer {
            get {
                return replTPer;
            }
        }
        
        public double ReplTRate {
            get {
                return replTRate;
            }
        }
        
        public ushort ReplTSpct {
            get {
                return replTSpct;
            }
        }
        
        public string ReplTThr {
            get {
                return replTThr;
            }
        }
        
        public int ReplTTr {
            get {
                return replTTr;
            }
        }
        
        public uint ReplTTrBase {
            get {
                return replTTrBase;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. A null mo passes the
        /// cast and is added as a null entry to child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the lowercase class element name, so callers that need a different element name
        /// call the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "infraReplicaStats15min", option);
        }
        
        /// <summary>
        /// Writes one element whose attributes follow the Meta order, then the children, then the
        /// closing tag. With the Dirty option, an object that is not dirty writes nothing at all,
        /// while a dirty one writes only the bare element and its children, because every attribute
        /// below is skipped under Dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // IsDirty is checked only for the Dirty option; All writes regardless of the dirty
            // state.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // Every attribute has the same guard, so under Dirty no attribute is written. A null
            // string field is written as an empty attribute value, for example childAction="".
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("childAction", childAction);
            // Numbers go through XmlConvert, which formats them without culture settings, so cnt
            // 1500 becomes "1500" with no thousands separator. This matches the XmlConvert parsing
            // in LoadFromXml.
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTBase", XmlConvert.ToString(persTBase));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTLast", XmlConvert.ToString(persTLast));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTThr", persTThr);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("persTTrBase", XmlConvert.ToString(persTTrBase));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("repIntvStart", repIntvStart);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTBase", XmlConvert.ToString(replTBase));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTLast", XmlConvert.ToString(replTLast));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTThr", replTThr);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("replTTrBase", XmlConvert.ToString(replTTrBase));
            // When rn is empty but dn is set, the regex removes everything up to the last slash
            // that is outside square brackets. The balancing group d counts open brackets, and the
            // (?(d)(?!)) check rejects a cut point while any bracket is still open. For example,
            // dn "sys/node-[a/b]" gives "node-[a/b]" rather than "b]".
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? 
                    System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): 
                    rn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("status", status);
            
            // Children must come after the attributes, because an XmlWriter throws if an attribute
            // is written once element content has started; the end tag then closes this element
            // around them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes first, then child elements, and stops at this element's end tag. The
        /// same handle is passed to every child so the whole loaded subtree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through attributes, because once the reader sits on an
            // attribute node, IsEmptyElement reports false even for a self-closing element.
            bool isEmpty = r.IsEmptyElement;
           
            // Sets the handle before any field or child is read, including when Acihandle is the
            // default null.
            SetHandle(Acihandle);
            
            // Visits attributes in document order, and each case overwrites its field. If the same
            // name could appear twice, the last value would win.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ushort parsing accepts only 0 to 65535, and a negative value or a
                            // value above that range goes to the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "persTAvg":
                            this.persTAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTBase":
                            this.persTBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTCum":
                            this.persTCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTLast":
                            this.persTLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTMax":
                            this.persTMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTMin":
                            this.persTMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTPer":
                            this.persTPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTRate":
                            // Parsing follows XmlConvert rules, so a culture-style decimal such as
                            // "1,5" fails and goes to the catch, while "1.5" succeeds.
                            this.persTRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "persTSpct":
                            this.persTSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "persTThr":
                            this.persTThr = r.Value;
                            break;
                        case "persTTr":
                            this.persTTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "persTTrBase":
                            this.persTTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "replTAvg":
                            this.replTAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTBase":
                            this.replTBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTCum":
                            this.replTCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTLast":
                            this.replTLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTMax":
                            this.replTMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTMin":
                            this.replTMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTPer":
                            this.replTPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTRate":
                            this.replTRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "replTSpct":
                            this.replTSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "replTThr":
                            this.replTThr = r.Value;
                            break;
                        case "replTTr":
                            this.replTTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "replTTrBase":
                            this.replTTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn, but only if dn was already read.
                            // Attributes are handled in document order, so when rn comes before dn
                            // it stays empty. The pattern strips everything through the last
                            // slash, so "a/b/c" gives "c".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? 
                                System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): 
                                r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no matching case are kept under a key built by
                            // Utils.FirstCharUpper, so they survive loading even though this class
                            // has no field for them; WriteXml does not write them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any attribute whose value fails to convert lands here with its raw text, and
                    // the field keeps its earlier value. For example cnt="70000" overflows ushort
                    // and is stored under "Cnt" instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag to consume, so reading further
            // here would move into the parent's content.
            if (isEmpty)
                return;
            
            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // this loop meets belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The element name alone selects the class. The child is added to child before it
                // loads, so it is present even if its own loading later throws.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" whatever dn holds; String.Format with no arguments returns
        /// its format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Set only from the childAction attribute and exposed only through the protected internal
        /// ChildAction getter.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Read with XmlConvert.ToUInt16, so it keeps its earlier value when the attribute text is
        /// out of range.
        /// </summary>
        private ushort cnt;

        private uint lastCollOffset;

        private string modTs;

        /// <summary>
        /// The persT fields from here to persTTrBase are filled only by the matching attribute
        /// cases in LoadFromXml and are written back by WriteXml in the same order.
        /// </summary>
        private uint persTAvg;

        private uint persTBase;

        private uint persTCum;

        private uint persTLast;

        private uint persTMax;

        private uint persTMin;

        private uint persTPer;

        /// <summary>
        /// The one double in the persT group, matching PersTRateMeta.
        /// </summary>
        private double persTRate;

        private ushort persTSpct;

        private string persTThr;

        /// <summary>
        /// Signed, matching PersTTrMeta's int type and the ToInt32 parse.
        /// </summary>
        private int persTTr;

        private uint persTTrBase;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The replT fields mirror the persT fields above in order and type.
        /// </summary>
        private uint replTAvg;

        private uint replTBase;

        private uint replTCum;

        private uint replTLast;

        private uint replTMax;

        private uint replTMin;

        private uint replTPer;

        private double replTRate;

        private ushort replTSpct;

        private string replTThr;

        private int replTTr;

        /// <summary>
        /// The last value field; like the other replT counters it stays 0 until a replTTrBase
        /// attribute parses as uint.
        /// </summary>
        private uint replTTrBase;
        /// <summary>
        /// Property Masks 
        /// </summary>
        private const UInt32 FLD_MASK0= 0xfu;

        /// <summary>
        /// Addprop Masks 
        /// </summary>
        static System.Collections.Generic.Dictionary<string, int> addPropMasks;

    }

    
}
