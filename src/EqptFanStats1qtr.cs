using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
namespace Calranex.Aci
{
    
    
    ///<summary>
    ///Fan stats data 15 Minutes
    ///
    ///            The Fan stats data for the last fifteen minutes.
    ///            
    ///</summary>
    public class EqptFanStats1qtr : ManagedObject
    {
        public EqptFanStats1qtr() : 
                base()
        {
        }
        
        /// <summary>
        /// Creates the object already attached to pMo: the parent link is set first, then the
        /// object is registered in pMo's children. pMo must not be null.
        /// </summary>
        public EqptFanStats1qtr(ManagedObject pMo) : 
                base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 rather than adding bits, so every field in that
        /// mask counts as changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Hides the base member of the same name. Code that uses this object as ManagedObject sees
        /// the base member, not this one.
        /// </summary>
        new protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        ///<summary>
        ///Identity of latest collection
        ///equipped: *RO* Identity of latest collection
        ///</summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        ///<summary>
        ///Starting Collection Index (rounded modulo 10)
        ///equipped: *RO* Starting Collection Index (rounded modulo 10)
        ///</summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        ///<summary>
        ///The timestamp of the last modification made by the user.
        ///equipped: *RO* The timestamp of the last modification made by the
        ///source user to this managed object. For configurable managed objects
        ///and the statistics managed object, this will be the time when the first
        ///mo or relevant child mo (for e.g. configSt) got modified or last cleared.
        ///Example value: 2014-08-07T16:18:46.411-05:00
        ///default value: defaultValue
        ///never modified: never
        ///</summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        ///<summary>
        ///Average data
        ///equipped: *RO* The Fan stats data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public byte PwmAvg
        {
            get
            {
                return this.pwmAvg;
            }
        }
        
        ///<summary>
        ///Last data
        ///equipped: *RO* Last data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public byte PwmLast
        {
            get
            {
                return this.pwmLast;
            }
        }
        
        ///<summary>
        ///Maximum data
        ///equipped: *RO* The maximum data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public byte PwmMax
        {
            get
            {
                return this.pwmMax;
            }
        }
        
        ///<summary>
        ///Minimum data
        ///equipped: *RO* The minimum data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public byte PwmMin
        {
            get
            {
                return this.pwmMin;
            }
        }
        
        ///<summary>
        ///Suspect count
        ///equipped: *RO* The suspect count
        ///</summary>
        public ushort PwmSpct
        {
            get
            {
                return this.pwmSpct;
            }
        }
        
        ///<summary>
        ///Statistics threshold
        ///equipped: *RO* This shows whether the last data has reached or crossed a threshold.
        /// defaultValue=0
        /// 
        /// unspecified = 1
        ///   
        /// cumulativeMinor = 2
        /// cumulativeWarn = 4
        /// cumulativeMajor = 8
        /// cumulativeCrit = 16
        /// cumulativeLow = 32
        /// cumulativeHigh = 64
        /// cumulativeRecovering = 128
        ///   
        /// periodicMinor = 256
        /// periodicWarn = 512
        /// periodicMajor = 1024
        /// periodicCrit = 2048
        /// periodicLow = 4096
        /// periodicHigh = 8192
        /// periodicRecovering = 16384
        ///   
        /// lastReadingMinor = 32768
        /// lastReadingWarn = 65536
        /// lastReadingMajor = 131072
        /// lastReadingCrit = 262144
        /// lastReadingLow = 524288
        /// lastReadingHigh = 1048576
        /// lastReadingRecovering = 2097152,
        ///   
        /// minMinor = 4194304
        /// minWarn = 8388608
        /// minMajor = 16777216
        /// minCrit = 33554432
        /// minLow = 67108864
        /// minHigh = 134217728
        /// minRecovering = 268435456,
        ///   
        /// maxMinor = 536870912
        /// maxWarn = 1073741824
        /// maxMajor = 2147483648
        /// maxCrit = 4294967296
        /// maxLow = 8589934592
        /// maxHigh = 17179869184
        /// maxRecovering = 34359738368,
        ///   
        /// avgMinor = 68719476736
        /// avgWarn = 137438953472
        /// avgMajor = 274877906944
        /// avgCrit = 549755813888
        /// avgLow = 1099511627776
        /// avgHigh = 2199023255552
        /// avgRecovering = 4398046511104,
        ///   
        /// trendMinor = 8796093022208
        /// trendWarn = 17592186044416
        /// trendMajor = 35184372088832
        /// trendCrit = 70368744177664
        /// trendLow = 140737488355328
        /// trendHigh = 281474976710656
        /// trendRecovering = 562949953421312,
        ///   
        /// rateMinor = 1125899906842624
        /// rateWarn = 2251799813685248
        /// rateMajor = 4503599627370496
        /// rateCrit = 9007199254740992
        /// rateLow = 18014398509481984
        /// rateHigh = 36028797018963968
        /// rateRecovering = 72057594037927936
        ///</summary>
        public string PwmThr
        {
            get
            {
                return this.pwmThr;
            }
        }
        
