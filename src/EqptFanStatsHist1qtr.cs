/*
 * Holds one read-only quarter-hour fan statistics record, with PWM and fan speed minimum, maximum,
 * average, trend, threshold flags and crossing percentage, plus a sample count and the collection
 * interval. Static property descriptors and the Meta descriptor give each attribute's XML name,
 * type, access kind and allowed pattern, and the rn template built from index. LoadFromXml fills
 * the private fields from element attributes, keeps unknown or unparsable ones in xtraProperty,
 * and then loads nested elements as children through ClassFactory. WriteXml writes the same
 * attributes back, followed by the children, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// Fan stats histogram quarter hour sampling bucket
    ///</summary>
    public class EqptFanStatsHist1qtr : ManagedObject 
    {
        /// <summary>
        /// These are the same three privilege names passed to the Meta descriptor below, so a
        /// change to one list should be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};

        /// <summary>
        /// All numeric fields start at zero and all string fields at null until LoadFromXml assigns
        /// them, because no member of this class has a setter.
        /// </summary>
        public EqptFanStatsHist1qtr()
        {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent's children. pMo is
        /// dereferenced on the next line, so a null parent throws NullReferenceException.
        /// </summary>
        public EqptFanStatsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the mask outright and does not OR it in, so any earlier value of dirtyMask0
        /// is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = EqptFanStatsHist1qtr.FLD_MASK0;
        }

        /// <summary>
        /// MarkDirty is the only code in this class that reads this mask.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// There is no setter, so the value only changes when LoadFromXml reads a childAction
        /// attribute. No property descriptor exists for it, yet WriteXml still writes it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        ///<summary>
        //No. of samples accumulated in the interval
        ///</summary>
        ///<returns>
        ///UINT16    - cnt ci.
        ///</returns>
        ///

        public ushort Cnt
        {
            // The backing field is a ushort. An incoming cnt above 65535 makes XmlConvert.ToUInt16
            // throw, so the raw text goes to xtraProperty and this property keeps its earlier
            // value.
            get { return this.cnt; }
        }
        /// <summary>
        /// The second argument is the XML attribute name. It must match the case label in
        /// LoadFromXml and the name written by WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Reference of the Managed Object.
        //Type: String. A None Type
        ///</summary>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Name of the entity whose stats are displayed
        ///</summary>
        ///<returns>
        ///UINT16    - index ci.
        ///</returns>
        ///

        public ushort Index
        {
            // MakeRn formats its result from this value.
            get { return this.index; }
        }
        /// <summary>
        /// Naming access sets this property apart from all the read-only ones, and the rn template
        /// in Meta contains the matching {index} placeholder.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Collection Time
        ///</summary>
        ///<returns>
        ///UINT32    - lastCollOffset ci.
        ///</returns>
        ///

        public uint LastCollOffset
        {
            // The value is parsed with XmlConvert.ToUInt32, so it is never negative. Text that is
            // negative or out of range falls into the catch in LoadFromXml.
            get { return this.lastCollOffset; }
        }

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //The timestamp when this object was last modified.
        ///</summary>
        ///<returns>
        ///string    - modTs ci.
        ///</returns>
        ///

        public string ModTs
        {
            // The timestamp is kept as the raw attribute text and is never parsed or checked
            // against ModTsMeta's pattern in this class.
            get { return this.modTs; }
        }

        /// <summary>
        /// The pattern accepts a four-digit year, month, day, 24-hour time, optional three-digit
        /// milliseconds and an optional offset that starts only with '+'. The word list adds
        /// "defaultValue" and "never" as further accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});  


        ///<summary>
        //PWM current average value
        ///</summary>
        ///<returns>
        ///UINT8    - pwmAvg ci.
        ///</returns>
        ///

        public byte PwmAvg
        {
            // XmlConvert.ToByte limits this to 0–255, so an incoming "256" or "-1" lands in the
            // catch and goes to xtraProperty.
            get { return this.pwmAvg; }
        }
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //PWM current max value
        ///</summary>
        ///<returns>
        ///UINT8    - pwmMax ci.
        ///</returns>
        ///

        public byte PwmMax
        {
            // It has the same byte range and parse failure behaviour as PwmAvg.
            get { return this.pwmMax; }
        }
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //PWM current min value
        ///</summary>
        ///<returns>
        ///UINT8    - pwmMin ci.
        ///</returns>
        ///

        public byte PwmMin
        {
            // It has the same byte range and parse failure behaviour as PwmAvg.
            get { return this.pwmMin; }
        }
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Percentage of collections with PWM crossed the threshold
        ///</summary>
        ///<returns>
        ///UINT16    - pwmSpct ci.
        ///</returns>
        ///

        public ushort PwmSpct
        {
            // Parsed as ushort, so 0–65535, even though the description calls it a percentage.
            get { return this.pwmSpct; }
        }
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Threshold Value
        ///</summary>
        ///<returns>
        ///string    - pwmThr ci.
        ///</returns>
        ///

        public string PwmThr
        {
            // The text is stored as received, and PwmThrMeta's pattern describes a comma-separated
            // list of threshold flags.
            get { return this.pwmThr; }
        }

        /// <summary>
        /// Each flag joins one of eight statistics (cumulative, periodic, min, max, avg, trend,
        /// rate, lastReading) with one of seven levels, plus defaultValue and unspecified, giving
        /// 58 names. Up to 57 comma-terminated names may be followed by an optional last one, so an
        /// empty string and "maxCrit,avgWarn" both match.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //PWM current trend value
        ///</summary>
        ///<returns>
        ///SByte    - pwmTr ci.
        ///</returns>
        ///

        public sbyte PwmTr
        {
            // The field is sbyte, so it can hold −128 to 127. WriteXml casts it to int, so a
            // negative value such as −5 is written as "-5".
            get { return this.pwmTr; }
        }
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Collection End Time.
        ///</summary>
        ///<returns>
        ///string    - repIntvEnd ci.
        ///</returns>
        ///

        public string RepIntvEnd
        {
            // Kept as the raw attribute text. RepIntvEndMeta gives the same timestamp pattern as
            // modTs but without the extra word values.
            get { return this.repIntvEnd; }
        }

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Collection Start Time.
        ///</summary>
        ///<returns>
        ///string    - repIntvStart ci.
        ///</returns>
        ///

        public string RepIntvStart
        {
            // Kept as raw text like RepIntvEnd, and nothing in this class checks that start comes
            // before end.
            get { return this.repIntvStart; }
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //This value is for internal mit use only. Normally the GUI will put this class into delete mode by setting status=deleted. If we need to control the exact rn when the object is creater over a REST API call then set the _rn property. Generally this won't be used but is useful when you need to know what the exact rn will be. 
        ///</summary>

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Fan speed current average value
        ///</summary>
        ///<returns>
        ///UINT32    - speedAvg ci.
        ///</returns>
        ///

        public uint SpeedAvg
        {
            // Parsed with XmlConvert.ToUInt32, unlike the byte-sized PWM values.
            get { return this.speedAvg; }
        }
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Fan speed current max value
        ///</summary>
        ///<returns>
        ///UINT32    - speedMax ci.
        ///</returns>
        ///

        public uint SpeedMax
        {
            // It has the same uint parsing as SpeedAvg.
            get { return this.speedMax; }
        }
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Fan speed current min value
        ///</summary>
        ///<returns>
        ///UINT32    - speedMin ci.
        ///</returns>
        ///

        public uint SpeedMin
        {
            // It has the same uint parsing as SpeedAvg.
            get { return this.speedMin; }
        }
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Percentage of collections with speed crossed the threshold
        ///</summary>
        ///<returns>
        ///UINT16    - speedSpct ci.
        ///</returns>
        ///

        public ushort SpeedSpct
        {
            // Like PwmSpct, this is parsed as ushort.
            get { return this.speedSpct; }
        }
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Threshold Value
        ///</summary>
        ///<returns>
        ///string    - speedThr ci.
        ///</returns>
        ///

        public string SpeedThr
        {
            // The text is stored as received, and SpeedThrMeta allows the same 58-name flag list
            // as PwmThr.
            get { return this.speedThr; }
        }

        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //Fan Speed current trend value
        ///</summary>
        ///<returns>
        ///Int32    - speedTr ci.
        ///</returns>
        ///

        public int SpeedTr
        {
            // This is a signed 32-bit trend, wider than the sbyte PwmTr, and it is parsed with
            // XmlConvert.ToInt32.
            get { return this.speedTr; }
        }
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});  


        ///<summary>
        //A Hint for MIT framework to indicate the managed object is newly created/modified/deleted. The values are created, modified, deleted and none. Default value is none. This field doesn't appear in REST interface. When active notification (Active = "yes") is enabled, object with status=created will be notified on creation. Object with status=deleted will be notified on deleting.
        ///</summary>

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}, new string[] {"0-4294967295"});  


        /// <summary>
        /// The descriptor gives the class name, the XML element name that WriteXml uses, the rn
        /// template matching MakeRn, output-only access, the privilege list and 21 property
        /// descriptors. childAction has no descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("EqptFanStatsHist1qtr", "eqptFanStatsHist1qtr", "HDeqptFanStats1qtr-{index}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"access-equipment","admin","fabric-equipment"},
            new AciPropertyMeta[] {
             CntMeta,            DnMeta,            IndexMeta,            LastCollOffsetMeta,            ModTsMeta,            PwmAvgMeta,            PwmMaxMeta,            PwmMinMeta,            PwmSpctMeta,            PwmThrMeta,            PwmTrMeta,            RepIntvEndMeta,            RepIntvStartMeta,            RnMeta,            SpeedAvgMeta,            SpeedMaxMeta,            SpeedMinMeta,            SpeedSpctMeta,            SpeedThrMeta,            SpeedTrMeta,            StatusMeta
            }
        );

        /// <summary>
        /// These are backing fields for the read-only properties, and only LoadFromXml assigns
        /// them. dn, rn and status are not declared in this class, so they are inherited from
        /// ManagedObject.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte pwmAvg;
        private byte pwmMax;
        private byte pwmMin;
        private ushort pwmSpct;
        private string pwmThr;
        private sbyte pwmTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint speedAvg;
        private uint speedMax;
        private uint speedMin;
        private ushort speedSpct;
        private string speedThr;
        private int speedTr;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// The object is appended as given, with no check for null or for an object that is already
        /// in the list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        
        /// <summary>
        /// The element name passed here is the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        	WriteXml(w, "eqptFanStatsHist1qtr", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under the All option. For any other option on a dirty
            // object, the output is a bare element holding only the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction",this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // The casts choose the XmlConvert.ToString overload. A ushort widened to uint
                // gives the same decimal text, for example 42 becomes "42".
                w.WriteAttributeString("cnt",XmlConvert.ToString((uint)this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index",XmlConvert.ToString((uint)this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset",XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs",this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwmAvg",XmlConvert.ToString((byte)this.pwmAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwmMax",XmlConvert.ToString((byte)this.pwmMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwmMin",XmlConvert.ToString((byte)this.pwmMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwmSpct",XmlConvert.ToString((uint)this.pwmSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwmThr",this.pwmThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pwmTr",XmlConvert.ToString((int)this.pwmTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd",this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart",this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the pattern removes everything up to the last
                // slash that is outside square brackets. The balancing group d tracks bracket
                // depth, so "a/b[c/d]" gives "b[c/d]" and not "d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speedAvg",XmlConvert.ToString((uint)this.speedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speedMax",XmlConvert.ToString((uint)this.speedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speedMin",XmlConvert.ToString((uint)this.speedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speedSpct",XmlConvert.ToString((uint)this.speedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speedThr",this.speedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speedTr",XmlConvert.ToString((int)this.speedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read while the reader is still on the element node, because the loop below
            // moves it onto attribute nodes.
            bool emptyElement = r.IsEmptyElement;
            // The same handle, which may be null, is passed to every child at the end of this
            // method.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
				try
				{
					// Attribute names are matched exactly and are case-sensitive, so "Cnt" goes to
					// the default branch, not to the cnt field.
					switch (r.Name)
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
						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "pwmAvg":
							this.pwmAvg = XmlConvert.ToByte(r.Value);
							break;
						case "pwmMax":
							this.pwmMax = XmlConvert.ToByte(r.Value);
							break;
						case "pwmMin":
							this.pwmMin = XmlConvert.ToByte(r.Value);
							break;
						case "pwmSpct":
							this.pwmSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "pwmThr":
							this.pwmThr = r.Value;
							break;
						case "pwmTr":
							this.pwmTr = XmlConvert.ToSByte(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// This falls back to dn only if dn was already read, so it depends on
							// attribute order. If rn arrives empty before dn, it stays empty here.
							// The pattern strips up to the last slash, so
							// "a/b/HDeqptFanStats1qtr-3" gives "HDeqptFanStats1qtr-3".
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "speedAvg":
							this.speedAvg = XmlConvert.ToUInt32(r.Value);
							break;
						case "speedMax":
							this.speedMax = XmlConvert.ToUInt32(r.Value);
							break;
						case "speedMin":
							this.speedMin = XmlConvert.ToUInt32(r.Value);
							break;
						case "speedSpct":
							this.speedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "speedThr":
							this.speedThr = r.Value;
							break;
						case "speedTr":
							this.speedTr = XmlConvert.ToInt32(r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// An unknown attribute is kept under its name with the first letter
							// upper-cased, so "foo" is stored as "Foo". If Add fails, the catch
							// below stores the value by indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					// This is reached when a parse fails. An incoming cnt of "70000" is stored as
					// the text "70000" under "Cnt", and the field keeps its earlier value, which
					// is zero on a fresh object.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (emptyElement) return;
            // This relies on each child's LoadFromXml consuming its whole subtree, so that the
            // next EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own LoadFromXml throws partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With index 3 this returns "HDeqptFanStats1qtr-3", matching the rn template in Meta. A
        /// ushort's ToString gives digits only, so the result does not depend on culture.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDeqptFanStats1qtr-{0}",this.index.ToString());
        }
        /// <summary>
        /// This always returns the literal "None", whatever the object's state. The format string
        /// has no placeholders, so String.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {     
            return String.Format("None");
        }
    }
}
