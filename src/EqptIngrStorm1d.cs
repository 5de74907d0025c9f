/*
 * Holds one statistics record as a managed object whose values arrive only through LoadFromXml and
 * leave only through WriteXml. Static metadata pairs each property with its XML attribute name,
 * CLR type, access mode and value pattern. LoadFromXml parses each attribute with XmlConvert into
 * a typed field and keeps unknown or unparsable values in xtraProperty. It then builds child
 * objects through ClassFactory and loads them recursively. WriteXml mirrors this, writing the
 * attributes first and the children after; dn, rn and status come from the base type and are
 * shared by both directions.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every data field is private and assigned only inside LoadFromXml. An instance from either
    /// constructor therefore reports zero, null or false-equivalent defaults for every property
    /// until a load runs.
    /// </summary>
    public class EqptIngrStorm1d : ManagedObject
    {
        /// <summary>
        /// childAction is read and written as an XML attribute like the other fields but has no
        /// entry in Meta, so the metadata lists 29 properties while the XML carries 30 attributes.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropBytesAvg;
        private ulong dropBytesBase;
        private ulong dropBytesCum;
        private ulong dropBytesLast;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        /// <summary>
        /// The double-typed rate fields go through XmlConvert in both directions. That conversion
        /// is culture-invariant and spells infinities and not-a-number as INF, -INF and NaN, so
        /// such values survive a write followed by a reload.
        /// </summary>
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateLast;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        private ushort dropBytesRateSpct;
        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the pattern in
        /// DropBytesRateThrMeta.
        /// </summary>
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private double dropBytesRateTrBase;
        private double dropBytesRateTtl;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// The only signed counter: it is parsed with ToInt64, so a leading minus sign is accepted
        /// here, while the ulong counters would throw on the same input.
        /// </summary>
        private long dropBytesTr;
        private ulong dropBytesTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields stay strings and are never parsed into a date type, so their
        /// exact text, including any fraction and offset, is written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0; it has the low four bits set (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Holds the same single privilege entry that Meta receives as its privilege list; the two
        /// must be changed together to stay in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta starts with the property name and the XML attribute name that
        /// WriteXml and LoadFromXml use, followed by the CLR type of the backing field. Every meta
        /// in this class is ReadOnly except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt" ,"cnt",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two numeric slots where
        /// the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn" ,"dn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg" ,"dropBytesAvg",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase" ,"dropBytesBase",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum" ,"dropBytesCum",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast" ,"dropBytesLast",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax" ,"dropBytesMax",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin" ,"dropBytesMin",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer" ,"dropBytesPer",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate" ,"dropBytesRate",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg" ,"dropBytesRateAvg",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast" ,"dropBytesRateLast",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax" ,"dropBytesRateMax",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin" ,"dropBytesRateMin",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct" ,"dropBytesRateSpct",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern is a comma-separated list of zero to 58 tokens from the fixed set: up to 57
        /// tokens each followed by a comma, then one optional final token. For example,
        /// "maxCrit,avgWarn" fits, and so does the empty string, because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr" ,"dropBytesRateThr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr" ,"dropBytesRateTr",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase" ,"dropBytesRateTrBase",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl" ,"dropBytesRateTtl",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct" ,"dropBytesSpct",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same token set and pattern text as DropBytesRateThrMeta; a change to the
        /// allowed tokens has to be made in both strings.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr" ,"dropBytesThr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// The type is typeof(long) to match the signed dropBytesTr field, unlike the ulong types
        /// of the other byte counters.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr" ,"dropBytesTr",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase" ,"dropBytesTrBase",typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset" ,"lastCollOffset",typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, two-digit month 01–12, day, "T", hour 00–23,
        /// minutes and seconds. An optional three-digit fraction after a dot and an optional offset
        /// that begins with "+" follow. ModTsMeta alone also carries the two literal values in the
        /// list after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs" ,"modTs",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});

        /// <summary>
        /// Shares its pattern text with ModTsMeta and RepIntvStartMeta; edits to the timestamp
        /// format must be repeated in all three.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd" ,"repIntvEnd",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart" ,"repIntvStart",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn" ,"rn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts up to three of created, modified and deleted, comma-separated, such as
        /// "created,modified". StatusMeta is the only ReadWrite property in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status" ,"status",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// Lists all 29 property metas in alphabetical order of name, including Dn, Rn and Status,
        /// whose values are held by the base type rather than by fields declared here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStorm1d", "eqptIngrStorm1d", "CDeqptIngrStorm1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,DropBytesAvgMeta,DropBytesBaseMeta,DropBytesCumMeta,DropBytesLastMeta,DropBytesMaxMeta,DropBytesMinMeta,DropBytesPerMeta,DropBytesRateMeta,DropBytesRateAvgMeta,DropBytesRateLastMeta,DropBytesRateMaxMeta,DropBytesRateMinMeta,DropBytesRateSpctMeta,DropBytesRateThrMeta,DropBytesRateTrMeta,DropBytesRateTrBaseMeta,DropBytesRateTtlMeta,DropBytesSpctMeta,DropBytesThrMeta,DropBytesTrMeta,DropBytesTrBaseMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Exposed only as protected internal, unlike the public getters below, and it has no
        /// matching entry in Meta.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropBytesAvg { get { return dropBytesAvg; } }
        public ulong DropBytesBase { get { return dropBytesBase; } }
        public ulong DropBytesCum { get { return dropBytesCum; } }
        public ulong DropBytesLast { get { return dropBytesLast; } }
        public ulong DropBytesMax { get { return dropBytesMax; } }
        public ulong DropBytesMin { get { return dropBytesMin; } }
        public ulong DropBytesPer { get { return dropBytesPer; } }
        public double DropBytesRate { get { return dropBytesRate; } }
        public double DropBytesRateAvg { get { return dropBytesRateAvg; } }
        public double DropBytesRateLast { get { return dropBytesRateLast; } }
        public double DropBytesRateMax { get { return dropBytesRateMax; } }
        public double DropBytesRateMin { get { return dropBytesRateMin; } }
        public ushort DropBytesRateSpct { get { return dropBytesRateSpct; } }
        public string DropBytesRateThr { get { return dropBytesRateThr; } }
        public double DropBytesRateTr { get { return dropBytesRateTr; } }
        public double DropBytesRateTrBase { get { return dropBytesRateTrBase; } }
        public double DropBytesRateTtl { get { return dropBytesRateTtl; } }
        public ushort DropBytesSpct { get { return dropBytesSpct; } }
        public string DropBytesThr { get { return dropBytesThr; } }
        public long DropBytesTr { get { return dropBytesTr; } }
        public ulong DropBytesTrBase { get { return dropBytesTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>
        {
        };
        /// <summary>
        /// Leaves every field at its default and registers with no parent; this is the path taken
        /// when an object is built and then filled by LoadFromXml.
        /// </summary>
        public EqptIngrStorm1d()
        {
        }

        /// <summary>
        /// pMo is dereferenced for AddManagedObject, so a null parent ends in a
        /// NullReferenceException at the latest on that call.
        /// </summary>
        public EqptIngrStorm1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // The parent link is set first, so by the time the parent's AddManagedObject runs,
            // this object already points back at the parent.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object dirty so that a later WriteXml with WriteXmlOption.Dirty passes the
        /// IsDirty check and writes the element.
        /// </summary>
        public override void MarkDirty()
        {
            // Plain assignment, not a bitwise OR, so whatever mask value was there before is
            // replaced by FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The argument is cast to AciBase before it is added, so a ManagedObject that does not
        /// derive from AciBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Forwards to the overload below with the fixed element name "eqptIngrStorm1d"; the name
        /// is the only thing this overload adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrStorm1d", option);
        }

        /// <summary>
        /// Writes one element named localName, then its attributes, then its children. Each
        /// attribute is guarded by option == All, so a Dirty write of a dirty object emits the
        /// element and its children but no attributes of its own.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty-mode write of a clean object returns before WriteStartElement, so no
            // element, attribute or child is written at all.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            w.WriteStartElement(localName);
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
         if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert.ToString, which formats culture-invariantly
                // so LoadFromXml's XmlConvert parsers can read the text back on any machine.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
         if (option == WriteXmlOption.All)
            {
                // dn is written as held; it is also the source that the rn attribute falls back on
                // further down.
                w.WriteAttributeString("dn", this.dn);
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(this.dropBytesAvg));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesBase", System.Xml.XmlConvert.ToString(this.dropBytesBase));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(this.dropBytesCum));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesLast", System.Xml.XmlConvert.ToString(this.dropBytesLast));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(this.dropBytesMax));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(this.dropBytesMin));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(this.dropBytesPer));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(this.dropBytesRate));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(this.dropBytesRateAvg));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateLast", System.Xml.XmlConvert.ToString(this.dropBytesRateLast));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(this.dropBytesRateMax));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(this.dropBytesRateMin));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(this.dropBytesRateSpct));
            }
         if (option == WriteXmlOption.All)
            {
                // Threshold strings are written exactly as LoadFromXml stored them, without
                // checking them against their metadata patterns.
                w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(this.dropBytesRateTr));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateTrBase", System.Xml.XmlConvert.ToString(this.dropBytesRateTrBase));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateTtl", System.Xml.XmlConvert.ToString(this.dropBytesRateTtl));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(this.dropBytesSpct));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesThr", this.dropBytesThr);
            }
         if (option == WriteXmlOption.All)
            {
                // Written with a minus sign when negative; LoadFromXml reads it back with ToInt64,
                // so the round trip keeps the sign.
                w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(this.dropBytesTr));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesTrBase", System.Xml.XmlConvert.ToString(this.dropBytesTrBase));
            }
         if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
         if (option == WriteXmlOption.All)
            {
                // The timestamp strings are passed through untouched, so their text matches what
                // was loaded.
                w.WriteAttributeString("modTs", this.modTs);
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
                // When rn is empty and dn is not, the value comes from dn with everything up to
                // the last slash removed. The balancing group tracks square-bracket depth, and the
                // conditional rejects a match ending inside brackets, so only slashes at depth
                // zero count. For example, "a/b-[x/y]" yields "b-[x/y]", not "y]".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
         if (option ==  WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute because an XmlWriter rejects attributes
            // once child element content has started.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement, after the children, so the child
            // elements nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads that element's
        /// attributes into fields, then consumes child elements until this element's end tag. Each
        /// child is loaded through the same method with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement returns false, and a self-closing element would then be mistaken for
            // one with content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child below.
            SetHandle(Acihandle);
        // Walks every attribute of the current element once, in document order.
        while (r.MoveToNextAttribute())
        {
            // Any conversion failure inside the switch is caught per attribute, so one bad value
            // does not stop the remaining attributes from loading.
            try
            {
                switch(r.Name)
                {
                    // Each case name equals the XML attribute name written by WriteXml, so a write
                    // followed by a load restores every field.
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // ToUInt16 throws OverflowException above 65535. For example, cnt="70000"
                        // leaves cnt at its previous value, and the catch stores "70000" in
                        // xtraProperty under "Cnt".
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "dropBytesAvg":
                        this.dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesBase":
                        this.dropBytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesCum":
                        this.dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesLast":
                        this.dropBytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                    case "dropBytesRateLast":
                        this.dropBytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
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
                    case "dropBytesRateTrBase":
                        this.dropBytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateTtl":
                        this.dropBytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesSpct":
                        this.dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropBytesThr":
                        this.dropBytesThr = r.Value;
                        break;
                    case "dropBytesTr":
                        // Accepts negative values such as "-512", which the ToUInt64 cases would
                        // reject with an exception.
                        this.dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropBytesTrBase":
                        this.dropBytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                    // The fallback reads the dn field as it stands at this point. If the rn
                    // attribute comes before dn in the element, dn may not have been loaded yet,
                    // and an empty rn then stays empty.
                    case "rn":
                        // An empty rn is rebuilt from dn by deleting everything up to and
                        // including the last slash. A non-empty rn is stored exactly as
                        // received.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                default:
                    // Unknown attributes are kept under their name with the first letter
                    // upper-cased. A repeated name makes Dictionary.Add throw ArgumentException,
                    // which the catch below turns into an overwrite with the newer value.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
            }
            catch
            {
                // Indexer assignment, not Add, so it never throws on an existing key: the raw text
                // replaces any earlier entry for that name, and the typed field keeps its previous
                // value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
    // A self-closing element has no content and no end tag to look for, so reading stops after the
    // attributes.
    if (isEmpty) 
    {
        return;
    }
        // Each Read advances one node. Nested elements are fully consumed by their own LoadFromXml
        // calls, so the next EndElement seen here is this element's own closing tag.
        while(r.Read())
        {
        // Stops at this element's end tag and leaves the reader on it for the caller.
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
        {
        break;
        }
        else if (r.NodeType != System.Xml.XmlNodeType.Element)
        {
        // Text, whitespace, comments and other non-element nodes between children are skipped
        // without effect.
        continue;
        }
            // The element name alone selects the type to build. The result is cast to AciBase, so
            // a factory result of any other type ends in InvalidCastException.
            AciBase acb = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is attached before it is loaded, so it is in the list even if its own load
            // throws partway through.
            child.Add(acb);
            // Recursion: the child reads its attributes and children and returns positioned on its
            // own end tag, or on its start tag if it was self-closing.
            acb.LoadFromXml(r, Acihandle);
        }
    }

        /// <summary>
        /// Returns the literal "None" whatever the object's state; dn and rn play no part in the
        /// result.
        /// </summary>
        public string MakePDn()
        {
            // The format string has no placeholders and no arguments, so string.Format returns it
            // unchanged.
            return string.Format("None");
        }
    }
}