        ///<summary>
        ///Trend direction
        ///equipped: *RO* The trend direction
        ///</summary>
        public sbyte PwmTr
        {
            get
            {
                return this.pwmTr;
            }
        }
        
        ///<summary>
        ///Trend Baseline
        ///equipped: *RO* Trend Baseline
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public byte PwmTrBase
        {
            get
            {
                return this.pwmTrBase;
            }
        }
        
        ///<summary>
        ///Total data
        ///equipped: *RO* The total data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public long PwmTtl
        {
            get
            {
                return this.pwmTtl;
            }
        }
        
        ///<summary>
        ///End of sampling interval
        ///equipped: *RO* End of sampling interval
        ///</summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        ///<summary>
        ///Start of sampling interval
        ///equipped: *RO* Start of sampling interval
        ///</summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        
        ///<summary>
        ///Average data
        ///equipped: *RO* Average data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPMa
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public uint SpeedAvg
        {
            get
            {
                return this.speedAvg;
            }
        }
        
        ///<summary>
        ///Last data
        ///equipped: *RO* Last data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public uint SpeedLast
        {
            get
            {
                return this.speedLast;
            }
        }
        
        ///<summary>
        ///Maximum data
        ///equipped: *RO* The maximum data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public uint SpeedMax
        {
            get
            {
                return this.speedMax;
            }
        }
        
        ///<summary>
        ///Minimum data
        ///equipped: *RO* The minimum data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public uint SpeedMin
        {
            get
            {
                return this.speedMin;
            }
        }
        
        ///<summary>
        ///Suspect count
        ///equipped: *RO* The suspect count
        ///</summary>
        public ushort SpeedSpct
        {
            get
            {
                return this.speedSpct;
            }
        }
        
        ///<summary>
        ///Statistics threshold
        ///equipped: *RO* This shows whether the last data has reached or crossed a threshold.
        /// defaultValue=0
        /// 
        /// unspecified = 1
        ///   
        /// cumulativeMinor = 2
        /// cumulativeWarn = 4
        /// cumulativeMajor = 8
        /// cumulativeCrit = 16
        /// cumulativeLow = 32
        /// cumulativeHigh = 64
        /// cumulativeRecovering = 128
        ///   
        /// periodicMinor = 256
        /// periodicWarn = 512
        /// periodicMajor = 1024
        /// periodicCrit = 2048
        /// periodicLow = 4096
        /// periodicHigh = 8192
        /// periodicRecovering = 16384
        ///   
        /// lastReadingMinor = 32768
        /// lastReadingWarn = 65536
        /// lastReadingMajor = 131072
        /// lastReadingCrit = 262144
        /// lastReadingLow = 524288
        /// lastReadingHigh = 1048576
        /// lastReadingRecovering = 2097152,
        ///   
        /// minMinor = 4194304
        /// minWarn = 8388608
        /// minMajor = 16777216
        /// minCrit = 33554432
        /// minLow = 67108864
        /// minHigh = 134217728
        /// minRecovering = 268435456,
        ///   
        /// maxMinor = 536870912
        /// maxWarn = 1073741824
        /// maxMajor = 2147483648
        /// maxCrit = 4294967296
        /// maxLow = 8589934592
        /// maxHigh = 17179869184
        /// maxRecovering = 34359738368,
        ///   
        /// avgMinor = 68719476736
        /// avgWarn = 137438953472
        /// avgMajor = 274877906944
        /// avgCrit = 549755813888
        /// avgLow = 1099511627776
        /// avgHigh = 2199023255552
        /// avgRecovering = 4398046511104,
        ///   
        /// trendMinor = 8796093022208
        /// trendWarn = 17592186044416
        /// trendMajor = 35184372088832
        /// trendCrit = 70368744177664
        /// trendLow = 140737488355328
        /// trendHigh = 281474976710656
        /// trendRecovering = 562949953421312,
        ///   
        /// rateMinor = 1125899906842624
        /// rateWarn = 2251799813685248
        /// rateMajor = 4503599627370496
        /// rateCrit = 9007199254740992
        /// rateLow = 18014398509481984
        /// rateHigh = 36028797018963968
        /// rateRecovering = 72057594037927936
        ///</summary>
        public string SpeedThr
        {
            get
            {
                return this.speedThr;
            }
        }
        
