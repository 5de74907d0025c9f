/*
 * Holds one snapshot of counter and timing statistics that is filled from the attributes of an XML
 * element and written back out under the element name infraClusterStats1mo. LoadFromXml is the
 * only code that assigns the backing fields. It parses each known attribute with XmlConvert, sends
 * unknown or unparsable ones to xtraProperty, and then builds nested children through
 * ClassFactory. WriteXml does the reverse: it emits the attributes only when the option is All,
 * then passes nested children to childWriteXml. The static descriptor fields record each
 * property's type, access and value pattern. MarkDirty sets the inherited dirtyMask0, and WriteXml
 * in Dirty mode skips the object when IsDirty reports false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class InfraClusterStats1mo : ManagedObject
    {
        /// <summary>
        /// Creates a detached object whose fields stay at their type defaults (zero, or null for
        /// strings) until LoadFromXml fills them.
        /// </summary>
        public InfraClusterStats1mo()
        {

        }

        /// <summary>
        /// Links both directions in order: this object first records pMo as its parent, then pMo
        /// registers this object among its children. pMo is dereferenced on the second call, so it
        /// must not be null.
        /// </summary>
        public InfraClusterStats1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing in single bits, so any earlier dirtyMask0
        /// value is replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 15u is binary 1111, the four lowest bits, which MarkDirty writes into dirtyMask0 in one
        /// step.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        
        /// <summary>
        /// Holds the same two privilege names that Meta receives in its own separate array literal,
        /// so changing one array leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin",
            "fabric-equipment",
        };

        /// <summary>
        /// Every property below only has a getter that returns its backing field as the last
        /// LoadFromXml left it, so callers cannot change these values through this surface.
        /// </summary>
        public uint A2uCountAvg
        {
            get
            {
                return a2uCountAvg;
            }
        }

        public uint A2uCountBase
        {
            get
            {
                return a2uCountBase;
            }
        }

        public uint A2uCountCum
        {
            get
            {
                return a2uCountCum;
            }
        }

        public uint A2uCountLast
        {
            get
            {
                return a2uCountLast;
            }
        }

        public uint A2uCountMax
        {
            get
            {
                return a2uCountMax;
            }
        }

        public uint A2uCountMin
        {
            get
            {
                return a2uCountMin;
            }
        }

        public uint A2uCountPer
        {
            get
            {
                return a2uCountPer;
            }
        }

        /// <summary>
        /// This is the only floating-point value. XmlConvert reads and writes it with invariant
        /// formatting, so 12.5 is handled as "12.5" whatever the thread culture.
        /// </summary>
        public double A2uCountRate
        {
            get
            {
                return a2uCountRate;
            }
        }

        public ushort A2uCountSpct
        {
            get
            {
                return a2uCountSpct;
            }
        }

        /// <summary>
        /// Returns the raw loaded text. Nothing in this class checks it against the token pattern
        /// in A2uCountThrMeta.
        /// </summary>
        public string A2uCountThr
        {
            get
            {
                return a2uCountThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other counter values, so XmlConvert.ToInt32 accepts a leading minus
        /// sign here, for example "-3".
        /// </summary>
        public int A2uCountTr
        {
            get
            {
                return a2uCountTr;
            }
        }

        public uint A2uCountTrBase
        {
            get
            {
                return a2uCountTrBase;
            }
        }

        /// <summary>
        /// Visible only to derived types and the same assembly. It is loaded and written like the
        /// other attributes but has no descriptor in Meta's property list.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// ushort limits this to 0 through 65535. A larger cnt attribute fails to parse and lands
        /// in xtraProperty instead.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Stays as text. ModTsMeta describes the expected timestamp shape, but nothing here parses
        /// it into a date value.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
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
        /// Byte-sized, like UTimeLast, UTimeMax, UTimeMin and UTimeTrBase, so any loaded value
        /// above 255 fails to parse into it.
        /// </summary>
        public byte UTimeAvg
        {
            get
            {
                return uTimeAvg;
            }
        }

        public byte UTimeLast
        {
            get
            {
                return uTimeLast;
            }
        }

        public byte UTimeMax
        {
            get
            {
                return uTimeMax;
            }
        }

        public byte UTimeMin
        {
            get
            {
                return uTimeMin;
            }
        }

        public ushort UTimeSpct
        {
            get
            {
                return uTimeSpct;
            }
        }

        public string UTimeThr
        {
            get
            {
                return uTimeThr;
            }
        }

        /// <summary>
        /// sbyte holds -128 through 127. It is the only signed value among the uTime fields.
        /// </summary>
        public sbyte UTimeTr
        {
            get
            {
                return uTimeTr;
            }
        }

        public byte UTimeTrBase
        {
            get
            {
                return uTimeTrBase;
            }
        }

        /// <summary>
        /// A 64-bit signed value, read with XmlConvert.ToInt64 and written with
        /// XmlConvert.ToString.
        /// </summary>
        public long UTimeTtl
        {
            get
            {
                return uTimeTtl;
            }
        }

        /// <summary>
        /// Backing fields for the getters, assigned only in LoadFromXml. An attribute that is
        /// absent or fails to parse leaves its field at the previous value, which is the type
        /// default on a fresh object.
        /// </summary>
        private uint a2uCountAvg;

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

        private string childAction;

        private ushort cnt;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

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
        /// One descriptor per attribute name. All of them share the same version marker and the
        /// same range string, and all are ReadOnly except StatusMeta, which matches the getter-only
        /// properties.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 name-plus-comma groups followed by an optional final name
        /// from the fixed set, so it allows at most 58 names. "maxCrit,avgWarn" matches, and so
        /// does the empty string, since both repeat counts start at zero.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only descriptors that pass 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, a two-digit day, T, hour 00-23, then
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional offset
        /// written only with a plus sign. ModTsMeta is the only timestamp descriptor given the
        /// names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, without the extra name list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified". It is the only descriptor marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name that WriteXml uses, and a third identifier to the
        /// OutputOnly access type, the two privilege names and all 29 property descriptors in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats1mo", "infraClusterStats1mo", "CDinfraClusterStats1mo", 
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-equipment",}, new AciPropertyMeta[] {A2uCountAvgMeta, A2uCountBaseMeta, A2uCountCumMeta, A2uCountLastMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, A2uCountTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeLastMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta, UTimeTrBaseMeta, UTimeTtlMeta}
        );

        private static Dictionary<string, int> propertyLocations;

        /// <summary>
        /// Casts before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and is not added. Unlike the parent-taking constructor, this sets
        /// no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Passes the fixed element name, so callers get the same tag that Meta records for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraClusterStats1mo", option);
        }

        /// <summary>
        /// In Dirty mode, a clean object writes nothing at all, not even an empty element. Each
        /// attribute below is guarded by option == All, so Dirty mode on a dirty object, or any
        /// option other than All, writes a bare element whose only content comes from
        /// childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ( option == WriteXmlOption.Dirty && !IsDirty() )
            {
                return;
            }
            // Opens the element before any WriteAttributeString call, because attributes attach to
            // the element most recently started.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString formats numbers without culture, matching the XmlConvert
                // parsers in LoadFromXml, so a written value reads back unchanged.
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountBase", XmlConvert.ToString(a2uCountBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountLast", XmlConvert.ToString(a2uCountLast));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));
            }

            if (WriteXmlOption.All == option)
            {
                // String fields are written as they are. A null field gives an empty attribute
                // value, which a later load reads back as an empty string rather than null.
                w.WriteAttributeString("a2uCountThr", a2uCountThr);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountTrBase", XmlConvert.ToString(a2uCountTrBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (WriteXmlOption.All == option)
            {
                // dn is inherited and written raw, even when empty. The rn attribute below can be
                // derived from it.
                w.WriteAttributeString("dn", dn); 
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (WriteXmlOption.All == option)
            {
                // A null or empty rn with a known dn is derived by stripping everything up to the
                // last slash that is outside square brackets. The balancing group d counts open
                // brackets, and the conditional rejects any slash while d still holds a capture.
                // For dn "a/b/c[x/y]", the greedy match backs off past the slash inside brackets
                // and stops at the slash after b, so "c[x/y]" is written. A dn with no slash
                // outside brackets matches nothing and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            }

            if (WriteXmlOption.All == option)
            {
                // status is inherited, and StatusMeta marks it as the one writable property. Here
                // it is written like any other string.
                w.WriteAttributeString("status", status);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeLast", XmlConvert.ToString(uTimeLast));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeThr", uTimeThr);
            }

            if (WriteXmlOption.All == option)
            {
                // Negative values are written with a leading minus sign, for example "-5", which
                // XmlConvert.ToSByte accepts on load.
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeTrBase", XmlConvert.ToString(uTimeTrBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeTtl", XmlConvert.ToString(uTimeTtl));
            }
            // Children are written after all attributes, because once element content has begun
            // XmlWriter cannot add more attributes to this element.
            childWriteXml(w, option);   
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It consumes the attributes, then any
        /// nested elements through the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because IsEmptyElement is false on attribute
            // nodes. Reading it afterwards would send a self-closing element into the child loop
            // and past its own end.
            bool c = r.IsEmptyElement;
            // The handle is stored first and also passed to every child created below, so the
            // whole loaded subtree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so a bad value affects only that attribute and
                // the loop moves on to the next one.
                try
                {
                    switch(r.Name)
                    {
                        case "a2uCountAvg":
                            {
                                // An empty, non-numeric or out-of-range value makes XmlConvert
                                // throw. The field then keeps its previous value, and the raw text
                                // goes to xtraProperty.
                                a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountBase":
                            {
                                a2uCountBase = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountCum":
                            {
                                a2uCountCum = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountLast":
                            {
                                a2uCountLast = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountMax":
                            {
                                a2uCountMax = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountMin":
                            {
                                a2uCountMin = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountPer":
                            {
                                a2uCountPer = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "a2uCountRate":
                            {
                                a2uCountRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }

                        case "a2uCountSpct":
                            {
                                a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "a2uCountThr":
                            {
                                a2uCountThr = r.Value;
                                break;
                            }

                        case "a2uCountTr":
                            {
                                a2uCountTr = XmlConvert.ToInt32(r.Value);
                                break;
                            }

                        case "a2uCountTrBase":
                            {
                                a2uCountTrBase = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }

                        case "cnt":
                            {
                                // For example, "70000" exceeds the ushort maximum of 65535, so the
                                // value ends up in xtraProperty and cnt is unchanged.
                                cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "dn":
                            {
                                // rn derivation below reads dn, so whether it works depends on dn
                                // arriving earlier in the attribute order.
                                dn = r.Value;
                                break;
                            }

                        case "lastCollOffset":
                            {
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }

                        case "repIntvEnd":
                            {
                                repIntvEnd = r.Value;
                                break;
                            }

                        case "repIntvStart":
                            {
                                repIntvStart = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // Same bracket-aware stripping as in WriteXml. If rn arrives empty
                                // before dn, dn still holds its earlier value (null on a fresh
                                // object), so nothing is derived and rn stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                                break;
                            }

                        case "status":
                            {
                                status = r.Value;
                                break;
                            }

                        case "uTimeAvg":
                            {
                                // For example, uTimeAvg="300" exceeds the byte range, so
                                // XmlConvert.ToByte throws and "300" is stored in xtraProperty
                                // under the key built from the name.
                                uTimeAvg = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "uTimeLast":
                            {
                                uTimeLast = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "uTimeMax":
                            {
                                uTimeMax = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "uTimeMin":
                            {
                                uTimeMin = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "uTimeSpct":
                            {
                                uTimeSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "uTimeThr":
                            {
                                uTimeThr = r.Value;
                                break;
                            }

                        case "uTimeTr":
                            {
                                // Accepts -128 through 127. "200" overflows here even though it
                                // fits the byte-typed uTime fields.
                                uTimeTr = XmlConvert.ToSByte(r.Value);
                                break;
                            }

                        case "uTimeTrBase":
                            {
                                uTimeTrBase = XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "uTimeTtl":
                            {
                                // Reads a full 64-bit signed value. Text outside the long range
                                // throws and falls to the catch.
                                uTimeTtl = XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        default:
                            {
                                // Unrecognised names go to xtraProperty under the key that
                                // Utils.FirstCharUpper builds. If Add throws, for example on a
                                // repeated key, the catch stores the value with the indexer
                                // instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch 
                {
                    // A bare catch takes every failure: parse errors from the typed cases and a
                    // failing Add from the default case. The raw text is kept under the same key
                    // rather than being lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no separate end tag, so reading further
            // would run into the following sibling.
            if (c)
            {
                return;
            }
            while (r.Read())
            {
                // The first end element seen is taken as this element's closing tag. This holds as
                // long as each child's LoadFromXml reads through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped; only
                // elements become children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it loads, so it stays in child even if its
                // own LoadFromXml throws partway through.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" and does not build a parent name from dn or from any parent.
        /// String.Format with no arguments and no placeholders returns its text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
