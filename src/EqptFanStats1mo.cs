/*
 * Holds one record of numeric and string statistics (count, PWM and speed readings with averages,
 * extremes, trends and totals, threshold flags and interval timestamps) and moves it to and from
 * XML. LoadFromXml fills the private fields from one element's attributes, sends unknown or
 * unparseable attributes to xtraProperty, then builds child objects from nested elements through
 * ClassFactory. WriteXml emits the same attributes in a fixed alphabetical order and then the
 * children, but only when asked for all fields. The static AciPropertyMeta fields describe each
 * attribute's XML name, type, access and value pattern, and Meta gathers them for the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has a getter only, so in this class values arrive only through
    /// LoadFromXml; each one has a matching static meta entry named after it.
    /// </summary>
    public class EqptFanStats1mo: ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, null strings and zero numbers, and attaches to no
        /// parent.
        /// </summary>
        public EqptFanStats1mo() {}

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then pMo registers this
        /// object as a child. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public EqptFanStats1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any earlier dirty bits are replaced by FLD_MASK0, bits 0 to
        /// 3 (value 15).
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0  = FLD_MASK0;
        }

        /// <summary>
        /// The only stored attribute with no AciPropertyMeta entry; it is read from childAction and
        /// written first by WriteXml.
        /// </summary>
        protected internal string ChildAction
        {
                get
                {
                    return this.childAction;
                }
        }

        /// <summary>
        /// Holds the same three privilege names that Meta is given below, but as a separate array,
        /// so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };
        public UInt16 Cnt
        {
                get
                {
                    return this.cnt;
                }
        }
        /// <summary>
        /// Every meta here has the same argument layout: display name, XML attribute name, CLR
        /// type, version marker, access type, two nullable values (set, to 0 and 256, only for Dn
        /// and Rn), an optional value pattern, a string list that is non-empty only for ModTs, and
        /// the same range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn has no property in this class; the dn value is read and written directly by
        /// LoadFromXml and WriteXml and is the source for the rn fallback.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public UInt32 LastCollOffset
        {
                get
                {
                    return this.lastCollOffset;
                }
        }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Kept as the raw attribute string; nothing in this class parses it or checks it against
        /// the ModTsMeta pattern.
        /// </summary>
        public string ModTs
        {
                get
                {
                    return this.modTs;
                }
        }
        /// <summary>
        /// The pattern describes yyyy-MM-ddTHH:mm:ss with optional three-digit fractional seconds
        /// and an optional +hh:mm offset; it admits months 01 to 12, days 00 to 31 and hours 00 to
        /// 23. Its string list also names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295" });

        /// <summary>
        /// The PWM readings are bytes, so LoadFromXml accepts 0 to 255; an attribute such as
        /// pwmAvg="300" overflows inside XmlConvert.ToByte and ends up in xtraProperty instead of
        /// this field.
        /// </summary>
        public byte PwmAvg
        {
                get
                {
                    return this.pwmAvg;
                }
        }
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public byte PwmLast
        {
                get
                {
                    return this.pwmLast;
                }
        }
        public static readonly AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public byte PwmMax
        {
                get
                {
                    return this.pwmMax;
                }
        }
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public byte PwmMin
        {
                get
                {
                    return this.pwmMin;
                }
        }
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Wider than the byte readings: UInt16 allows 0 to 65535.
        /// </summary>
        public UInt16 PwmSpct
        {
                get
                {
                    return this.pwmSpct;
                }
        }
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Kept as one raw comma-separated string; it is not split or checked against PwmThrMeta
        /// here.
        /// </summary>
        public string PwmThr
        {
                get
                {
                    return this.pwmThr;
                }
        }
        /// <summary>
        /// The pattern allows up to 57 flag-plus-comma groups followed by one optional flag, so at
        /// most 58 names, and because both parts are optional it also describes the empty string.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Signed, unlike the other PWM values: -128 to 127 load, while a value such as 200
        /// overflows XmlConvert.ToSByte and is diverted to xtraProperty.
        /// </summary>
        public SByte PwmTr
        {
                get
                {
                    return this.pwmTr;
                }
        }
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public byte PwmTrBase
        {
                get
                {
                    return this.pwmTrBase;
                }
        }
        public static readonly AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// A 64-bit signed value, the widest numeric type in this class.
        /// </summary>
        public Int64 PwmTtl
        {
                get
                {
                    return this.pwmTtl;
                }
        }
        public static readonly AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Raw string like ModTs; RepIntvEndMeta carries the same timestamp pattern.
        /// </summary>
        public string RepIntvEnd
        {
                get
                {
                    return this.repIntvEnd;
                }
        }
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public string RepIntvStart
        {
                get
                {
                    return this.repIntvStart;
                }
        }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Like Dn, Rn has no property here; rn is taken from the attribute or derived from dn on
        /// load and write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Speed readings are UInt32, so negative text such as -5 fails to parse and is stored in
        /// xtraProperty.
        /// </summary>
        public UInt32 SpeedAvg
        {
                get
                {
                    return this.speedAvg;
                }
        }
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public UInt32 SpeedLast
        {
                get
                {
                    return this.speedLast;
                }
        }
        public static readonly AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public UInt32 SpeedMax
        {
                get
                {
                    return this.speedMax;
                }
        }
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public UInt32 SpeedMin
        {
                get
                {
                    return this.speedMin;
                }
        }
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public UInt16 SpeedSpct
        {
                get
                {
                    return this.speedSpct;
                }
        }
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public string SpeedThr
        {
                get
                {
                    return this.speedThr;
                }
        }
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only signed speed value, so -5 loads here even though the same text fails for
        /// speedAvg.
        /// </summary>
        public Int32 SpeedTr
        {
                get
                {
                    return this.speedTr;
                }
        }
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public UInt32 SpeedTrBase
        {
                get
                {
                    return this.speedTrBase;
                }
        }
        public static readonly AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public Int64 SpeedTtl
        {
                get
                {
                    return this.speedTtl;
                }
        }
        public static readonly AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite meta in the class; the pattern allows up to three of created,
        /// modified and deleted, comma-separated, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Registers the class under three names with OutputOnly access, the same privileges as
        /// AccessPrivilege, and 26 property metas in the same alphabetical order WriteXml uses,
        /// childAction excepted.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStats1mo", "eqptFanStats1mo", "CDeqptFanStats1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmLastMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, PwmTrBaseMeta, PwmTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedLastMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, SpeedTrBaseMeta, SpeedTtlMeta, StatusMeta });

        /// <summary>
        /// Appends to child without setting the child's parent, unlike the pMo constructor, and
        /// with no duplicate check here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name eqptFanStats1mo, the same XML name that Meta gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
                WriteXml(w, "eqptFanStats1mo", option);
        }

        /// <summary>
        /// Every attribute below is gated on option being All, so a Dirty write of a dirty object,
        /// or a write with any other option, produces only the start tag, the children and the end
        /// tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
                // The two ifs nest: the early return happens only when option is Dirty and IsDirty
                // is false, while an All write goes ahead whatever the dirty state.
                if (option == WriteXmlOption.Dirty)
                if(!IsDirty()) { return; }
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("childAction", this.childAction);

                // XmlConvert.ToString formats with invariant rules, so the text matches what the
                // XmlConvert.To calls in LoadFromXml parse back.
                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("dn", this.dn);

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("modTs", this.modTs);

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmAvg", System.Xml.XmlConvert.ToString(this.pwmAvg));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmLast", System.Xml.XmlConvert.ToString(this.pwmLast));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmMax", System.Xml.XmlConvert.ToString(this.pwmMax));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmMin", System.Xml.XmlConvert.ToString(this.pwmMin));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmSpct", System.Xml.XmlConvert.ToString(this.pwmSpct));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmThr", this.pwmThr);

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmTr", System.Xml.XmlConvert.ToString(this.pwmTr));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmTrBase", System.Xml.XmlConvert.ToString(this.pwmTrBase));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("pwmTtl", System.Xml.XmlConvert.ToString(this.pwmTtl));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("repIntvStart", this.repIntvStart);

                // If rn is empty but dn is set, the written rn is derived from dn without storing
                // it; otherwise the stored rn is written as is.
                if (option == WriteXmlOption.All) 
                {
                        // The pattern walks from the start, pushing the balancing group d on [ and
                        // popping it on ], requires d to be empty, then needs a slash; being
                        // greedy, it ends at the last slash outside brackets, and Replace removes
                        // everything up to it. For example, a/b[x/y]/c gives c, and a/b[x/y] gives
                        // b[x/y] because the slash inside the brackets is skipped. A dn with no
                        // slash outside brackets is returned unchanged.
                        if (( String.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn)))
                        w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                        else
                        w.WriteAttributeString("rn", rn);
                } 

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedAvg", System.Xml.XmlConvert.ToString(this.speedAvg));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedLast", System.Xml.XmlConvert.ToString(this.speedLast));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedMax", System.Xml.XmlConvert.ToString(this.speedMax));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedMin", System.Xml.XmlConvert.ToString(this.speedMin));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedSpct", System.Xml.XmlConvert.ToString(this.speedSpct));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedThr", this.speedThr);

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedTr", System.Xml.XmlConvert.ToString(this.speedTr));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedTrBase", System.Xml.XmlConvert.ToString(this.speedTrBase));

                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("speedTtl", System.Xml.XmlConvert.ToString(this.speedTtl));

                // Status is the last attribute, as it is last in Meta's list.
                if (option == WriteXmlOption.All) 
                w.WriteAttributeString("status", this.status);

                // Children must follow every attribute because XmlWriter accepts attributes only
                // before any element content.
                childWriteXml(w, option);
                w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag; it reads attributes first and then, unless the
        /// element is empty, child elements up to this element's own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes: once the reader sits on an attribute node,
            // IsEmptyElement reports false, so a later check would make an empty element read on
            // past its end.
            bool isempty = r.IsEmptyElement;
            // The handle may be null; the same value is passed to every child below.
            SetHandle(Acihandle);

            // Names are matched exactly and case-sensitively. Attribute order matters only for rn,
            // which can fall back to dn only if dn came earlier.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time, so a bad value affects only that
                // attribute and the loop moves on to the next.
                try {
                switch (r.Name)
                {
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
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
                        case "pwmAvg":
                        this.pwmAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "pwmLast":
                        this.pwmLast = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "pwmMax":
                        this.pwmMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "pwmMin":
                        this.pwmMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "pwmSpct":
                        this.pwmSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pwmThr":
                        this.pwmThr = r.Value;
                        break;
                        case "pwmTr":
                        this.pwmTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                        case "pwmTrBase":
                        this.pwmTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "pwmTtl":
                        this.pwmTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        case "rn":
                        {
                            // An empty rn is replaced by the part of dn after its last slash
                            // outside brackets, using the same pattern as WriteXml; if dn has not
                            // been read yet, the empty value is kept.
                            if ((String.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn)))
                            this.rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            else
                            this.rn = r.Value;
                        }
                        break;
                        case "speedAvg":
                        this.speedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "speedLast":
                        this.speedLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "speedMax":
                        this.speedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "speedMin":
                        this.speedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "speedSpct":
                        this.speedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "speedThr":
                        this.speedThr = r.Value;
                        break;
                        case "speedTr":
                        this.speedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                        break;
                        case "speedTrBase":
                        this.speedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "speedTtl":
                        this.speedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        default:
                        // Add throws if the key already exists, for example from an earlier load
                        // into the same object; the catch then overwrites the entry, so the later
                        // value wins.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
					// Reached on FormatException or OverflowException from XmlConvert, or on a
					// duplicate key. The raw text goes into xtraProperty under the key
					// Utils.FirstCharUpper builds from the name, and the typed field keeps its old
					// value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
            }
            
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (isempty) return;

            // Text, whitespace and comments are skipped. The first EndElement met here is this
            // element's own end tag, provided each child's LoadFromXml consumes its subtree
            // through its end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                return;

                if (r.NodeType != XmlNodeType.Element)
                continue;

                // The element name picks the class through ClassFactory; the child is added before
                // it loads, so it stays in child even if its load throws, and that exception is
                // not caught here.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // Passes the same handle down, so the whole subtree shares one handle.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields the
        /// literal None and derives nothing from dn or any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// 1 + 2 + 4 + 8 = 15; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        const UInt32 FLD_MASK0 = (UInt32)(1 << 0) | (UInt32)(1 << 1) | (UInt32)(1 << 2) | (UInt32)(1 << 3);
        /// <summary>
        /// Fields below are set only by LoadFromXml within this class, each through the XmlConvert
        /// parser matching its type (for example pwmTr through ToSByte), so their types set which
        /// attribute values load.
        /// </summary>
        private string childAction;
        private UInt16 cnt;
        private UInt32 lastCollOffset;
        private string modTs;
        private byte pwmAvg;
        private byte pwmLast;
        private byte pwmMax;
        private byte pwmMin;
        private UInt16 pwmSpct;
        private string pwmThr;
        private SByte pwmTr;
        private byte pwmTrBase;
        private Int64 pwmTtl;
        private string repIntvEnd;
        private string repIntvStart;
        private UInt32 speedAvg;
        private UInt32 speedLast;
        private UInt32 speedMax;
        private UInt32 speedMin;
        private UInt16 speedSpct;
        private string speedThr;
        private Int32 speedTr;
        private UInt32 speedTrBase;
        private Int64 speedTtl;
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
        };
    }
}
