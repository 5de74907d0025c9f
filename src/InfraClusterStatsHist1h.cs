/*
 * Holds a set of counters, timing values and interval timestamps as a managed object that is
 * filled from XML and written back to XML. LoadFromXml copies each recognised attribute into a
 * private field, parses typed values with XmlConvert, keeps unknown or unparseable attributes in
 * xtraProperty, and then builds nested child objects through ClassFactory. WriteXml emits the same
 * attribute names from those fields and passes nested children to childWriteXml, so the two
 * methods must be changed together whenever an attribute is added or renamed. The public
 * properties only read the fields, while the static AciPropertyMeta and AciMoMeta objects describe
 * the same attributes with their types, access kinds and value patterns.
 */
namespace Calranex.Aci {
    using System.Linq;
    using System.Xml;
    using System;
    using System.Web;
    /// <summary>
    /// A read-only view of one object: there are no property setters, so values reach the fields
    /// only through LoadFromXml, and dn, rn and status come from the base class.
    /// </summary>
    public class InfraClusterStatsHist1h : ManagedObject {
        /// <summary>
        /// Each private field maps one to one to an XML attribute of the same name; before loading,
        /// numeric fields are 0 and string fields are null.
        /// </summary>
        private uint a2uCountAvg;
        private uint a2uCountCum;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        private double a2uCountRate;
        private ushort a2uCountSpct;
        private string a2uCountThr;
        private int a2uCountTr;
        /// <summary>
        /// Stored and written back as raw text; no value check is made on load.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and IndexMeta marks it with
        /// the Naming access type.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private byte uTimeAvg;
        private byte uTimeMax;
        private byte uTimeMin;
        private ushort uTimeSpct;
        private string uTimeThr;
        private sbyte uTimeTr;
        /// <summary>
        /// Value that MarkDirty copies into the base class dirty mask in one assignment, rather
        /// than setting bits field by field.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Same two privilege names that Meta is given; this array is public and not readonly, so
        /// callers can replace or change it without affecting Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "fabric-equipment"
            };
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name and the
        /// field's CLR type; Meta lists them, and its order there matches the order of the
        /// attributes in WriteXml.
        /// </summary>
        public readonly static AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The only floating-point attribute; WriteXml and LoadFromXml both use XmlConvert, so
        /// special values such as NaN and infinity round-trip as XML text.
        /// </summary>
        public readonly static AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of names from a fixed set: up to 57 "name,"
        /// groups followed by an optional final name, so up to 58 names, and it also matches the
        /// empty string.
        /// </summary>
        public readonly static AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Unlike most metas, Dn and Rn are given two explicit numeric arguments, 0 and 256, in
        /// place of nulls.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, ((uint)(0u)), ((uint)(256u)), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Index is the only property here with the Naming access type, matching the "{index}"
        /// placeholder in Meta's name template.
        /// </summary>
        public readonly static AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The pattern describes a year-month-day "T" hour:minute:second stamp with optional
        /// three-digit milliseconds and an optional +hh:mm offset; ModTs alone also gets two named
        /// strings in the list that follows.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never"}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, ((uint)(0u)), ((uint)(256u)), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property, and its pattern allows up to three of created,
        /// modified and deleted separated by commas.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, default(Nullable<uint>), default(Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0]{}, new string[] {
                    "0-4294967295"});
        public readonly static AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[0]{}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Describes the whole class: XML element name, relative-name template built from index,
        /// output-only access, required privileges and the full list of property metas.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist1h", "infraClusterStatsHist1h", "HDinfraClusterStats1h-{index}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[0]{}, new string[] {
                    "admin",
                    "fabric-equipment"}, new Calranex.Aci.AciPropertyMeta[] {
                    A2uCountAvgMeta,
                    A2uCountCumMeta,
                    A2uCountMaxMeta,
                    A2uCountMinMeta,
                    A2uCountPerMeta,
                    A2uCountRateMeta,
                    A2uCountSpctMeta,
                    A2uCountThrMeta,
                    A2uCountTrMeta,
                    CntMeta,
                    DnMeta,
                    IndexMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta,
                    UTimeAvgMeta,
                    UTimeMaxMeta,
                    UTimeMinMeta,
                    UTimeSpctMeta,
                    UTimeThrMeta,
                    UTimeTrMeta});
        /// <summary>
        /// Leaves every field at its default and sets no parent; the object is usable once
        /// LoadFromXml has filled it.
        /// </summary>
        public InfraClusterStatsHist1h() {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// holds a child whose parent reference is already set.
        /// </summary>
        public InfraClusterStatsHist1h(Calranex.Aci.ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the mask in one step, so any earlier dirty state is replaced rather than
        /// merged.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = (uint)(FLD_MASK0);
        }
        /// <summary>
        /// Plain getters over the loaded fields; none of them validates or converts a value, so an
        /// attribute that failed to parse leaves its property at the previous or default value.
        /// </summary>
        public uint A2uCountAvg {
            get {
                return this.a2uCountAvg;
            }
        }
        public uint A2uCountCum {
            get {
                return this.a2uCountCum;
            }
        }
        public uint A2uCountMax {
            get {
                return this.a2uCountMax;
            }
        }
        public uint A2uCountMin {
            get {
                return this.a2uCountMin;
            }
        }
        public uint A2uCountPer {
            get {
                return this.a2uCountPer;
            }
        }
        public double A2uCountRate {
            get {
                return this.a2uCountRate;
            }
        }
        public ushort A2uCountSpct {
            get {
                return this.a2uCountSpct;
            }
        }
        public string A2uCountThr {
            get {
                return this.a2uCountThr;
            }
        }
        public int A2uCountTr {
            get {
                return this.a2uCountTr;
            }
        }
        /// <summary>
        /// Visible only inside the assembly and to derived types, yet still written as the
        /// childAction attribute by WriteXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        /// <summary>
        /// Changing how this value is filled changes MakeRn's output, because the relative name is
        /// built from it.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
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
        public byte UTimeAvg {
            get {
                return this.uTimeAvg;
            }
        }
        public byte UTimeMax {
            get {
                return this.uTimeMax;
            }
        }
        public byte UTimeMin {
            get {
                return this.uTimeMin;
            }
        }
        public ushort UTimeSpct {
            get {
                return this.uTimeSpct;
            }
        }
        public string UTimeThr {
            get {
                return this.uTimeThr;
            }
        }
        public sbyte UTimeTr {
            get {
                return this.uTimeTr;
            }
        }
        /// <summary>
        /// Only appends to the child list after casting to AciBase; unlike the parent-taking
        /// constructor, it does not set the child's parent.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo) {
            this.child.Add(((Calranex.Aci.AciBase)(mo)));
        }
        /// <summary>
        /// Uses the element name that also appears in Meta, so calling with no name gives output
        /// that LoadFromXml and ClassFactory can match by element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            this.WriteXml(w, "infraClusterStatsHist1h", option);
        }
        /// <summary>
        /// Writes one element whose attributes depend on option, followed by nested children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element, and its children are skipped too.
            if ((option == Calranex.Aci.WriteXmlOption.Dirty) 
                        && (!this.IsDirty())) {
                return ;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so in Dirty mode a dirty object writes only the
            // start tag, its children and the end tag, and any other option value writes no
            // attributes either.
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(this.a2uCountAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(this.a2uCountCum));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(this.a2uCountMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(this.a2uCountMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(this.a2uCountPer));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // XmlConvert writes the double in invariant culture, so the output does not depend
                // on the machine's locale.
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(this.a2uCountRate));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(this.a2uCountSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountThr", this.a2uCountThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(this.a2uCountTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            // dn comes from the base class; this file only assigns it in LoadFromXml.
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // When rn is empty but dn is set, rn is derived from dn: the regex tracks
            // square-bracket depth with a balancing group and removes everything up to the last
            // slash outside brackets. For example "a/b-[x/y]" gives "b-[x/y]", because the slash
            // inside brackets is skipped. A dn with no top-level slash is left as it is.
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                    && (!string.IsNullOrEmpty(this.dn))) 
                                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(this.uTimeAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(this.uTimeMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(this.uTimeMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(this.uTimeSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("uTimeThr", this.uTimeThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(this.uTimeTr));
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // cannot add attributes once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element, then reads nested elements until the
        /// element's own end tag. The reader must be on this class's start element when called, and
        /// on return it rests on that end tag, or, for an empty element, still on an attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null) {
            // Captured before any MoveToAttribute, because after moving to an attribute
            // IsEmptyElement describes the attribute node and no longer the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for the rn case below
            // because it reads dn as set so far.
            for (int inc = 0; (inc < r.AttributeCount); inc = (inc + 1)) {
                r.MoveToAttribute(inc);
                // Each attribute is parsed separately, so one bad value does not stop the others
                // from loading.
                try {
                    switch (r.Name) {
                        case "a2uCountAvg":
                            this.a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountCum":
                            this.a2uCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMax":
                            this.a2uCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMin":
                            this.a2uCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountPer":
                            this.a2uCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        // A text value that is not a valid xs:double makes XmlConvert throw, and
                        // the catch below keeps the raw text instead.
                        case "a2uCountRate":
                            this.a2uCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "a2uCountSpct":
                            this.a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "a2uCountThr":
                            this.a2uCountThr = r.Value;
                            break;
                        case "a2uCountTr":
                            this.a2uCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn must appear before rn in the element for the rn fallback below to see
                        // it; if rn comes first, dn is still unset at that point.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // The value must fit a ushort: "70000" overflows and goes to xtraProperty,
                        // leaving index unchanged and MakeRn using the old value.
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // Same bracket-aware derivation as in WriteXml, but only when an rn
                        // attribute is present and empty; with no rn attribute at all, rn is not
                        // derived here.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (!string.IsNullOrEmpty(this.dn))) 
                                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // The three uTime values are bytes, so 0 to 255 parse; "300" throws an
                        // OverflowException and ends up in xtraProperty as "UTimeAvg" = "300".
                        case "uTimeAvg":
                            this.uTimeAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMax":
                            this.uTimeMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMin":
                            this.uTimeMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeSpct":
                            this.uTimeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "uTimeThr":
                            this.uTimeThr = r.Value;
                            break;
                        // Signed byte, so only -128 to 127 load into the field; anything else goes
                        // to xtraProperty.
                        case "uTimeTr":
                            this.uTimeTr = XmlConvert.ToSByte(r.Value);
                            break;
                        // Unknown attributes are kept under the attribute name with its first
                        // letter upper-cased, for example "fooBar" becomes "FooBar".
                        default:
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Stores the raw text under the same upper-cased key as unknown attributes, so
                    // a failed typed attribute is still kept; this line assigns by key rather than
                    // using Add.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty) {
                return ;
            }
            // Read moves from the last attribute on to the element's content.
            for (; r.Read(); ) {
                // The first end tag met here is this element's own, because each nested child's
                // LoadFromXml reads up to its own end tag.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return ;
                }
                // Text, whitespace, comments and similar nodes between children are skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child type is chosen by ClassFactory from the element name alone; the result
                // is cast to AciBase.
                Calranex.Aci.AciBase t = ((Calranex.Aci.AciBase)(Calranex.Aci.ClassFactory.CreateObject(r.Name)));
                // The child is added to the list before it is loaded, so it is in the list even if
                // its own load throws.
                child.Add(t);
                t.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from the naming value, for example index 5 gives
        /// "HDinfraClusterStats1h-5", in the same form as the template in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDinfraClusterStats1h-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state; string.Format with no
        /// arguments just gives back its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