        ///<summary>
        ///Trend direction
        ///equipped: *RO* Trend direction
        ///</summary>
        public int SpeedTr
        {
            get
            {
                return this.speedTr;
            }
        }
        
        ///<summary>
        ///Trend Baseline
        ///equipped: *RO* Trend Baseline
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public uint SpeedTrBase
        {
            get
            {
                return this.speedTrBase;
            }
        }
        
        ///<summary>
        ///Total data
        ///equipped: *RO* The total data
        /// Names Rule   -stats unit       -Example
        /// ---------------------------------
        /// Percent      -zero to hundred  -12 stands for 12 percent
        /// Speed        -RPM              -66434 stands for 66434 RPM
        /// Voltage      -microvolts       -77 stands for 77 microvolts.
        /// Power        -picowatts        -44 stands for 44 picowatts
        /// ---------------------------------
        ///</summary>
        public long SpeedTtl
        {
            get
            {
                return this.speedTtl;
            }
        }
        
        /// <summary>
        /// Children are stored as AciBase. Passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// The element name "eqptFanStats1qtr" matches the XML name in Meta, and LoadFromXml reads
        /// that same name back.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptFanStats1qtr", option);
        }
        
        /// <summary>
        /// Writes this object as one element with every field as an attribute, followed by its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element; its children are skipped as well.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            // Every attribute below is written only for the All option. Any other option that
            // reaches here gives a bare element that holds just the children.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                // Numbers are written with XmlConvert so the text is culture-invariant and
                // LoadFromXml can read it back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmAvg", System.Xml.XmlConvert.ToString(this.pwmAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmLast", System.Xml.XmlConvert.ToString(this.pwmLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmMax", System.Xml.XmlConvert.ToString(this.pwmMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmMin", System.Xml.XmlConvert.ToString(this.pwmMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmSpct", System.Xml.XmlConvert.ToString(this.pwmSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmThr", this.pwmThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmTr", System.Xml.XmlConvert.ToString(this.pwmTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmTrBase", System.Xml.XmlConvert.ToString(this.pwmTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pwmTtl", System.Xml.XmlConvert.ToString(this.pwmTtl));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, the written rn is the text after the last '/' in
                // dn; for example, dn "a/b/c" gives "c". Otherwise rn is written as stored.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                    ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                    : this.rn));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedAvg", System.Xml.XmlConvert.ToString(this.speedAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedLast", System.Xml.XmlConvert.ToString(this.speedLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedMax", System.Xml.XmlConvert.ToString(this.speedMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedMin", System.Xml.XmlConvert.ToString(this.speedMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedSpct", System.Xml.XmlConvert.ToString(this.speedSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedThr", this.speedThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedTr", System.Xml.XmlConvert.ToString(this.speedTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedTrBase", System.Xml.XmlConvert.ToString(this.speedTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("speedTtl", System.Xml.XmlConvert.ToString(this.speedTtl));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, after all attributes, because no attribute
            // may follow a child node.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Capture this before walking the attributes: once the reader sits on an attribute,
            // IsEmptyElement reads false, so a later check would always try to read children of a
            // self-closing element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is matched by its XML name and converted to the field's type. A
            // "continue" inside the switch moves on to the next attribute, so nothing runs after
            // the switch for a matched name.
            for (
            ; r.MoveToNextAttribute(); 
            )
            {
                // A value that fails to convert (not a number, or out of range, e.g. "300" for a
                // byte field) does not stop the load. The raw text goes to xtraProperty instead,
                // and the field keeps whatever value it held before.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "cnt":
                            // XmlConvert parses culture-invariant text, matching how WriteXml
                            // formats the same field. Out-of-range input throws and lands in the
                            // catch below.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "modTs":
                            this.modTs = r.Value;
                            continue;
                        case "pwmAvg":
                            this.pwmAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        case "pwmLast":
                            this.pwmLast = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        case "pwmMax":
                            this.pwmMax = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        case "pwmMin":
                            this.pwmMin = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        case "pwmSpct":
                            this.pwmSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "pwmThr":
                            this.pwmThr = r.Value;
                            continue;
                        case "pwmTr":
                            this.pwmTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            continue;
                        case "pwmTrBase":
                            this.pwmTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        case "pwmTtl":
                            this.pwmTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            continue;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            continue;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            continue;
                        case "rn":
                            // An empty rn is replaced by the last path segment of dn; for example,
                            // dn "a/b/c" gives rn "c". This only works if the dn attribute came
                            // earlier in the same element. Otherwise dn still holds its previous
                            // value at this point.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                            && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            continue;
                        case "speedAvg":
                            this.speedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "speedLast":
                            this.speedLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "speedMax":
                            this.speedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "speedMin":
                            this.speedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "speedSpct":
                            this.speedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "speedThr":
                            this.speedThr = r.Value;
                            continue;
                        case "speedTr":
                            this.speedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            continue;
                        case "speedTrBase":
                            this.speedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "speedTtl":
                            this.speedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        default:
                            // Attribute names this class does not know are kept, with the first
                            // character upper-cased, so they are not silently dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (System.Exception)
                {
                    // Both unknown names and values that fail to convert end up here, under the
                    // same upper-cased key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading further
            // would run into the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Reads child nodes until this element's own end tag, which leaves the reader on that
            // end tag when the method returns.
            for (
            ; r.Read(); 
            )
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // The element name picks the class to build. A child loader shaped like this one
                // returns on its own end tag, so the next Read moves past that child's subtree.
                AciBase child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the literal text "None"; no parent path is built from fields.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        ///<summary>
        ///Get the access privilege information for the ACI access
        ///</summary>
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};
        
        /// <summary>
        /// Every property meta below is ReadOnly except StatusMeta. The range string "0-4294967295"
        /// is the same on every entry, whatever the field's C# type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// dn and rn are limited to a length of 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// ModTs must either match this timestamp pattern, e.g. "2014-08-07T16:18:46.411+05:00", or
        /// be one of the constants "defaultValue" or "never". The pattern's offset part only
        /// accepts '+'.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// The threshold text is a comma-separated list of up to 58 names from the set in the
        /// PwmThr summary, e.g. "maxLow,avgMajor". An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// pwmTr is signed so the trend can show a direction; speedTr uses int for the same field.
        /// </summary>
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// Totals are long because they add up many readings over the interval; one byte or uint
        /// reading could not hold the sum.
        /// </summary>
        public static readonly AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same list rule as PwmThrMeta: up to 58 comma-separated threshold names, or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only read-write property. It accepts up to three of "created", "modified"
        /// and "deleted", comma-separated, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// OutputOnly with no writable fields except status. The property array is in alphabetical
        /// order of XML name, the same order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStats1qtr", "eqptFanStats1qtr", "CDeqptFanStats1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "access-equipment",
                    "admin",
                    "fabric-equipment"}, new AciPropertyMeta[] {
                    CntMeta,
                    DnMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    PwmAvgMeta,
                    PwmLastMeta,
                    PwmMaxMeta,
                    PwmMinMeta,
                    PwmSpctMeta,
                    PwmThrMeta,
                    PwmTrMeta,
                    PwmTrBaseMeta,
                    PwmTtlMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    SpeedAvgMeta,
                    SpeedLastMeta,
                    SpeedMaxMeta,
                    SpeedMinMeta,
                    SpeedSpctMeta,
                    SpeedThrMeta,
                    SpeedTrMeta,
                    SpeedTrBaseMeta,
                    SpeedTtlMeta,
                    StatusMeta});
        
        private string childAction;
        
        private ushort cnt;
        
        private uint lastCollOffset;
        
        private string modTs;
        
        /// <summary>
        /// pwm values are bytes, so readings above 255 fail to parse and go to xtraProperty.
        /// </summary>
        private byte pwmAvg;
        
        private byte pwmLast;
        
        private byte pwmMax;
        
        private byte pwmMin;
        
        private ushort pwmSpct;
        
        private string pwmThr;
        
        private sbyte pwmTr;
        
        private byte pwmTrBase;
        
        private long pwmTtl;
        
        private string repIntvEnd;
        
        private string repIntvStart;
        
        private uint speedAvg;
        
        private uint speedLast;
        
        private uint speedMax;
        
        private uint speedMin;
        
        private ushort speedSpct;
        
        private string speedThr;
        
        private int speedTr;
        
        private uint speedTrBase;
        
        private long speedTtl;
        
        /// <summary>
        /// The mask covers the low four bits only; MarkDirty sets all of them at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        
        private static Dictionary<string, int> propertyIndex;
    }
}
