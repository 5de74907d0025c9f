/*
 * Holds a flat record of numeric and text values and moves it to and from XML elements named
 * infraClusterStats1qtr. The values fall into two counter families, a2uCount and uTime, plus
 * interval timestamps. Static AciPropertyMeta fields and Meta describe each attribute's type,
 * access and accepted text, while private fields hold the values that WriteXml emits and
 * LoadFromXml fills. Loading parses each attribute into its typed field, puts unknown or
 * unparseable ones into xtraProperty, then builds child objects through ClassFactory and recurses
 * with the same handle. Writing mirrors this: attributes are emitted only for the All option, then
 * children go through childWriteXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;



namespace Calranex.Aci {
    /// <summary>
    /// Every value has a getter only, and the fields are private, so they change only in
    /// LoadFromXml; an instance from either constructor keeps type defaults (zero for numbers, null
    /// for strings) until XML is loaded.
    /// </summary>
    public class InfraClusterStats1qtr : ManagedObject{
        /// <summary>
        /// Creates a detached instance with no parent link and no children; all values stay at
        /// their defaults.
        /// </summary>
        public InfraClusterStats1qtr() {
        }

        /// <summary>
        /// Links both ways in a fixed order: the parent reference is set first, then the object
        /// registers in the parent's collection, so the parent receives an object whose parent is
        /// already known. A null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public InfraClusterStats1qtr(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0, turning on bits 0 through 3 (0xf is binary 1111) in
        /// one step rather than per property; any earlier bits are overwritten, not combined.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Holds the same two roles as the access list passed into Meta, but as a separate public
        /// array, so a change to one is not seen in the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin",  "fabric-equipment"};

        // Property declaration

        private uint a2uCountAvg;
        /// <summary>
        /// Together with a2uCountAvg, these uint fields hold 0 to 4294967295; a2uCountRate is a
        /// double, a2uCountSpct a ushort, a2uCountThr text, and a2uCountTr a signed int that can go
        /// negative.
        /// </summary>
        private uint a2uCountBase;
        private uint a2uCountCum;
        private uint a2uCountLast;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        private double a2uCountRate;
        private ushort a2uCountSpct;
        private string a2uCountThr;
        private int a2uCountTr;
        private uint a2uCountTrBase;
        /// <summary>
        /// Read and written in XML like the other values, but it has no AciPropertyMeta entry in
        /// Meta, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort holds 0 to 65535, so an XML value such as "70000" overflows during load and
        /// goes to xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as raw text; neither load nor write parses
        /// them as dates, so the patterns in their metas are the only format description here.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The uTime family is narrower: the byte fields hold 0 to 255, uTimeTr is an sbyte (-128
        /// to 127) and uTimeTtl a 64-bit long. Loading "256" into uTimeAvg overflows ToByte and the
        /// text lands in xtraProperty.
        /// </summary>
        private byte uTimeAvg;
        private byte uTimeLast;
        private byte uTimeMax;
        private byte uTimeMin;
        private ushort uTimeSpct;
        private string uTimeThr;
        private sbyte uTimeTr;
        private byte uTimeTrBase;
        private long uTimeTtl;

        /// <summary>
        /// Each meta pairs the C# property name with its XML attribute name and CLR type; the final
        /// array argument is the same for every property in this class, string ones included.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only floating-point property here, so it can hold fractions, yet it carries the same
        /// range string as the uint counters.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of threshold words: up to 57 words each followed by a
        /// comma, then at most one more. An empty string and a list ending in a comma therefore
        /// both fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots every other meta
        /// leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, 24-hour time with
        /// seconds, optional three-digit milliseconds, and an optional offset written only with a
        /// plus sign. Of the three timestamp metas, only ModTs also passes the words defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property of this class. The pattern allows up to three of created,
        /// modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Every one of the four low bits is set; MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Getters return the last value loaded, or the type default if the attribute never
        /// appeared or failed to parse.
        /// </summary>
        public uint A2uCountAvg { get {
                   return a2uCountAvg;
        } }

        public uint A2uCountBase { get {
                   return a2uCountBase;
        } }

        public uint A2uCountCum { get {
                   return a2uCountCum;
        } }

        public uint A2uCountLast { get {
                   return a2uCountLast;
        } }

        public uint A2uCountMax { get {
                   return a2uCountMax;
        } }

        public uint A2uCountMin { get {
                   return a2uCountMin;
        } }

        public uint A2uCountPer { get {
                   return a2uCountPer;
        } }

        public double A2uCountRate { get {
                   return a2uCountRate;
        } }

        public ushort A2uCountSpct { get {
                   return a2uCountSpct;
        } }

        public string A2uCountThr { get {
                   return a2uCountThr;
        } }

        public int A2uCountTr { get {
                   return a2uCountTr;
        } }

        public uint A2uCountTrBase { get {
                   return a2uCountTrBase;
        } }

        /// <summary>
        /// Narrower than the other getters: visible to derived types and the same assembly only.
        /// </summary>
        protected internal string ChildAction { get {
                   return childAction;
        } }

        public ushort Cnt { get {
                   return cnt;
        } }

        public uint LastCollOffset { get {
                   return lastCollOffset;
        } }

        public string ModTs { get {
                   return modTs;
        } }

        public string RepIntvEnd { get {
                   return repIntvEnd;
        } }

        public string RepIntvStart { get {
                   return repIntvStart;
        } }

        public byte UTimeAvg { get {
                   return uTimeAvg;
        } }

        public byte UTimeLast { get {
                   return uTimeLast;
        } }

        public byte UTimeMax { get {
                   return uTimeMax;
        } }

        public byte UTimeMin { get {
                   return uTimeMin;
        } }

        public ushort UTimeSpct { get {
                   return uTimeSpct;
        } }

        public string UTimeThr { get {
                   return uTimeThr;
        } }

        public sbyte UTimeTr { get {
                   return uTimeTr;
        } }

        public byte UTimeTrBase { get {
                   return uTimeTrBase;
        } }

        public long UTimeTtl { get {
                   return uTimeTtl;
        } }

        /// <summary>
        /// Lists 29 property metas, with Dn, Rn and Status included and ChildAction absent. The
        /// class access is OutputOnly, and the XML name matches the element name WriteXml uses by
        /// default.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats1qtr", "infraClusterStats1qtr", "CDinfraClusterStats1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin",  "fabric-equipment"}, new AciPropertyMeta[] { A2uCountAvgMeta, A2uCountBaseMeta, A2uCountCumMeta, A2uCountLastMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, A2uCountTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeLastMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta, UTimeTrBaseMeta, UTimeTtlMeta});

        /// <summary>
        /// Appends to the inherited child collection without setting a parent link. mo must be an
        /// AciBase at run time, or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed tag infraClusterStats1qtr, the same name Meta records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraClusterStats1qtr", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty the method returns early when IsDirty is false. When it is
        /// true, the element is still opened, but every attribute guard below holds only for All,
        /// so the element carries no attributes, only children. Any option other than All and Dirty
        /// skips the first check and then writes the same bare element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // The tag comes from localName, so the same data can be written under another name;
            // LoadFromXml never checks the element name it reads.
            w.WriteStartElement(localName);


                // Attributes are emitted in a fixed order, alphabetical by XML name, matching the
                // case order in LoadFromXml.
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString((uint)a2uCountAvg));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountBase", XmlConvert.ToString((uint)a2uCountBase));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountCum", XmlConvert.ToString((uint)a2uCountCum));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountLast", XmlConvert.ToString((uint)a2uCountLast));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountMax", XmlConvert.ToString((uint)a2uCountMax));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountMin", XmlConvert.ToString((uint)a2uCountMin));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountPer", XmlConvert.ToString((uint)a2uCountPer));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountRate", XmlConvert.ToString((double)a2uCountRate));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString((ushort)a2uCountSpct));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountThr", a2uCountThr);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountTr", XmlConvert.ToString((int)a2uCountTr));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("a2uCountTrBase", XmlConvert.ToString((uint)a2uCountTrBase));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                // The replacement pattern counts square-bracket depth with a balancing group and
                // cuts only at a slash where depth is zero. So dn "a/b[c/d]" yields rn "b[c/d]",
                // not "d]"; a slash inside brackets is never treated as a separator.
                if (option == WriteXmlOption.All || false) {
                    // When rn is empty but dn is set, rn is written as the last segment of dn. The
                    // pattern strips everything up to the final slash, so dn "x/y/z" gives rn "z".
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("status", status);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeAvg", XmlConvert.ToString((byte)uTimeAvg));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeLast", XmlConvert.ToString((byte)uTimeLast));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeMax", XmlConvert.ToString((byte)uTimeMax));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeMin", XmlConvert.ToString((byte)uTimeMin));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeSpct", XmlConvert.ToString((ushort)uTimeSpct));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeThr", uTimeThr);
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeTr", XmlConvert.ToString((sbyte)uTimeTr));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeTrBase", XmlConvert.ToString((byte)uTimeTrBase));
                }
                if (option == WriteXmlOption.All || false) {
                    w.WriteAttributeString("uTimeTtl", XmlConvert.ToString((long)uTimeTtl));
                }

            // Children are written after all attributes and inside this element; childWriteXml
            // receives the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag. Attributes are read first; then, unless the
        /// element is empty, child elements are consumed until the matching end tag, and r is left
        /// on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool

                empty;


            // Must be captured before MoveToNextAttribute moves the reader onto attribute nodes,
            // where IsEmptyElement no longer describes the element.
            empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child below.
            SetHandle(Acihandle);

            // Fields not named in the XML keep whatever they held before, so loading into a reused
            // instance mixes old and new values.
            while(r.MoveToNextAttribute()) {
                // The try covers one attribute at a time. A bad value such as "abc" for a uint
                // throws inside XmlConvert before assignment, so the field is unchanged, the raw
                // text goes to xtraProperty, and the remaining attributes still load.
                try {
                    switch(r.Name) {
                        case "a2uCountAvg":
                            a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountBase":
                            a2uCountBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountCum":
                            a2uCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountLast":
                            a2uCountLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMax":
                            a2uCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMin":
                            a2uCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountPer":
                            a2uCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountRate":
                            a2uCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "a2uCountSpct":
                            a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "a2uCountThr":
                            // String values are copied verbatim; neither the threshold pattern nor
                            // the timestamp patterns are checked here.
                            a2uCountThr = (r.Value);
                            break;
                        case "a2uCountTr":
                            a2uCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "a2uCountTrBase":
                            a2uCountTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = (r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // rn can only be derived from a dn that is already set, either by an
                            // earlier dn attribute in the same element or before this call.
                            // WriteXml emits dn before rn, so its own output meets this order.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = (r.Value);
                            break;
                        case "uTimeAvg":
                            uTimeAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeLast":
                            uTimeLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMax":
                            uTimeMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMin":
                            uTimeMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeSpct":
                            uTimeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "uTimeThr":
                            uTimeThr = (r.Value);
                            break;
                        case "uTimeTr":
                            uTimeTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "uTimeTrBase":
                            uTimeTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeTtl":
                            uTimeTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Unknown attribute names are stored with the first character
                            // uppercased, so "fooBar" becomes key "FooBar". If Add throws, the
                            // catch below stores the same pair through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Also reached when a typed field fails to parse, so a bad numeric attribute
                    // ends up here under its capitalized name rather than in its field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag to consume; reading on would step into
            // the parent's remaining content.
            if(empty) {
                return;
            }

            // Text, whitespace and comment nodes between children are skipped by the Element check
            // below.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    // The first end tag seen at this level belongs to this element, because each
                    // child's LoadFromXml consumes through its own end tag before control returns
                    // here.
                    return;
                }

                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class, and the result must be an AciBase or the
                // cast throws. The child is added before it loads, so an exception during its load
                // leaves a partly filled child in the collection.
                AciBase childAciBase = (AciBase)ClassFactory.CreateObject(r.Name);

                child.Add(childAciBase);

                childAciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" for every instance. String.Format with no placeholders
        /// returns its format string unchanged, and neither dn nor rn is consulted.
        /// </summary>
        public string MakePDn(
         ) {
            return String.Format("None");
        }
    }
}
