/*
 * Holds one read-only statistics record made of two parallel groups of twelve values, with field
 * names starting "persT" and "replT", plus counters, timestamps and identity strings, and moves it
 * to and from XML. LoadFromXml fills the private fields from an element's attributes and then
 * builds and loads one child object per nested element. An attribute whose name is not known, or
 * whose text does not convert, goes into the inherited xtraProperty store instead. The getters
 * expose the loaded values, and WriteXml writes them back as attributes, followed by the children.
 * The static AciPropertyMeta fields and Meta give each attribute's name, CLR type, access and
 * allowed pattern, kept separately from the instance data.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraReplicaStats1w : ManagedObject {
        /// <summary>
        /// Read from and written to the "childAction" attribute like the other fields, but unlike
        /// them it has no AciPropertyMeta entry in Meta's list, and its getter is protected
        /// internal rather than public.
        /// </summary>
        private string                       childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the attribute must hold a whole number from 0 to
        /// 65535; anything else throws inside LoadFromXml and leaves this field at its previous
        /// value.
        /// </summary>
        private ushort                       cnt;
        private uint                         lastCollOffset;
        private string                       modTs;
        /// <summary>
        /// The twelve persT fields from persTAvg to persTTrBase line up type for type with the
        /// twelve replT fields from replTAvg to replTTrBase. Each group has seven uint values, a
        /// double rate, a ushort, a string threshold list, an int and a closing uint.
        /// </summary>
        private uint                         persTAvg;
        private uint                         persTBase;
        private uint                         persTCum;
        private uint                         persTLast;
        private uint                         persTMax;
        private uint                         persTMin;
        private uint                         persTPer;
        private double                       persTRate;
        private ushort                       persTSpct;
        /// <summary>
        /// Kept as raw text; nothing in this class checks it against the comma-separated pattern in
        /// PersTThrMeta.
        /// </summary>
        private string                       persTThr;
        /// <summary>
        /// One of only two signed fields, with replTTr, so a leading minus sign parses here but
        /// makes the uint fields' conversions throw.
        /// </summary>
        private int                          persTTr;
        private uint                         persTTrBase;
        /// <summary>
        /// Stored as the attribute text and never parsed into a DateTime here, so the timestamp
        /// pattern in RepIntvEndMeta is not applied on load.
        /// </summary>
        private string                       repIntvEnd;
        private string                       repIntvStart;
        private uint                         replTAvg;
        private uint                         replTBase;
        private uint                         replTCum;
        private uint                         replTLast;
        private uint                         replTMax;
        private uint                         replTMin;
        private uint                         replTPer;
        private double                       replTRate;
        private ushort                       replTSpct;
        private string                       replTThr;
        private int                          replTTr;
        private uint                         replTTrBase;
        /// <summary>
        /// Public and mutable. Meta is built from its own literal array with the same two entries,
        /// so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        /// <summary>
        /// Every property meta pairs a property name with its XML attribute name, CLR type and
        /// access. All except StatusMeta are ReadOnly, and each passes the same single range text
        /// "0-4294967295", the full uint range, whatever its CLR type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern describes a timestamp of the form four-digit year, month 01 to 12, day 00 to
        /// 31, "T", hour 00 to 23, minutes and seconds, an optional three-digit fraction after a
        /// dot, and an optional offset that can only start with "+". The named values
        /// "defaultValue" and "never" are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then at most one name
        /// without a comma, so at most 58 names. "avgMajor,rateHigh" matches as one comma group
        /// plus a final name, and the empty string matches too because both parts may repeat zero
        /// times.
        /// </summary>
        public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values listed, so "never" is not
        /// among this property's listed values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Uses exactly the same threshold-name pattern as PersTThrMeta, so both groups accept the
        /// same comma-separated names.
        /// </summary>
        public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Like DnMeta, it passes 0 and 256 in the two places where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, such as "created,modified", and also allows the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Registers the class name, the element name "infraReplicaStats1w", which WriteXml also
        /// uses by default, OutputOnly access, the two privileges, and all 32 property metas in the
        /// order Cnt, Dn, LastCollOffset, ModTs, the persT group, the two interval timestamps, the
        /// replT group, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "InfraReplicaStats1w", "infraReplicaStats1w", "CDinfraReplicaStats1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Leaves every numeric field at zero and every string at null until LoadFromXml runs.
        /// </summary>
        public InfraReplicaStats1w(){
        }

        /// <summary>
        /// Sets the parent link first and then adds this object to the parent's own collection, so
        /// after construction both sides of the link are in place.
        /// </summary>
        public InfraReplicaStats1w(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask instead of OR-ing it in, so any bits of dirtyMask0 outside
        /// FLD_MASK0 are cleared, and the four bits inside it are set.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// All properties have getters only. In this class the backing fields change only in
        /// LoadFromXml, so a loaded object's values stay fixed until it is loaded again.
        /// </summary>
        protected internal string            ChildAction                    { get { return childAction; }}
        public ushort                        Cnt                            { get { return cnt; }}
        public uint                          LastCollOffset                 { get { return lastCollOffset; }}
        public string                        ModTs                          { get { return modTs; }}
        public uint                          PersTAvg                       { get { return persTAvg; }}
        public uint                          PersTBase                      { get { return persTBase; }}
        public uint                          PersTCum                       { get { return persTCum; }}
        public uint                          PersTLast                      { get { return persTLast; }}
        public uint                          PersTMax                       { get { return persTMax; }}
        public uint                          PersTMin                       { get { return persTMin; }}
        public uint                          PersTPer                       { get { return persTPer; }}
        public double                        PersTRate                      { get { return persTRate; }}
        public ushort                        PersTSpct                      { get { return persTSpct; }}
        public string                        PersTThr                       { get { return persTThr; }}
        public int                           PersTTr                        { get { return persTTr; }}
        public uint                          PersTTrBase                    { get { return persTTrBase; }}
        public string                        RepIntvEnd                     { get { return repIntvEnd; }}
        public string                        RepIntvStart                   { get { return repIntvStart; }}
        public uint                          ReplTAvg                       { get { return replTAvg; }}
        public uint                          ReplTBase                      { get { return replTBase; }}
        public uint                          ReplTCum                       { get { return replTCum; }}
        public uint                          ReplTLast                      { get { return replTLast; }}
        public uint                          ReplTMax                       { get { return replTMax; }}
        public uint                          ReplTMin                       { get { return replTMin; }}
        public uint                          ReplTPer                       { get { return replTPer; }}
        public double                        ReplTRate                      { get { return replTRate; }}
        public ushort                        ReplTSpct                      { get { return replTSpct; }}
        public string                        ReplTThr                       { get { return replTThr; }}
        public int                           ReplTTr                        { get { return replTTr; }}
        public uint                          ReplTTrBase                    { get { return replTTrBase; }}
        /// <summary>
        /// 0xF is binary 1111, the low four bits. MarkDirty copies exactly this value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase. The object is
        /// added as given and no parent link is set here, unlike the attaching constructor.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Forwards to the named overload with this class's element name, so both overloads share
        /// one serialisation path.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "infraReplicaStats1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            // With the Dirty option and IsDirty() false, nothing is written, not even the start
            // tag or the children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // All attributes must be written right after the start tag and before childWriteXml,
            // because an XmlWriter cannot take attributes once element content has begun.
            w.WriteStartElement(localName);
            // Every attribute is written only under WriteXmlOption.All. With any other option that
            // gets past the dirty check, the output is an empty element holding only its children.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                // XmlConvert.ToString formats numbers without regard to the current culture, so
                // the text always parses back with the matching XmlConvert.To method in
                // LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTAvg", System.Xml.XmlConvert.ToString(persTAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTBase", System.Xml.XmlConvert.ToString(persTBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTCum", System.Xml.XmlConvert.ToString(persTCum));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTLast", System.Xml.XmlConvert.ToString(persTLast));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTMax", System.Xml.XmlConvert.ToString(persTMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTMin", System.Xml.XmlConvert.ToString(persTMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTPer", System.Xml.XmlConvert.ToString(persTPer));
            }
            if(option == WriteXmlOption.All) {
                // Doubles go through the same culture-free formatting, so 0.5 is always written as
                // "0.5" and never with a comma as the decimal mark.
                w.WriteAttributeString("persTRate", System.Xml.XmlConvert.ToString(persTRate));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTSpct", System.Xml.XmlConvert.ToString(persTSpct));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTThr", persTThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTTr", System.Xml.XmlConvert.ToString(persTTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("persTTrBase", System.Xml.XmlConvert.ToString(persTTrBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTAvg", System.Xml.XmlConvert.ToString(replTAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTBase", System.Xml.XmlConvert.ToString(replTBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTCum", System.Xml.XmlConvert.ToString(replTCum));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTLast", System.Xml.XmlConvert.ToString(replTLast));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTMax", System.Xml.XmlConvert.ToString(replTMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTMin", System.Xml.XmlConvert.ToString(replTMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTPer", System.Xml.XmlConvert.ToString(replTPer));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTRate", System.Xml.XmlConvert.ToString(replTRate));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTSpct", System.Xml.XmlConvert.ToString(replTSpct));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTThr", replTThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTTr", System.Xml.XmlConvert.ToString(replTTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("replTTrBase", System.Xml.XmlConvert.ToString(replTTrBase));
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty and dn is not, rn is derived by deleting everything up to the
                // last "/" that lies outside square brackets. The balancing group d counts open
                // brackets, and the conditional fails the match at any "/" while the count is
                // above zero. For example, "a/b/c-[x/y]" gives "c-[x/y]", and a dn with no slash
                // outside brackets does not match, so it is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written with the same option and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }



        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes first and then the nested elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole loaded
            // tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                // Each known attribute either converts its text into the typed field or stores the
                // text as it is. A conversion that throws skips the assignment, so the field keeps
                // its earlier value.
                switch(r.Name){
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" is above 65535, so XmlConvert.ToUInt16 throws
                        // OverflowException, cnt stays as it was, and the catch below stores
                        // "70000" as an extra property.
                        this.cnt = XmlConvert.ToUInt16((r.Value));
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "persTAvg":
                        this.persTAvg = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTBase":
                        this.persTBase = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTCum":
                        this.persTCum = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTLast":
                        this.persTLast = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTMax":
                        this.persTMax = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTMin":
                        this.persTMin = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTPer":
                        this.persTPer = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "persTRate":
                        this.persTRate = XmlConvert.ToDouble((r.Value));
                        break;
                    case "persTSpct":
                        this.persTSpct = XmlConvert.ToUInt16((r.Value));
                        break;
                    case "persTThr":
                        this.persTThr = r.Value;
                        break;
                    case "persTTr":
                        this.persTTr = XmlConvert.ToInt32((r.Value));
                        break;
                    case "persTTrBase":
                        this.persTTrBase = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "replTAvg":
                        this.replTAvg = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTBase":
                        this.replTBase = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTCum":
                        this.replTCum = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTLast":
                        this.replTLast = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTMax":
                        this.replTMax = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTMin":
                        this.replTMin = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTPer":
                        this.replTPer = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "replTRate":
                        this.replTRate = XmlConvert.ToDouble((r.Value));
                        break;
                    case "replTSpct":
                        this.replTSpct = XmlConvert.ToUInt16((r.Value));
                        break;
                    case "replTThr":
                        this.replTThr = r.Value;
                        break;
                    case "replTTr":
                        this.replTTr = XmlConvert.ToInt32((r.Value));
                        break;
                    case "replTTrBase":
                        this.replTTrBase = XmlConvert.ToUInt32((r.Value));
                        break;
                    case "rn":
                        // The derivation from dn only works if the "dn" attribute came earlier on
                        // the element; otherwise dn is still empty and rn keeps the empty
                        // attribute text. The pattern is the same as in WriteXml.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept as text under a key built by
                        // Utils.FirstCharUpper from the attribute name. If this Add throws, the
                        // catch below stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                 }
                 }
                catch {
                    // Catches any failure from the switch, whether a bad number or a failed Add.
                    // It writes through the indexer, so a key that is already there is overwritten
                    // rather than causing a second exception.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it.
            if(isEmpty){
                return;
            }

            // Only the EndElement that closes this element should be seen here, because each
            // child's LoadFromXml is expected to consume everything up to and including its own
            // end tag.
            while(r.Read()){
                if(r.NodeType == XmlNodeType.EndElement){
                   break;
                }else if(r.NodeType != XmlNodeType.Element){
                        continue;
                }
                // The element name alone picks the object to build. The child is added to this
                // object's children before its own attributes and content are loaded.
                AciBase MoChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(MoChild);
                MoChild.LoadFromXml(r, Acihandle);
             }
        }
        /// <summary>
        /// Always returns the fixed text "None". string.Format with no arguments returns the text
        /// unchanged because it contains no braces.
        /// </summary>
        public string MakePDn() {
            return(string.Format("None"));
        }
    }
}
