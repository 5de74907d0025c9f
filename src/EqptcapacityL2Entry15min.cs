/*
 * Holds one read-only 15-minute statistics record that is filled from an XML element and can be
 * written back to XML. LoadFromXml copies known attributes into private fields. It puts unknown or
 * unparsable attributes into xtraProperty and builds nested children through ClassFactory.
 * WriteXml emits the same attributes in alphabetical order, then the children, so a record that is
 * loaded and then written keeps its shape. The static AciPropertyMeta and AciMoMeta fields
 * describe each attribute's XML name, CLR type, access and allowed text pattern, and MakePDn gives
 * a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Web;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci{
            /// <summary> 
            /// L2 15min EqInst historical interval.
///Number of packets that are input and output on this interface was collected during this mointoring interval. 
            /// </summary>
    public class EqptcapacityL2Entry15min:ManagedObject
    {
        /// <summary>
        /// Every field keeps its type default (zero for numbers, null for strings) until
        /// LoadFromXml assigns it.
        /// </summary>
        public EqptcapacityL2Entry15min()
        {
        }

        public EqptcapacityL2Entry15min(ManagedObject pMo)
        {
            // The parent link is set before the object is registered with pMo, so registration
            // sees an object that already knows its parent; a null pMo fails at the latest on the
            // AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // The mask is assigned outright rather than OR-ed, so whatever bits were set before
            // are replaced by exactly FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// [READ-ONLY] The Child Action
        /// This is a read-only property used internally</summary>
        ///
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// [READ-ONLY] The Cnt
        /// Count value that represents the bytes received or sent on the interface in bytes each second, in this interval.
        /// </summary>
        ///
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        /// <summary>
        /// [READ-ONLY] The LastCollOffset
        /// Timestamp when the last data was received from the reporting device.
        /// </summary>
        ///
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// [READ-ONLY] The ModTs
        /// Modification timestamp. This is the time when this StatsCollection906 (current 15 minute interval)  was last modified.
        /// </summary>
        ///
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedAvg
        /// Normalized Average value over the current 15 minute interval. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public byte NormalizedAvg
        {
            get
            {
                return normalizedAvg;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedLast
        /// Normalized Last value so far in the current 15 minute interval. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public byte NormalizedLast
        {
            get
            {
                return normalizedLast;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedMax
        /// Normalized Max value seen so far in the current 15 minute interval. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public byte NormalizedMax
        {
            get
            {
                return normalizedMax;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedMin
        /// Normalized Min value observed in the current 15 minute interval. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public byte NormalizedMin
        {
            get
            {
                return normalizedMin;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedSpct
        /// Normalized SUD percentage. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public ushort NormalizedSpct
        {
            get
            {
                return normalizedSpct;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedThr
        /// This value indicates if a threshold was crossed. e.g., low-alarm, high-warn, and so forth; ranging from high-watermark to the lower critical levels of low- starting with exceeded to recovering. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public string NormalizedThr
        {
            get
            {
                return normalizedThr;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedTr
        /// This value is the direction of counter data in the  30 second reporting interval. The value is 0 (unchanged), 1 (Increasing) or -1 (decreasing). This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public sbyte NormalizedTr
        {
            get
            {
                return normalizedTr;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedTrBase
        /// Normalized Trend base value. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public byte NormalizedTrBase
        {
            get
            {
                return normalizedTrBase;
            }
        }
        /// <summary>
        /// [READ-ONLY] The NormalizedTtl
        /// Normalized Total value in current 15 minute interval. This value is normalized (scaled) to a scale of 0 to 100.
        /// </summary>
        ///
        public long NormalizedTtl
        {
            get
            {
                return normalizedTtl;
            }
        }
        /// <summary>
        /// [READ-ONLY] The RepIntvEnd
        /// End of reporting interval.
///Data contributing to these counters was collected at collectors prior to this interval end.
        /// </summary>
        ///
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        /// <summary>
        /// [READ-ONLY] The RepIntvStart
        /// Start of reporting interval.
///Data contributing to these counters was collected at collectors since before this interval start.
        /// </summary>
        ///
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
            // in that case nothing is added to child.
            child.Add((AciBase)mo);
 
        }
        private string childAction;
        /// <summary>
        /// Only the low four bits are set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000Fu; 
        /// <summary>
        /// No member of this class assigns these fields except LoadFromXml, because the public
        /// properties have getters only.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        static Dictionary<string, int> propertyIndex;
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default element name is the same as the XML class name given in Meta, so output
            // written with it can be read back under that name.
            WriteXml(w, "eqptcapacityL2Entry15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all. A dirty one writes an element
            // with no attributes, because every attribute below is gated on All, followed by its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Attributes follow in alphabetical order. Strings are written as stored, and numbers
            // go through XmlConvert so the text does not depend on the current culture.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // For example, a cnt of 1500 is written as "1500" with no group separator, and
                // LoadFromXml reads it back with XmlConvert.ToUInt16.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                // normalizedTr is signed, so a stored -1 is written as "-1".
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is known, rn is taken from dn. The pattern tracks
                // square-bracket depth with a balancing group and, being greedy, removes
                // everything up to the last "/" that lies outside brackets. For example,
                // "sys/eqptcapacity/x-[a/b]" gives "x-[a/b]", because the "/" inside the brackets
                // is at depth 1 and is skipped. A dn with no such "/" does not match and is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written with the same option after all attributes and before the end
            // tag, so they nest inside this element.
            childWriteXml(w, option);           
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because once the
            // reader sits on an attribute node the property no longer describes the element.
            bool empty  = r.IsEmptyElement;
            // The handle is stored before any parsing and is passed unchanged to every child
            // loaded below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Each typed case converts with XmlConvert, which throws on text that is
                    // malformed or out of range for the field's type; the catch below handles
                    // that.
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                            
                        case "cnt":
                            // For example, "70000" is beyond the ushort range, so ToUInt16 throws
                            // OverflowException. cnt keeps its earlier value, and the raw text
                            // goes to xtraProperty under the name produced by
                            // Utils.FirstCharUpper.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "dn":
                            dn = r.Value;
                            break;
                            
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "modTs":
                            modTs = r.Value;
                            break;
                            
                        case "normalizedAvg":
                            normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "normalizedLast":
                            normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "normalizedMax":
                            normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "normalizedMin":
                            normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "normalizedSpct":
                            normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "normalizedThr":
                            normalizedThr = r.Value;
                            break;
                            
                        case "normalizedTr":
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                            
                        case "normalizedTrBase":
                            normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "normalizedTtl":
                            normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                            
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                            
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                            
                        case "rn":
                            // The derivation uses whatever dn holds at this moment. If the rn
                            // attribute comes before dn in the element, dn has not been read yet
                            // and an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            
                        case "status":
                            status = r.Value;
                            break;
                            
                        default:
                            // Attributes with no matching field are kept as raw strings under the
                            // name produced by Utils.FirstCharUpper, so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    // Any exception from a case lands here. The indexer stores or overwrites the
                    // raw text, so a failing attribute is recorded once and the loop goes on with
                    // the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further here would
            // consume the parent's following nodes.
            if (empty) return;
            // Each child's own LoadFromXml consumes the child through its end tag, so the
            // EndElement met here is this element's closing tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // The child type is chosen from the element name, and the child is added to child
                // before it loads, so it is listed even if its own loading throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
				// The reader is handed over at the child's start tag, along with this object's
				// handle.
				ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// This holds the same single privilege that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
        /// <summary>
        /// The arguments give the property name, the XML attribute name, the CLR type, the version
        /// and the access type, followed by further property settings; Cnt has none of the optional
        /// settings that ModTsMeta and StatusMeta fill in.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 where the other properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts year-month-day, a "T", hours 00 to 23, minutes and seconds, an
        /// optional three-digit fraction and an optional "+hh:mm" offset. This property also lists
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one final name, so at most 58 names. Since every part is optional, the
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// This is the only signed small-integer property, so it can carry negative readings.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Meta lists 17 property metas, one for each attribute WriteXml emits except childAction,
        /// which has no meta. The class as a whole is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry15min", "eqptcapacityL2Entry15min", "CDeqptcapacityL2Entry15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", }, new AciPropertyMeta[] { 
        EqptcapacityL2Entry15min.CntMeta, EqptcapacityL2Entry15min.DnMeta, EqptcapacityL2Entry15min.LastCollOffsetMeta, EqptcapacityL2Entry15min.ModTsMeta, EqptcapacityL2Entry15min.NormalizedAvgMeta, EqptcapacityL2Entry15min.NormalizedLastMeta, EqptcapacityL2Entry15min.NormalizedMaxMeta, EqptcapacityL2Entry15min.NormalizedMinMeta, EqptcapacityL2Entry15min.NormalizedSpctMeta, EqptcapacityL2Entry15min.NormalizedThrMeta, EqptcapacityL2Entry15min.NormalizedTrMeta, EqptcapacityL2Entry15min.NormalizedTrBaseMeta, EqptcapacityL2Entry15min.NormalizedTtlMeta, EqptcapacityL2Entry15min.RepIntvEndMeta, EqptcapacityL2Entry15min.RepIntvStartMeta, EqptcapacityL2Entry15min.RnMeta, EqptcapacityL2Entry15min.StatusMeta, });

        public string MakePDn()
        {
            // The format string has no placeholders, so the fixed path is returned unchanged and
            // is the same for every instance.
            return string.Format("sys/eqptcapacity");
            
        }
    }
}
