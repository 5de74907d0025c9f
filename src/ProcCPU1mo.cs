namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    /// <summary>A class that represents a category of per core monthly CPU statistics configurations</summary>
    public class ProcCPU1mo : ManagedObject {
        /// <summary>
        /// A string that represents configuration object child action.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A 16-bit unsigned integer that represents the number of collections that make up these statistics.
        /// <br/>
        /// recommended values: NA
        /// <br/>
        /// values with special meanings: on processors where 30-second value can be read ...value = 15-second value + 30-second value; for 1-second values ...this will count the number of 1-second collections that make up this 5-minute sample..
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// A 8-bit unsigned integer that represents the 'average' value.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: the average for the collection period
        /// </summary>
        private byte currentAvg;
        /// <summary>
        /// A 8-bit unsigned integer that represents the 'last' value.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: the 'last' value
        /// </summary>
        private byte currentLast;
        /// <summary>
        /// A 8-bit unsigned integer that represents the 'maximum' value.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: the maximum for the collection period
        /// </summary>
        private byte currentMax;
        /// <summary>
        /// A 8-bit unsigned integer that represents the 'minimum' value.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: the minimum for the collection period
        /// </summary>
        private byte currentMin;
        /// <summary>
        /// A 16-bit unsigned integer that represents the 'suppressedCount' value. This is the number of instances where the value was clipped since the value exceeded the normal maximum or minimum possible for measuring small objects.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: as reported
        /// </summary>
        private ushort currentSpct;
        /// <summary>
        /// A string that represents the 'threshold' value of the measurement. This includes information on normal, trending, major, minor, recovering, warning and critical levels.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: as reported
        /// </summary>
        private string currentThr;
        /// <summary>
        /// A 8-bit signed integer that represents the 'trend' value. This value is the difference from the last time period to the current time period.
        /// <br/>
        ///         (... #particular)
        /// <br/>
        /// recommended values: the difference between this period and the previous period
        /// </summary>
        private sbyte currentTr;
        /// <summary>
        /// A 8-bit unsigned integer that represents the 'trendBase' value. This value is used internally to store results for faster calculations.
        /// <br/>
        ///         (cleared at the end of the period) #particular)
        /// <br/>
        /// recommended values: 'trend' value to use as the base for the next period ...'last' is the last raw value read. 'trend' gives the difference between last 2 periods. When graphing, 'avg' is plotted when looking at history. The other fileds are used internally for calculations. When reporting use 'avg' when history is displayed 'last' and 'trend' when the latest stat is displayed.
        /// </summary>
        private byte currentTrBase;
        /// <summary>
        /// A 64-bit signed integer that represents the 'total' value of all collections to date for this time period.
        /// <br/>
        ///         (since the last clear) #particular)
        /// <br/>
        /// recommended values: the count of all values summed during the collection period
        /// </summary>
        private long currentTtl;
        /// <summary>
        /// A 32-bit unsigned integer that represents the second that the statistics collection for this period at which time will start at.
        /// <br/>
        /// recommended values: NA
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// A string that represents the time when this object was last modified.
        /// <br/>
        /// the time that the state change took place
        /// </summary>
        private string modTs;
        /// <summary>
        /// A string that represents the 'end' time when the periodic collection started for this reporting interval.
        /// <br/>
        /// recommended values: NA
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// A string that represents the 'start' time when the periodic collection started for this reporting interval.
        /// <br/>
        /// recommended values: NA
        /// </summary>
        private string repIntvStart;
        
        /// <summary>
        /// The mask covers four bits, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15U;
        /// <summary>
        /// This static map is shared by all instances.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;
        /// <summary> Class constructor </summary>
        public ProcCPU1mo() {
        }
        /// <summary> Class constructor </summary>
        /// <param name="pMo">Parent object</param>
        public ProcCPU1mo(ManagedObject pMo) {
            // The parent is set first and then this object registers itself with the parent. This
            // keeps the link consistent in both directions. pMo must not be null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary> Mark dirty mask </summary>
        public override void MarkDirty() {
            // 15U sets the four lowest bits, the same value as FLD_MASK0, so every tracked field
            // counts as dirty.
            this.dirtyMask0 = FLD_MASK0;
        }
        #region Properties
        /// <summary> 
        /// The property that represents the configuration object child action. 
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object cnt. 
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentAvg. 
        /// </summary>
        public byte CurrentAvg {
            get {
                return this.currentAvg;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentLast. 
        /// </summary>
        public byte CurrentLast {
            get {
                return this.currentLast;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentMax. 
        /// </summary>
        public byte CurrentMax {
            get {
                return this.currentMax;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentMin. 
        /// </summary>
        public byte CurrentMin {
            get {
                return this.currentMin;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentSpct. 
        /// </summary>
        public ushort CurrentSpct {
            get {
                return this.currentSpct;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentThr. 
        /// </summary>
        public string CurrentThr {
            get {
                return this.currentThr;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentTr. 
        /// </summary>
        public sbyte CurrentTr {
            get {
                return this.currentTr;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentTrBase. 
        /// </summary>
        public byte CurrentTrBase {
            get {
                return this.currentTrBase;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object currentTtl. 
        /// </summary>
        public long CurrentTtl {
            get {
                return this.currentTtl;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object lastCollOffset. 
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object modTs. 
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object repIntvEnd. 
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        /// <summary> 
        /// The property that represents the configuration object repIntvStart. 
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        #endregion
        #region Child Management
        public void AddChild(ManagedObject mo) {
            // Children are appended without checks, so adding the same object twice lists it
            // twice.
            this.child.Add(mo);
        }
        #endregion
        #region Serialization/Deserialization
        /// <summary>
        /// To write the contents of a ProcCPU1mo object
        /// </summary>
        /// <param name="w">XML Writer to be used for serialization </param>
        /// <param name="option">Write Option </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "procCPU1mo", option);
        }
        /// <summary>
        /// To write the contents of a ProcCPU1mo object
        /// </summary>
        /// <param name="w">XML writer to be used for serialization</param>
        /// <param name="localName">Name to be used for the Xml element.</param>
        /// <param name="option">Write option </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its element or
            // its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for All. Any other option writes a bare element that
            // holds only its children.
            if (option == WriteXmlOption.All) {
                // XmlWriter writes a null value as an empty attribute, so fields that were never
                // loaded appear as empty strings rather than being left out.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentLast", XmlConvert.ToString(this.currentLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentThr", this.currentThr);
            }
            if (option == WriteXmlOption.All) {
                // currentTr is signed, so a falling trend is written with a leading minus sign,
                // for example "-5".
                w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTrBase", XmlConvert.ToString(this.currentTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTtl", XmlConvert.ToString(this.currentTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn was never set but dn was, rn is derived from the part of dn after the
                // last slash. This uses the same rule as loading, so a round trip gives the same
                // rn. When rn is set, it is written as it stands, even if it differs from the tail
                // of dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element after all of its attributes. XmlWriter
            // needs every attribute to come before any child content, so this order must stay.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// To read the attributes of a ProcCPU1mo object
        /// </summary>
        /// <param name="r">Xml Reader</param>
        /// <param name="Acihandle"></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
            // sits on an attribute it reports false. Without this capture, a self-closing element
            // would fall into the child loop below and read past its own end.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                                this.childAction = r.Value;
                                break;
                            }
                        case "cnt": {
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "currentAvg": {
                                this.currentAvg = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "currentLast": {
                                this.currentLast = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "currentMax": {
                                this.currentMax = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "currentMin": {
                                this.currentMin = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "currentSpct": {
                                this.currentSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "currentThr": {
                                this.currentThr = r.Value;
                                break;
                            }
                        case "currentTr": {
                                this.currentTr = XmlConvert.ToSByte(r.Value);
                                break;
                            }
                        case "currentTrBase": {
                                this.currentTrBase = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "currentTtl": {
                                this.currentTtl = XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "dn": {
                                this.dn = r.Value;
                                break;
                            }
                        case "lastCollOffset": {
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs": {
                                this.modTs = r.Value;
                                break;
                            }
                        case "repIntvEnd": {
                                this.repIntvEnd = r.Value;
                                break;
                            }
                        case "repIntvStart": {
                                this.repIntvStart = r.Value;
                                break;
                            }
                        case "rn": {
                                // This only fills rn from dn when dn was already read, so it
                                // depends on attribute order. If "rn" comes before "dn" in the
                                // element, dn is still unset here and rn keeps the empty value.
                                // The pattern strips everything up to the last slash, so a dn of
                                // "a/b/c" gives an rn of "c".
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status": {
                                this.status = r.Value;
                                break;
                            }
                        default: {
                                // Attributes this class does not model are kept rather than
                                // dropped, so newer controller attributes still come through.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                } catch (Exception) {
                    // The key is the attribute name with its first character upper-cased, for
                    // example "currentAvg" becomes "CurrentAvg".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading further
            // would move into the parent's content.
            if (isEmpty) {
                return;
            }
            // Elements are read until the first EndElement at this level. Each child's own
            // LoadFromXml consumes its end tag, so the EndElement seen here is this object's own.
            // Text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child type comes from the element name. The child is added to the list
                // before it loads, so it stays attached even if its load fails partway through.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                // The same handle is passed down so that the whole subtree shares it.
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region MoMetaIntializer
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Defines all the properties in the managed object.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Class metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPU1mo", "procCPU1mo", "CDprocCPU1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
            "admin"
        }, new AciPropertyMeta[] {
            CntMeta,
            CurrentAvgMeta,
            CurrentLastMeta,
            CurrentMaxMeta,
            CurrentMinMeta,
            CurrentSpctMeta,
            CurrentThrMeta,
            CurrentTrMeta,
            CurrentTrBaseMeta,
            CurrentTtlMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta
        });
        /// <summary>
        /// Access Privilege
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };
        #endregion
        #region Supporting Methods
        /// <summary>
        /// Template object for RnFmts
        /// </summary>
        public String MakePDn() {
            return string.Format("None");
        }
        #endregion
    }
}
