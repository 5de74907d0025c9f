/*
 * Holds one statistics record as read-only typed fields, fills them from the attributes of an XML
 * element in LoadFromXml, and writes them back as attributes in WriteXml. The values form two
 * parallel groups, percentage* in byte-sized fields and used* in uint fields. Each group has avg,
 * last, max, min, spct, thr, tr, trBase and ttl, alongside a counter, an offset, a modification
 * stamp and interval bounds kept as strings. The static AciPropertyMeta entries and Meta describe
 * each property's name, XML attribute and type, but LoadFromXml and WriteXml do not consult them.
 * Nested elements become child objects through ClassFactory, and no member here but LoadFromXml
 * sets the fields, so a fresh instance must be loaded before its getters mean anything.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;

    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty and dirtyMask0; this class adds only the
    /// statistic fields, their metadata and the XML mapping.
    /// </summary>
    public class MemoryUtil15min : ManagedObject
    {

        /// <summary>
        /// Single privilege name, the same one passed to the AciMoMeta constructor in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Read and written like the other attributes, but it has no AciPropertyMeta entry, so it
        /// is absent from Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so a cnt attribute above 65535 fails XmlConvert.ToUInt16 in LoadFromXml.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// Percentage group: Avg, Last, Max, Min and TrBase are bytes (0 to 255), Spct is a ushort,
        /// Tr is a signed sbyte (-128 to 127) so it can go negative, and Ttl is a long.
        /// </summary>
        private byte percentageAvg;
        private byte percentageLast;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        /// <summary>
        /// Threshold fields hold the raw attribute text and are not split into separate names; see
        /// the pattern in PercentageThrMeta.
        /// </summary>
        private string percentageThr;
        private sbyte percentageTr;
        private byte percentageTrBase;
        private long percentageTtl;
        /// <summary>
        /// Interval bounds hold the raw attribute text; nothing in this class parses them into a
        /// DateTime.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The used group mirrors the percentage group with wider types: uint for Avg, Last, Max,
        /// Min and TrBase, int for the signed Tr, ushort for Spct and long for Ttl.
        /// </summary>
        private uint usedAvg;
        private uint usedLast;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;
        private uint usedTrBase;
        private long usedTtl;

        /// <summary>
        /// 0x0f is binary 1111, the four lowest bits of dirtyMask0, which MarkDirty sets together.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fU;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each entry pairs the PascalCase property name with the camelCase attribute name and a
        /// CLR type matching the backing field (Cnt is ushort, like cnt). Every entry is ReadOnly
        /// except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01-12, day 00-31, a T, hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional offset
        /// written as a plus sign, two digits, a colon and two digits. The names defaultValue and
        /// never are listed beside it. The pattern has no ^ or $ anchor.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The list allows 0 to 58 comma-separated names: up to 57 names each followed by a comma,
        /// then at most one more. There are 58 names: eight prefixes (cumulative, periodic, min,
        /// max, avg, trend, rate, lastReading) times seven levels (Warn, Crit, Low, Major, High,
        /// Recovering, Minor) gives 56, plus defaultValue and unspecified. An empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp shape as ModTsMeta, but without the extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern admits up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same 58-name threshold pattern as PercentageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Class metadata: OutputOnly access, an empty contained-object list, the admin privilege
        /// and all 26 property entries in alphabetical order, the same order in which WriteXml
        /// emits them after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil15min", "memoryUtil15min", "CDmemoryUtil15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { } /* Contained MOs */ , new string[] { "admin" }, new AciPropertyMeta[] { 
                                             CntMeta, 
                                             DnMeta, 
                                             LastCollOffsetMeta, 
                                             ModTsMeta, 
                                             PercentageAvgMeta, 
                                             PercentageLastMeta, 
                                             PercentageMaxMeta, 
                                             PercentageMinMeta, 
                                             PercentageSpctMeta, 
                                             PercentageThrMeta, 
                                             PercentageTrMeta, 
                                             PercentageTrBaseMeta, 
                                             PercentageTtlMeta, 
                                             RepIntvEndMeta, 
                                             RepIntvStartMeta, 
                                             RnMeta, 
                                             StatusMeta, 
                                             UsedAvgMeta, 
                                             UsedLastMeta, 
                                             UsedMaxMeta, 
                                             UsedMinMeta, 
                                             UsedSpctMeta, 
                                             UsedThrMeta, 
                                             UsedTrMeta, 
                                             UsedTrBaseMeta, 
                                             UsedTtlMeta } );

        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml assigns
        /// them.
        /// </summary>
        public MemoryUtil15min()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo lists this object among
        /// its children. A null pMo ends in an exception at the latest when AddManagedObject is
        /// called on it.
        /// </summary>
        public MemoryUtil15min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so all four bits of FLD_MASK0 end up set
        /// whatever was there before; WriteXml's Dirty option depends on IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, unlike the public getters, so only derived types and the same
        /// assembly can read childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Like every property below, this is a getter-only view of its field, and LoadFromXml is
        /// what assigns it.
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

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public byte PercentageAvg
        {
            get
            {
                return percentageAvg;
            }
        }

        public byte PercentageLast
        {
            get
            {
                return percentageLast;
            }
        }

        public byte PercentageMax
        {
            get
            {
                return percentageMax;
            }
        }

        public byte PercentageMin
        {
            get
            {
                return percentageMin;
            }
        }

        public ushort PercentageSpct
        {
            get
            {
                return percentageSpct;
            }
        }

        public string PercentageThr
        {
            get
            {
                return percentageThr;
            }
        }

        /// <summary>
        /// Signed, so a value such as -12 survives a load, while -129 or below fails conversion.
        /// </summary>
        public sbyte PercentageTr
        {
            get
            {
                return percentageTr;
            }
        }

        public byte PercentageTrBase
        {
            get
            {
                return percentageTrBase;
            }
        }

        /// <summary>
        /// The two Ttl fields are 64-bit, the widest in the record.
        /// </summary>
        public long PercentageTtl
        {
            get
            {
                return percentageTtl;
            }
        }

        /// <summary>
        /// Returned exactly as read, without any check against the timestamp pattern in
        /// RepIntvEndMeta.
        /// </summary>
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

        public uint UsedAvg
        {
            get
            {
                return usedAvg;
            }
        }

        public uint UsedLast
        {
            get
            {
                return usedLast;
            }
        }

        public uint UsedMax
        {
            get
            {
                return usedMax;
            }
        }

        public uint UsedMin
        {
            get
            {
                return usedMin;
            }
        }

        public ushort UsedSpct
        {
            get
            {
                return usedSpct;
            }
        }

        public string UsedThr
        {
            get
            {
                return usedThr;
            }
        }

        /// <summary>
        /// An int rather than a uint, matching UsedTrMeta, so the used trend can also be negative.
        /// </summary>
        public int UsedTr
        {
            get
            {
                return usedTr;
            }
        }

        public uint UsedTrBase
        {
            get
            {
                return usedTrBase;
            }
        }

        public long UsedTtl
        {
            get
            {
                return usedTtl;
            }
        }

        /// <summary>
        /// Casts mo to AciBase and appends it to child. Unlike the parent-taking constructor, it
        /// does not record this object as the child's parent. A null mo passes the cast and is
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #region Serialize/Deserialize
        /// <summary>
        /// Uses memoryUtil15min as the element name, the same camelCase name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "memoryUtil15min", option);
        }

        /// <summary>
        /// Writes one element: its attributes, then whatever childWriteXml emits for the children,
        /// then the end tag. Only WriteXmlOption.All writes attributes, so any other option that
        /// gets past the dirty check produces an element holding children only.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object nothing is written, not even the start tag, so the
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
            	return;
            }

            // The element name comes from the caller, so a parent can write this object under
            // another name.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("childAction", this.childAction);
            }
            // XmlConvert formats numbers in the culture-independent XML form, so a cnt of 1200 is
            // written as 1200 with no group separator whatever the current culture.
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) this.cnt));
            }
            // dn has no local field; it is the inherited value, written as stored.
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) this.lastCollOffset));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageAvg", XmlConvert.ToString((byte) this.percentageAvg));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageLast", XmlConvert.ToString((byte) this.percentageLast));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageMax", XmlConvert.ToString((byte) this.percentageMax));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageMin", XmlConvert.ToString((byte) this.percentageMin));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageSpct", XmlConvert.ToString((ushort) this.percentageSpct));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageThr", this.percentageThr);
            }
            // A negative trend such as -7 is written with its minus sign and read back through
            // ToSByte.
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageTr", XmlConvert.ToString((sbyte) this.percentageTr));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageTrBase", XmlConvert.ToString((byte) this.percentageTrBase));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("percentageTtl", XmlConvert.ToString((long) this.percentageTtl));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // If rn is empty but dn is set, rn is taken from dn. The regex removes the longest
            // prefix that ends in a slash lying outside square brackets, with bracket depth
            // tracked by the balancing group d. For a/b[x/y]/c the result is c. For a/b[x/y] the
            // bracketed slash is passed over and the result is b[x/y]. With no such slash, dn is
            // returned whole. The rn field itself is left unchanged.
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedAvg", XmlConvert.ToString((uint) this.usedAvg));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedLast", XmlConvert.ToString((uint) this.usedLast));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedMax", XmlConvert.ToString((uint) this.usedMax));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedMin", XmlConvert.ToString((uint) this.usedMin));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedSpct", XmlConvert.ToString((ushort) this.usedSpct));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedThr", this.usedThr);
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedTr", XmlConvert.ToString((int) this.usedTr));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedTrBase", XmlConvert.ToString((uint) this.usedTrBase));
            }
            if(option == WriteXmlOption.All)
            {w.WriteAttributeString("usedTtl", XmlConvert.ToString((long) this.usedTtl));
            }
            // Children get the same option, so a Dirty write passes down to them.
            this.childWriteXml(w, option);
            // Closes the element after the children, so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: first its attributes, then each nested
        /// element as a child object, stopping at this element's end tag. The same handle goes to
        /// SetHandle and to every child's LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
                    // Attributes are handled one at a time in document order, each inside its own
                    // try, so one bad value does not stop the rest from loading.
                    while(r.MoveToNextAttribute())
                    {try
                        {
                            switch(r.Name)
                            {
                                case "childAction":
                                    	this.childAction = r.Value;
                                    break;
                                case "cnt":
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
                                case "percentageAvg":
                                    	this.percentageAvg = XmlConvert.ToByte(r.Value);
                                    break;
                                case "percentageLast":
                                    	this.percentageLast = XmlConvert.ToByte(r.Value);
                                    break;
                                case "percentageMax":
                                    	this.percentageMax = XmlConvert.ToByte(r.Value);
                                    break;
                                case "percentageMin":
                                    	this.percentageMin = XmlConvert.ToByte(r.Value);
                                    break;
                                case "percentageSpct":
                                    	this.percentageSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "percentageThr":
                                    	this.percentageThr = r.Value;
                                    break;
                                case "percentageTr":
                                    	// ToSByte accepts -128 to 127, so percentageTr="-20" loads
                                    	// while "200" does not.
                                    	this.percentageTr = XmlConvert.ToSByte(r.Value);
                                    break;
                                case "percentageTrBase":
                                    	this.percentageTrBase = XmlConvert.ToByte(r.Value);
                                    break;
                                case "percentageTtl":
                                    	// Ttl values go through 64-bit parsing, so totals up to
                                    	// Int64.MaxValue load.
                                    	this.percentageTtl = XmlConvert.ToInt64(r.Value);
                                    break;
                                case "repIntvEnd":
                                    	this.repIntvEnd = r.Value;
                                    break;
                                case "repIntvStart":
                                    	this.repIntvStart = r.Value;
                                    break;
                                case "rn":
                                    	// Same dn-based fallback as in WriteXml, but it can only
                                    	// use a dn already read. If the rn attribute comes before
                                    	// dn in the element, this.dn still holds its earlier value
                                    	// (null on a fresh object), and rn stays empty.
                                    	this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                // Status is the one attribute whose meta is ReadWrite, yet it is
                                // stored as plain text like the rest.
                                case "status":
                                    	this.status = r.Value;
                                    break;
                                case "usedAvg":
                                    	this.usedAvg = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "usedLast":
                                    	this.usedLast = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "usedMax":
                                    	this.usedMax = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "usedMin":
                                    	this.usedMin = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "usedSpct":
                                    	this.usedSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "usedThr":
                                    	this.usedThr = r.Value;
                                    break;
                                case "usedTr":
                                    	this.usedTr = XmlConvert.ToInt32(r.Value);
                                    break;
                                case "usedTrBase":
                                    	this.usedTrBase = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "usedTtl":
                                    	this.usedTtl = XmlConvert.ToInt64(r.Value);
                                    break;
                                default:
                                    // Unknown attributes are kept rather than dropped, keyed by
                                    // Utils.FirstCharUpper of the name. An exception from this Add
                                    // is also caught below, where the value is stored through the
                                    // indexer instead.
                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                        }
                        catch
                        {
                                // A value that fails to convert, such as "300" for a byte field or
                                // a negative number for an unsigned one, lands in xtraProperty and
                                // the typed field keeps its earlier value.
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                    }
            // An empty element has no content or end tag to read, so the method returns with the
            // reader still on its attributes.
            if (isEmpty)
            {
                return;
            }

            // Reads the content node by node until this element's end tag.
            while(r.Read())
            {
                // When each child loads the same way as this method, it consumes its own end tag,
                // so the first EndElement met at this level belongs to this element.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the class through ClassFactory. The child is added to
                // child before it loads, so it stays in the list even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
                    
        }
        #endregion
        #region Aci Methods
        /// <summary>
        /// Always returns the fixed text None and uses nothing from dn or rn; string.Format with no
        /// arguments returns its format string unchanged when it has no braces.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
