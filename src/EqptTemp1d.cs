/*
 * Holds one read-only set of counter, threshold and timestamp values and moves it to and from XML.
 * LoadFromXml copies each XML attribute into a typed field. Attributes it does not know, or whose
 * values fail to convert, go into xtraProperty instead. It then builds nested child objects
 * through ClassFactory and loads each one recursively. WriteXml writes every field back as an
 * attribute when the option is All, and nested children are written through childWriteXml. The
 * static metadata lists each property's XML name, CLR type and access, in the same order that
 * propertyIndices numbers them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Has no public setters, so LoadFromXml is the only code shown that assigns its fields.
    /// </summary>
    public  class EqptTemp1d : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) until LoadFromXml
        /// runs.
        /// </summary>
        public EqptTemp1d():base(){}

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// by the time the object is added it already knows its parent.
        /// </summary>
        public EqptTemp1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The getters only expose fields. Changing a value means changing the parsing in
        /// LoadFromXml, because nothing else shown writes these fields.
        /// </summary>
        protected internal String ChildAction { get { return childAction; } }
        public UInt16 Cnt { get { return cnt; } }
        public UInt32 CurrentAvg { get { return currentAvg; } }
        public UInt32 CurrentLast { get { return currentLast; } }
        public UInt32 CurrentMax { get { return currentMax; } }
        public UInt32 CurrentMin { get { return currentMin; } }
        public UInt16 CurrentSpct { get { return currentSpct; } }
        public String CurrentThr { get { return currentThr; } }
        public Int32 CurrentTr { get { return currentTr; } }
        public UInt32 CurrentTrBase { get { return currentTrBase; } }
        public Int64 CurrentTtl { get { return currentTtl; } }
        public UInt32 LastCollOffset { get { return lastCollOffset; } }
        public String ModTs { get { return modTs; } }
        public Byte NormalizedAvg { get { return normalizedAvg; } }
        public Byte NormalizedLast { get { return normalizedLast; } }
        public Byte NormalizedMax { get { return normalizedMax; } }
        public Byte NormalizedMin { get { return normalizedMin; } }
        public UInt16 NormalizedSpct { get { return normalizedSpct; } }
        public String NormalizedThr { get { return normalizedThr; } }
        public SByte NormalizedTr { get { return normalizedTr; } }
        public Byte NormalizedTrBase { get { return normalizedTrBase; } }
        public Int64 NormalizedTtl { get { return normalizedTtl; } }
        public String RepIntvEnd { get { return repIntvEnd; } }
        public String RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, so a manually added child sits
        /// next to the loaded ones.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region META

        /// <summary>
        /// Each meta pairs a property name with its XML attribute name and CLR type. Every meta
        /// here is ReadOnly except StatusMeta, and each is listed again in Meta below.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of threshold names, such as "maxCrit,avgWarn": up to 57
        /// names, each followed by a comma, then an optional last name. This gives 58 at most.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas with non-null values (0 and 256) in the two slots
        /// after the access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Matches timestamps written as year-month-dayThour:minute:second, with optional
        /// milliseconds and an optional +hh:mm offset. This is the only meta with a non-empty
        /// string list ("defaultValue", "never").
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta reuse the same timestamp pattern as ModTsMeta, but
        /// their string list is empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property. Its value is a comma-separated list of up to three of
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Describes the whole class: its XML element name "eqptTemp1d", OutputOnly access, the
        /// same three privileges as AccessPrivilege, and all 26 property metas in the order
        /// propertyIndices uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTemp1d", "eqptTemp1d", "CDeqptTemp1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new String[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        /// <summary>
        /// Repeats the privilege list given to Meta. The two arrays are separate, so a change to
        /// one must be copied to the other.
        /// </summary>
        public static String[] AccessPrivilege = new String[]
                            {                                "access-equipment", "admin", "fabric-equipment"            };

        #endregion

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, which is 15 (bits 0 to 3), no matter which field changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region READWRITE

        #endregion

        #region LOAD-WRITE

        /// <summary>
        /// Uses "eqptTemp1d" as the element name, which matches the second argument given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptTemp1d", option);
        }

        /// <summary>
        /// The option controls output. With All, every attribute is written. With Dirty, the
        /// element is skipped unless IsDirty is true, and even then only the empty element and its
        /// children are written, because every attribute write below checks for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing at all under Dirty, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The start element must come before any attribute write and before the children, so
            // attributes attach to this element and nested output stays inside it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // childAction is written out, but no meta or propertyIndices entry lists it.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers with the invariant culture, so the text round-trips
                // through the XmlConvert.To* calls in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is worked out from dn. The balancing-group
                // regex removes everything up to the last '/' that sits outside square brackets.
                // For example, "a/b/x-[c/d]" becomes "x-[c/d]", because the '/' inside the
                // brackets is skipped while the group d is open. The field rn itself is not
                // changed.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Called after all attributes and before WriteEndElement, so child elements become
            // nested content of this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Shift binds tighter than '|', so this is 1|2|4|8 = 15.
        /// </summary>
        private const UInt32 FLD_MASK0 =
              (UInt32) 1 << 0
            | (UInt32) 1 << 1
            | (UInt32) 1 << 2
            | (UInt32) 1 << 3;

        /// <summary>
        /// Backing fields for the getters above. dn, rn and status are not declared here but are
        /// assigned in LoadFromXml, so they come from ManagedObject.
        /// </summary>
        string childAction;
        UInt16 cnt;
        UInt32 currentAvg;
        UInt32 currentLast;
        UInt32 currentMax;
        UInt32 currentMin;
        UInt16 currentSpct;
        String currentThr;
        Int32 currentTr;
        UInt32 currentTrBase;
        Int64 currentTtl;
        UInt32 lastCollOffset;
        String modTs;
        Byte normalizedAvg;
        Byte normalizedLast;
        Byte normalizedMax;
        Byte normalizedMin;
        UInt16 normalizedSpct;
        String normalizedThr;
        SByte normalizedTr;
        Byte normalizedTrBase;
        Int64 normalizedTtl;
        String repIntvEnd;
        String repIntvStart;

        /// <summary>
        /// Numbers the 26 XML attribute names from 0 to 25 in the same order as Meta's property
        /// array. childAction has no entry.
        /// </summary>
        private static Dictionary<string, int> propertyIndices = new Dictionary<String, int>()
                {
            
		    { "cnt", (int) 0},
		    { "currentAvg", (int) 1},
		    { "currentLast", (int) 2},
		    { "currentMax", (int) 3},
		    { "currentMin", (int) 4},
		    { "currentSpct", (int) 5},
		    { "currentThr", (int) 6},
		    { "currentTr", (int) 7},
		    { "currentTrBase", (int) 8},
		    { "currentTtl", (int) 9},
		    { "dn", (int) 10},
		    { "lastCollOffset", (int) 11},
		    { "modTs", (int) 12},
		    { "normalizedAvg", (int) 13},
		    { "normalizedLast", (int) 14},
		    { "normalizedMax", (int) 15},
		    { "normalizedMin", (int) 16},
		    { "normalizedSpct", (int) 17},
		    { "normalizedThr", (int) 18},
		    { "normalizedTr", (int) 19},
		    { "normalizedTrBase", (int) 20},
		    { "normalizedTtl", (int) 21},
		    { "repIntvEnd", (int) 22},
		    { "repIntvStart", (int) 23},
		    { "rn", (int) 24},
		    { "status", (int) 25},
                };

        /// <summary>
        /// Expects the reader to be on this object's start element. It reads the attributes first
        /// and then any child elements. It returns after consuming this element's end tag, or right
        /// after the attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            var end = r.IsEmptyElement;
            // The handle is stored here and also passed to every child's LoadFromXml, so the whole
            // loaded tree shares it.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order, so any later duplicate or dependent
            // attribute sees the values set by earlier ones.
            while( r.MoveToNextAttribute())
            {
                // Any exception from a conversion or from xtraProperty.Add is caught. The raw text
                // is then stored by indexer under the name passed through Utils.FirstCharUpper,
                // and the typed field keeps its previous value.
                try {
					switch (r.Name) {
					case "childAction":{
						childAction = r.Value;
						 break;
					}
					case "cnt":{
						// A value outside the UInt16 range, such as "70000", makes XmlConvert
						// throw. cnt stays as it was, and the catch stores "70000" under "Cnt".
						cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						 break;
					}
					case "currentAvg":{
						currentAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
						 break;
					}
					case "currentLast":{
						currentLast = System.Xml.XmlConvert.ToUInt32(r.Value);
						 break;
					}
					case "currentMax":{
						currentMax = System.Xml.XmlConvert.ToUInt32(r.Value);
						 break;
					}
					case "currentMin":{
						currentMin = System.Xml.XmlConvert.ToUInt32(r.Value);
						 break;
					}
					case "currentSpct":{
						currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						 break;
					}
					case "currentThr":{
						currentThr = r.Value;
						 break;
					}
					case "currentTr":{
						currentTr = System.Xml.XmlConvert.ToInt32(r.Value);
						 break;
					}
					case "currentTrBase":{
						currentTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
						 break;
					}
					case "currentTtl":{
						currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						 break;
					}
					case "dn":{
						// dn must be read before rn for the rn rule below to use this object's new
						// dn. Otherwise it sees whatever dn held before.
						dn = r.Value;
						 break;
					}
					case "lastCollOffset":{
						lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						 break;
					}
					case "modTs":{
						modTs = r.Value;
						 break;
					}
					case "normalizedAvg":{
						normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
						 break;
					}
					case "normalizedLast":{
						normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
						 break;
					}
					case "normalizedMax":{
						normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
						 break;
					}
					case "normalizedMin":{
						normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
						 break;
					}
					case "normalizedSpct":{
						normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						 break;
					}
					case "normalizedThr":{
						normalizedThr = r.Value;
						 break;
					}
					case "normalizedTr":{
						normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
						 break;
					}
					case "normalizedTrBase":{
						normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						 break;
					}
					case "normalizedTtl":{
						normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						 break;
					}
					case "repIntvEnd":{
						repIntvEnd = r.Value;
						 break;
					}
					case "repIntvStart":{
						repIntvStart = r.Value;
						 break;
					}
					case "rn":{
						// Same rule as the write path. An empty rn attribute is replaced by dn
						// with everything up to its last '/' outside brackets removed. A non-empty
						// rn is kept exactly as given.
						rn = (string.IsNullOrEmpty(r.Value)  && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						 break;
					}
					case "status":{
						status = r.Value;
						 break;
					}
					// Attributes not listed above are kept as strings rather than dropped. If Add
					// throws, the catch stores the value by indexer instead.
					default: { xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if ( end ) {
                return;
            }
            // Each nested LoadFromXml consumes its child's whole subtree, including its end tag.
            // So the first EndElement this loop sees is this element's own.
            while (r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the list before it loads. The object is built from the
                // element name alone, and loading it fills its attributes and any deeper children.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }
        #endregion

        #region HELPER-METHODS

        /// <summary>
        /// String.Format with no arguments returns its format string unchanged, so this always
        /// returns "None".
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }

        #endregion
    }
}
