/*
 * Holds one fan statistics record that is read from XML attributes and written back out in the
 * same attribute form. LoadFromXml is the only code that fills the private fields. It converts
 * each attribute with the XmlConvert method that matches the field's type, and it sends unknown or
 * unparsable attributes into xtraProperty. Child elements are built by ClassFactory from their
 * element names and loaded recursively into the inherited child list. WriteXml emits every field
 * as an attribute only under WriteXmlOption.All, then calls childWriteXml for the children. The
 * static AciPropertyMeta and AciMoMeta values describe each property's wire name, type, access and
 * pattern, and none of the methods shown here reads them.
 */
using System;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.Serialization.Json;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The pwm values are held as byte and sbyte while the speed values are uint and int, so the
    /// two groups accept very different ranges on load: pwmAvg tops out at 255 while speedAvg
    /// reaches 4294967295. Both groups share cnt, lastCollOffset, modTs and the report interval
    /// times.
    /// </summary>
    public class EqptFanStats15min : ManagedObject
    {
        /// <summary>
        /// The action to be performed upon this object during transmission.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The number of collections in this interval.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Offset of the last completed collection.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// The modification time for the record storing the statistics.
        /// </summary>
        private string modTs;

        /// <summary>
        /// The average value of the sensor in serialized order.
        /// </summary>
        private byte pwmAvg;

        /// <summary>
        /// The statistics value at the end of the collection period.
        /// </summary>
        private byte pwmLast;

        /// <summary>
        /// The serialized maximum value for the sensor.
        /// </summary>
        private byte pwmMax;

        /// <summary>
        /// The minimum value for the sensor in serialized order.
        /// </summary>
        private byte pwmMin;

        /// <summary>
        /// The percentage of the total sensor samples that were sampled in the serialized order.
        /// </summary>
        private ushort pwmSpct;

        /// <summary>
        /// Threshold crossing states.
        /// </summary>
        private string pwmThr;

        /// <summary>
        /// Underlying trend that's independent of the reporting interval.
        /// </summary>
        private sbyte pwmTr;

        /// <summary>
        /// The cumulative trend score.
        /// </summary>
        private byte pwmTrBase;

        /// <summary>
        /// The total value of the sensor that was reported in serialized order.
        /// </summary>
        private long pwmTtl;

        /// <summary>
        /// The time when the report interval ended.
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// The time when the report interval started.
        /// </summary>
        private string repIntvStart;

        /// <summary>
        /// The average value of the sensor in fabric order.
        /// </summary>
        private uint speedAvg;

        /// <summary>
        /// The statistics value at the end of the collection period.
        /// </summary>
        private uint speedLast;

        /// <summary>
        /// The maximum value of sensor in fabric order.
        /// </summary>
        private uint speedMax;

        /// <summary>
        /// The minimum value for the sensor in fabric order.
        /// </summary>
        private uint speedMin;

        /// <summary>
        /// The percentage of the total sensor samples that were sampled in fabric order.
        /// </summary>
        private ushort speedSpct;

        /// <summary>
        /// Threshold crossing states.
        /// </summary>
        private string speedThr;

        /// <summary>
        /// Underlying trend that's independent of the reporting interval.
        /// </summary>
        private int speedTr;

        /// <summary>
        /// The cumulative trend score.
        /// </summary>
        private uint speedTrBase;

        /// <summary>
        /// The total value of the sensor that was reported in fabric order.
        /// </summary>
        private long speedTtl;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 15 is binary 1111, so the low four bits are
        /// set together in one assignment.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        //Constructors

        public EqptFanStats15min() { }

        /// <summary>
        /// Initializes a new instance of the EqptFanStats15min class.
        /// </summary>
        /// <param name='pMo'>Parent managed object.</param>
        public EqptFanStats15min(ManagedObject pMo)
        {
            // The parent link is set first and the object is then registered in the parent's
            // collection, so an object built this way is linked in both directions. All statistics
            // fields keep their defaults (0 or null) until LoadFromXml runs. A null pMo ends in a
            // NullReferenceException at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);            
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The new modifier hides a static member rather than overriding it, so code that reads
        /// AccessPrivilege through the ManagedObject type gets that type's array, not this one. The
        /// same three names are repeated in Meta and must be kept in step by hand.
        /// </summary>
        new public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };

        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name used by
        /// WriteXml and LoadFromXml. The type argument matches the field's declared type, here
        /// ushort, which is why LoadFromXml converts cnt with XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// Dn and Rn have no backing field in this class; dn and rn are inherited members that
        /// WriteXml and LoadFromXml read and assign directly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour
        /// 00 to 23, minutes and seconds, an optional three-digit fraction and an optional offset
        /// written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// The pattern allows up to 57 comma-terminated names followed by at most one more, each
        /// taken from the fixed list of threshold names. The value is therefore a comma-separated
        /// set rather than a single state.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// PwmTr is the only pwm property with a signed type (sbyte, -128 to 127), and LoadFromXml
        /// reads it with XmlConvert.ToSByte to match.
        /// </summary>
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// Uses the same date-time pattern as ModTs. Unlike ModTs, it is given no extra named
        /// values in its string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// Same comma-separated threshold pattern as PwmThr, applied to the speed group.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// SpeedTr is signed (int), matching the XmlConvert.ToInt32 call in LoadFromXml. Its pwm
        /// counterpart is the narrower sbyte.
        /// </summary>
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        public static readonly AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"}); 

        /// <summary>
        /// Mo Meta for the Eqpt StatsColl.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStats15min", "eqptFanStats15min", "CDeqptFanStats15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] {  CntMeta,  DnMeta,  LastCollOffsetMeta,  ModTsMeta,  PwmAvgMeta,  PwmLastMeta,  PwmMaxMeta,  PwmMinMeta,  PwmSpctMeta,  PwmThrMeta,  PwmTrMeta,  PwmTrBaseMeta,  PwmTtlMeta,  RepIntvEndMeta,  RepIntvStartMeta,  RnMeta,  SpeedAvgMeta,  SpeedLastMeta,  SpeedMaxMeta,  SpeedMinMeta,  SpeedSpctMeta,  SpeedThrMeta,  SpeedTrMeta,  SpeedTrBaseMeta,  SpeedTtlMeta,  StatusMeta, });

        /// <summary>
        /// Appends to the inherited child list only. Unlike the constructor that takes a parent, it
        /// does not set the added object's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {            
                this.child.Add(mo);
        }

        #region Mo methods

        /// <summary>
        /// Overrides WriteXml method.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates with the element name "eqptFanStats15min", which is also the second
            // argument given to Meta. Callers that need another element name use the overload
            // below directly.
            WriteXml(w,"eqptFanStats15min",option);
        }

        /// <summary>
        /// Overrides WriteXml method.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {

            // Under Dirty, an object that is not dirty writes nothing, not even its children. A
            // dirty one still gets an element, but with no attributes, because every attribute
            // below is gated on All; its children follow.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The element opened here stays open until WriteEndElement after childWriteXml, which
            // is what nests the children inside it.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // childAction has no AciPropertyMeta in Meta, yet it is written here and read back
                // in LoadFromXml, so it round-trips like the listed properties.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert formats numbers independently of the current culture, so each value
                // reads back through the matching XmlConvert.To call in LoadFromXml on any
                // machine.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmAvg", XmlConvert.ToString(this.pwmAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmLast", XmlConvert.ToString(this.pwmLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmMax", XmlConvert.ToString(this.pwmMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmMin", XmlConvert.ToString(this.pwmMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmSpct", XmlConvert.ToString(this.pwmSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmThr", this.pwmThr);
            }
            if (WriteXmlOption.All == option)
            {
                // pwmTr can be negative, so a value of -5 is written as "-5" and later read back
                // with ToSByte.
                w.WriteAttributeString("pwmTr", XmlConvert.ToString(this.pwmTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmTrBase", XmlConvert.ToString(this.pwmTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                // The totals are long, so they can carry negative values and values far beyond the
                // uint range of the speed fields.
                w.WriteAttributeString("pwmTtl", XmlConvert.ToString(this.pwmTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // matches a prefix whose square brackets balance, using the group d as a counter,
                // followed by a slash, and removes it. Trace "a/b[x/y]/c": the longest balanced
                // prefix that is followed by a slash is "a/b[x/y]", so "a/b[x/y]/" is removed and
                // "c" is written. The slash inside the brackets is never a cut point because d
                // must be empty there. A dn with no slash outside brackets is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedAvg", XmlConvert.ToString(this.speedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedLast", XmlConvert.ToString(this.speedLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedMax", XmlConvert.ToString(this.speedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedMin", XmlConvert.ToString(this.speedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedSpct", XmlConvert.ToString(this.speedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedThr", this.speedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedTr", XmlConvert.ToString(this.speedTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedTrBase", XmlConvert.ToString(this.speedTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedTtl", XmlConvert.ToString(this.speedTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }


            // Children come after all attributes because XmlWriter accepts attributes only before
            // any child content of the open element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Overrides LoadFromXml method.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement reports false. The saved value decides whether to look for
            // child elements.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored on this object and also passed to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are handled one at a time in document order. Order matters only for rn,
            // which can take its value from dn.
            while (r.MoveToNextAttribute())
            {
                // Wrapping each attribute separately means one bad value is diverted into
                // xtraProperty without stopping the rest of the attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // A value outside ushort's range, for example cnt="70000", makes
                            // ToUInt16 throw OverflowException. The catch then stores "70000" in
                            // xtraProperty and cnt keeps its earlier value, which is 0 on a fresh
                            // object.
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

                        case "pwmAvg":
                            // An out-of-range value such as pwmAvg="300" overflows byte in the
                            // same way and ends up in xtraProperty instead of the field.
                            this.pwmAvg = XmlConvert.ToByte(r.Value);
                            break;

                        case "pwmLast":
                            this.pwmLast = XmlConvert.ToByte(r.Value);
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

                        case "pwmTrBase":
                            this.pwmTrBase = XmlConvert.ToByte(r.Value);
                            break;

                        case "pwmTtl":
                            this.pwmTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // The dn fallback only works if dn has already been read. If the
                            // element lists an empty rn before dn, rn stays empty because this.dn
                            // is still unset at that point.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "speedAvg":
                            this.speedAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "speedLast":
                            this.speedLast = XmlConvert.ToUInt32(r.Value);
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

                        case "speedTrBase":
                            this.speedTrBase = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "speedTtl":
                            this.speedTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Any attribute without a case is kept under the name produced by
                            // Utils.FirstCharUpper. If this Add throws, the catch below stores the
                            // value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Swallows any exception from a conversion or a store and keeps the raw
                    // string, so no attribute is lost. The typed field is left unchanged.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children. The reader is left on its last attribute, and the
            // caller's next read moves past it.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // The first end tag met here is taken as this element's closing tag. This relies
                // on each child's LoadFromXml consuming everything up to its own end tag, as this
                // method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                    {
                        // The element name is the key ClassFactory uses to pick the class. This
                        // line sits outside any try, so a failure in creation or in the cast to
                        // AciBase stops the whole load.
                        AciBase xtraProp = (AciBase)ClassFactory.CreateObject(r.Name);
                        // The child is added to the list before its own attributes and children
                        // are loaded into it.
                        this.child.Add(xtraProp);
                        xtraProp.LoadFromXml(r, Acihandle);
                    }
            }

        }

        /// <summary>
        /// Always returns the literal "None", whatever dn holds. string.Format with no placeholders
        /// returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
              return string.Format("None");
        }


        #endregion


        #region Property methods

        /// <summary>
        /// Marks this object 'dirty' to reflect a change to its state.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the whole mask rather than combining with it, so after this call exactly the
            // FLD_MASK0 bits are set in dirtyMask0.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The action to be performed upon this object during transmission.
        /// </summary>
        protected internal string ChildAction
        {
            // Unlike the other getters, this one is protected internal, so only derived classes
            // and code in the same assembly can read childAction.
            get { return childAction; }
        }

        /// <summary>
        /// The number of collections in this interval.
        /// </summary>
        public ushort Cnt
        {
            // None of these properties has a setter; their values change only through LoadFromXml.
            // A freshly constructed object returns 0 here.
            get { return cnt; }
        }

        /// <summary>
        /// Offset of the last completed collection.
        /// </summary>
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// The modification time for the record storing the statistics.
        /// </summary>
        public string ModTs
        {
            // Returns null until a modTs attribute has been loaded. The string is stored as
            // received and is not checked against ModTsMeta's pattern.
            get { return modTs; }
        }

        /// <summary>
        /// The average value of the sensor in serialized order.
        /// </summary>
        public byte PwmAvg
        {
            get { return pwmAvg; }
        }

        /// <summary>
        /// The statistics value at the end of the collection period.
        /// </summary>
        public byte PwmLast
        {
            get { return pwmLast; }
        }

        /// <summary>
        /// The serialized maximum value for the sensor.
        /// </summary>
        public byte PwmMax
        {
            get { return pwmMax; }
        }

        /// <summary>
        /// The minimum value for the sensor in serialized order.
        /// </summary>
        public byte PwmMin
        {
            get { return pwmMin; }
        }

        /// <summary>
        /// The percentage of the total sensor samples that were sampled in the serialized order.
        /// </summary>
        public ushort PwmSpct
        {
            get { return pwmSpct; }
        }

        /// <summary>
        /// Threshold crossing states.
        /// </summary>
        public string PwmThr
        {
            // Holds the raw comma-separated threshold list as received; nothing here splits it or
            // checks it against PwmThrMeta's pattern.
            get { return pwmThr; }
        }

        /// <summary>
        /// Underlying trend that's independent of the reporting interval.
        /// </summary>
        public sbyte PwmTr
        {
            // Can be negative, unlike every other pwm value, which is unsigned.
            get { return pwmTr; }
        }

        /// <summary>
        /// The cumulative trend score.
        /// </summary>
        public byte PwmTrBase
        {
            get { return pwmTrBase; }
        }

        /// <summary>
        /// The total value of the sensor that was reported in serialized order.
        /// </summary>
        public long PwmTtl
        {
            // The total is long while each pwm sample field is a single byte, so this value can
            // far exceed 255.
            get { return pwmTtl; }
        }

        /// <summary>
        /// The time when the report interval ended.
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        /// <summary>
        /// The time when the report interval started.
        /// </summary>
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// The average value of the sensor in fabric order.
        /// </summary>
        public uint SpeedAvg
        {
            get { return speedAvg; }
        }

        /// <summary>
        /// The statistics value at the end of the collection period.
        /// </summary>
        public uint SpeedLast
        {
            get { return speedLast; }
        }

        /// <summary>
        /// The maximum value of sensor in fabric order.
        /// </summary>
        public uint SpeedMax
        {
            get { return speedMax; }
        }

        /// <summary>
        /// The minimum value for the sensor in fabric order.
        /// </summary>
        public uint SpeedMin
        {
            get { return speedMin; }
        }

        /// <summary>
        /// The percentage of the total sensor samples that were sampled in fabric order.
        /// </summary>
        public ushort SpeedSpct
        {
            get { return speedSpct; }
        }

        /// <summary>
        /// Threshold crossing states.
        /// </summary>
        public string SpeedThr
        {
            // Like PwmThr, this is the unsplit comma-separated string taken directly from the
            // speedThr attribute.
            get { return speedThr; }
        }

        /// <summary>
        /// Underlying trend that's independent of the reporting interval.
        /// </summary>
        public int SpeedTr
        {
            // Signed, so a falling trend can be represented here, while SpeedTrBase below is
            // unsigned.
            get { return speedTr; }
        }

        /// <summary>
        /// The cumulative trend score.
        /// </summary>
        public uint SpeedTrBase
        {
            get { return speedTrBase; }
        }

        /// <summary>
        /// The total value of the sensor that was reported in fabric order.
        /// </summary>
        public long SpeedTtl
        {
            // Read with XmlConvert.ToInt64, so any value within the long range loads into this
            // field; values beyond it are diverted to xtraProperty by the catch in LoadFromXml.
            get { return speedTtl; }
        }
        #endregion
    }

}
