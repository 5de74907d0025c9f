/*
 * Holds one read-only record of usage statistics, for a "used" quantity and for a percentage, each
 * kept as count, min, max, average, last reading, trend, trend base, total and threshold state,
 * along with reporting-interval and modification timestamps. LoadFromXml fills an instance by
 * parsing each XML attribute into its typed field. Attributes it does not know or cannot parse go
 * to xtraProperty, and nested elements become child objects built through ClassFactory. WriteXml
 * does the reverse: it writes every field as an attribute only when the option is All, then writes
 * the children. The static metadata objects and propertyIndex describe the same attribute names
 * the two XML methods use.
 */
using System.ComponentModel;
using System;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is get-only, so the typed fields change only through LoadFromXml and
    /// callers cannot set statistics directly.
    /// </summary>
    public class MemoryUtil1d : ManagedObject
    {

        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml runs.
        /// </summary>
        public MemoryUtil1d()
            : base()
        {
            
        }

        public MemoryUtil1d(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself in the parent's
            // collection; pMo must be non-null, since a null value fails on the AddManagedObject
            // call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);    
        }

        /// <summary>
        /// Set only from the childAction attribute and written back only with WriteXmlOption.All;
        /// it is absent from Meta's property list although propertyIndex gives it index 0.
        /// </summary>
        private string childAction;
        /// <summary>
        /// 16-bit, so XmlConvert.ToUInt16 in LoadFromXml accepts 0 to 65535 and larger text lands
        /// in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The four percentage statistics are bytes: values 0 to 255 parse, and anything outside
        /// that range is diverted by the catch in LoadFromXml.
        /// </summary>
        private byte percentageAvg;
        private byte percentageLast;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        /// <summary>
        /// Kept as the raw comma-separated token string that PercentageThrMeta's pattern describes;
        /// nothing here splits or checks it.
        /// </summary>
        private string percentageThr;
        /// <summary>
        /// Signed, unlike the other percentage fields, so a trend from -128 to 127 parses.
        /// </summary>
        private sbyte percentageTr;
        private byte percentageTrBase;
        /// <summary>
        /// Totals use 64-bit signed longs, while the matching average, min, max and last fields are
        /// narrower.
        /// </summary>
        private long percentageTtl;
        /// <summary>
        /// Interval bounds are stored as raw strings; LoadFromXml copies them as they come without
        /// checking them against the timestamp pattern in their metadata.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The used statistics are 32-bit unsigned, so a negative value such as "-1" fails to parse
        /// and is kept in xtraProperty.
        /// </summary>
        private uint usedAvg;
        private uint usedLast;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        /// <summary>
        /// Signed 32-bit, so the used trend may be negative while the other used fields may not.
        /// </summary>
        private int usedTr;
        private uint usedTrBase;
        private long usedTtl;
        /// <summary>
        /// The whole value that MarkDirty stores in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0F;


        /// <summary>
        /// Holds the same single privilege name that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
    		@"admin",
		};
        /// <summary>
        /// Each descriptor pairs the public property name with the XML attribute name used by
        /// WriteXml and LoadFromXml, then gives the CLR type of the field, the version, the access
        /// type, two optional values, an optional pattern and two string arrays; all but StatusMeta
        /// are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only descriptors passing 0 and 256 instead of null in the two
        /// optional slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01-12, day 00-31, 'T', hour
        /// 00-23, minute and second 00-59, an optional three-digit fraction and an optional offset
        /// written only with '+'. This descriptor alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 tokens each followed by a comma and then at most one more
        /// token, all drawn from the same fixed list, so an empty string also matches; UsedThrMeta
        /// uses the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta reuse the ModTs timestamp pattern but without its
        /// two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The only ReadWrite descriptor; its pattern admits up to three of created, modified and
        /// deleted separated by commas, or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The class descriptor is OutputOnly, names the admin privilege, and lists 26 property
        /// descriptors in the same alphabetical order WriteXml uses, without childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil1d", "memoryUtil1d", "CDmemoryUtil1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { @"admin"}, new AciPropertyMeta[] {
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
UsedTtlMeta,
});

        /// <summary>
        /// Built once when the type is initialised; indices 0 to 26 follow the alphabetical
        /// attribute order that WriteXml uses, with childAction first.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = _InitPropertyIndex();

        private static System.Collections.Generic.Dictionary<string, int> _InitPropertyIndex()
        {
            // Dictionary.Add throws on a repeated key, so a duplicated name here would make type
            // initialisation fail rather than silently overwrite an index.
            System.Collections.Generic.Dictionary<string, int> kt = new System.Collections.Generic.Dictionary<string, int>();
            kt.Add("childAction", 0);
            kt.Add("cnt", 1);
            kt.Add("dn", 2);
            kt.Add("lastCollOffset", 3);
            kt.Add("modTs", 4);
            kt.Add("percentageAvg", 5);
            kt.Add("percentageLast", 6);
            kt.Add("percentageMax", 7);
            kt.Add("percentageMin", 8);
            kt.Add("percentageSpct", 9);
            kt.Add("percentageThr", 10);
            kt.Add("percentageTr", 11);
            kt.Add("percentageTrBase", 12);
            kt.Add("percentageTtl", 13);
            kt.Add("repIntvEnd", 14);
            kt.Add("repIntvStart", 15);
            kt.Add("rn", 16);
            kt.Add("status", 17);
            kt.Add("usedAvg", 18);
            kt.Add("usedLast", 19);
            kt.Add("usedMax", 20);
            kt.Add("usedMin", 21);
            kt.Add("usedSpct", 22);
            kt.Add("usedThr", 23);
            kt.Add("usedTr", 24);
            kt.Add("usedTrBase", 25);
            kt.Add("usedTtl", 26);
            return kt;
        }
        /// <summary>
        /// Has no setter and is protected internal, so only this assembly and derived types can
        /// read the value loaded from XML.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Returns the last loaded count, or 0 if no cnt attribute has been read.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// Returns the raw timestamp text as loaded, not a parsed date; null before loading.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public byte PercentageAvg
        {
            get
            {
                return this.percentageAvg;
            }
        }
        public byte PercentageLast
        {
            get
            {
                return this.percentageLast;
            }
        }
        public byte PercentageMax
        {
            get
            {
                return this.percentageMax;
            }
        }
        public byte PercentageMin
        {
            get
            {
                return this.percentageMin;
            }
        }
        public ushort PercentageSpct
        {
            get
            {
                return this.percentageSpct;
            }
        }
        /// <summary>
        /// Returns the comma-separated threshold tokens unsplit; null until loaded.
        /// </summary>
        public string PercentageThr
        {
            get
            {
                return this.percentageThr;
            }
        }
        /// <summary>
        /// Negative values are possible here because the field is signed.
        /// </summary>
        public sbyte PercentageTr
        {
            get
            {
                return this.percentageTr;
            }
        }
        public byte PercentageTrBase
        {
            get
            {
                return this.percentageTrBase;
            }
        }
        public long PercentageTtl
        {
            get
            {
                return this.percentageTtl;
            }
        }
        /// <summary>
        /// Returns the interval end text as loaded; like RepIntvStart it is never parsed or
        /// compared with ModTs here.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        /// <summary>
        /// Reflects only the last usedAvg attribute read; a later load overwrites it, and a failed
        /// parse leaves the earlier value in place.
        /// </summary>
        public uint UsedAvg
        {
            get
            {
                return this.usedAvg;
            }
        }
        public uint UsedLast
        {
            get
            {
                return this.usedLast;
            }
        }
        public uint UsedMax
        {
            get
            {
                return this.usedMax;
            }
        }
        public uint UsedMin
        {
            get
            {
                return this.usedMin;
            }
        }
        public ushort UsedSpct
        {
            get
            {
                return this.usedSpct;
            }
        }
        /// <summary>
        /// Same unsplit token string as PercentageThr, for the used statistics.
        /// </summary>
        public string UsedThr
        {
            get
            {
                return this.usedThr;
            }
        }
        /// <summary>
        /// Can be negative, unlike the other used statistics.
        /// </summary>
        public int UsedTr
        {
            get
            {
                return this.usedTr;
            }
        }
        public uint UsedTrBase
        {
            get
            {
                return this.usedTrBase;
            }
        }
        /// <summary>
        /// Signed 64-bit total, read from XML with XmlConvert.ToInt64.
        /// </summary>
        public long UsedTtl
        {
            get
            {
                return this.usedTtl;
            }
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any bits already in dirtyMask0 are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() 
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, before anything is added
        /// to child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "memoryUtil1d" as the element name, matching the XML name given to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "memoryUtil1d", option);
        }

        /// <summary>
        /// Attributes are written in a fixed alphabetical order that matches the keys in propertyIndex. A
        /// string field that is null may be written as an empty attribute or omitted, depending on
        /// how the XmlWriter handles null values.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written, not even the element. With Dirty on
            // a dirty object, or any option other than All, the element and its children are
            // written, but every attribute below is skipped because each guard accepts only All.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
           if (option == WriteXmlOption.All )
           {
                // XmlConvert.ToString writes numbers in culture-independent form, which is what
                // the XmlConvert.To* calls in LoadFromXml expect when reading them back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
           }
           if (option == WriteXmlOption.All)
           {
                w.WriteAttributeString("dn", this.dn);
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("modTs", this.modTs);
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString(this.percentageAvg));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageLast", System.Xml.XmlConvert.ToString(this.percentageLast));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString(this.percentageMax));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString(this.percentageMin));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString(this.percentageSpct));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageThr", this.percentageThr);
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString(this.percentageTr));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageTrBase", System.Xml.XmlConvert.ToString(this.percentageTrBase));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("percentageTtl", System.Xml.XmlConvert.ToString(this.percentageTtl));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
           }
           if (option == WriteXmlOption.All)
           {
                // When rn is empty but dn is not, rn is taken from dn by deleting the longest
                // leading part that ends in a '/' outside square brackets, with brackets counted
                // by a balancing group. For example "a/b/c-[x/y]" gives "c-[x/y]", since the slash
                // inside the brackets is at depth 1. If dn has no such slash the regex does not
                // match and the whole dn is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString(this.usedLast));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedThr", this.usedThr);
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString(this.usedTrBase));
           }
           if (option == WriteXmlOption.All )
           {
                w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString(this.usedTtl));
           }
            // Children are written after all attributes, because attributes cannot follow child
            // content within an element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element: once MoveToNextAttribute
            // moves onto an attribute, IsEmptyElement reports false.
            bool skipAttr = r.IsEmptyElement;
            // The handle is set before any child is built, and the same handle is passed down to
            // each child below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively, so a differently cased name
                    // falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A value that is out of range or not numeric makes XmlConvert throw,
                            // and the catch below turns it into an extra property.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "percentageAvg":
                            this.percentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageLast":
                            this.percentageLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMax":
                            this.percentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMin":
                            this.percentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageSpct":
                            this.percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "percentageThr":
                            this.percentageThr = r.Value;
                            break;
                        case "percentageTr":
                            this.percentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "percentageTrBase":
                            this.percentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageTtl":
                            this.percentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The dn fallback uses whatever dn holds when the rn attribute is
                            // reached, so it sees the new dn only if dn comes before rn in the
                            // element; WriteXml writes dn first. It uses the same regex as
                            // WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedLast":
                            this.usedLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "usedTrBase":
                            this.usedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedTtl":
                            this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes with no matching field are stored in xtraProperty rather
                            // than discarded, keyed through Utils.FirstCharUpper as in the catch
                            // below.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse, such as "300" for a byte field or "-1" for an
                    // unsigned one, is kept as an extra property under its capitalised name
                    // instead of aborting the load, and the typed field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // following nodes as children of this one.
            if (skipAttr)
                return;
            // Each pass reads one node, and the first EndElement seen at this level ends the load.
            while (r.Read())
            {
                // This is taken as this element's own end tag, which holds as long as each child's
                // LoadFromXml consumes its own content through its end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase ac = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it is loaded, so if its load throws it stays in
                // child partly filled.
                child.Add((AciBase)ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// String.Format with no arguments returns its format string, so this always yields the
        /// literal "None" whatever dn holds.
        /// </summary>
        public string MakePDn()
        {
            return String.Format(@"None");
        }
    }
}
