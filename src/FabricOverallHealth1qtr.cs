/*
 * Holds one read-only record of aggregated health values (sample count, average, last, minimum,
 * maximum, running total, trend, threshold text and report interval times) and moves it to and
 * from XML. Static AciPropertyMeta fields give each attribute's XML name, CLR type and text
 * pattern, and Meta gathers them with the tag name and the admin privilege. LoadFromXml fills the
 * private fields from an element's attributes and keeps unparseable or unknown ones in
 * xtraProperty. It then builds each child element through ClassFactory and loads it recursively.
 * WriteXml emits the same attributes and children back, the fields have no setters, and MakePDn
 * returns the constant parent DN "topology".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
///<summary>
/// Fabric Overall Health Quarter-Hourly Report
/// An immutable class representing Fabric Overall Health Quarter-Hourly Report
///</summary>
public class FabricOverallHealth1qtr : ManagedObject {

/// <summary>
/// indicates how much of the object is visible to different user roles
/// Allowed privileges are
/// admin,
/// </summary>
public static string[] AccessPrivilege = new string[] { "admin" };
    ///<summary>
    ///
    /// # of samples that are aggregated.
    ///
    ///<summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// DN of this MO.
    ///
    ///<summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// health average over sample period.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// latest health reading.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// health maximum of sampled values.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// health minimum of sampled values.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Sampled value percentage during the interval.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Threshold severity.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// absolute value of the trend : ,  = stable,  = raising,  = falling.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Trend basis (time interval or sample count).
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// health accumulator for the sample.
    ///
    ///<summary>
    public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// collection offset at the time sample was last recorded.
    ///
    ///<summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Modification Time.
    ///
    ///<summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Report interval end.
    ///
    ///<summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Report interval start.
    ///
    ///<summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// RN of this MO.
    ///
    ///<summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null
                , new string[] { }, new string[] { "0-4294967295" });
    ///<summary>
    ///
    /// Modified State - OPTIONAL.
    ///
    ///<summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                , new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Gathers the class and tag names, output-only access, the admin privilege and the 17 property
    /// descriptors, listed in the same order as the fields and attributes below.
    /// </summary>
    public new static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth1qtr", "fabricOverallHealth1qtr", "CDfabricOverallHealth1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, 
    new string[] {   "admin"
    },
                                                new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
                );

        /// <summary>
        /// childAction has no AciPropertyMeta entry in Meta, yet LoadFromXml reads it and WriteXml
        /// writes it like every other attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Each of these fields starts at its type default (0 or null) and is assigned only in
        /// LoadFromXml, so a missing or unparseable attribute leaves the value it held before.
        /// </summary>
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        /// <summary>
        /// Kept exactly as read; LoadFromXml does not match it against the comma-separated pattern
        /// in HealthThrMeta.
        /// </summary>
        private string healthThr;
        /// <summary>
        /// The one signed small field, range -128 to 127, so a value such as -5 round-trips through
        /// XmlConvert.ToSByte and XmlConvert.ToString.
        /// </summary>
        private sbyte healthTr;
        private byte healthTrBase;
        /// <summary>
        /// A 64-bit total, so it can hold sums far larger than the byte-sized average, minimum and
        /// maximum fields.
        /// </summary>
        private long healthTtl;
        private uint lastCollOffset;
        /// <summary>
        /// These three timestamps stay as raw strings and are never parsed to DateTime, so any text
        /// in the attribute loads unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        ///<summary>
        /// Constructor 
        /// </summary>
        public FabricOverallHealth1qtr()
        {
        }

        ///<summary>
        /// Constructor - Initializes a new instance of the <see cref="FabricOverallHealth1qtr" /> class.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public FabricOverallHealth1qtr(ManagedObject pMo)
        {
            // Links this object to its parent first and then registers it in the parent's
            // collection; with a null pMo the call on the next line throws NullReferenceException
            // unless the first call has already thrown.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
#region ------ MO Controls ------ #
        /// <summary>
        /// Marks all the properties in the object dirty [same as calling MarkFieldDirty(true) on all the fields]. 
        /// </summary>
        /// <returns> void. </returns>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by the
            // value 15.
            dirtyMask0 = FLD_MASK0 ;
        }
#endregion ------ MO Controls ------ #

        /// <summary>
        /// The value 15 is binary 1111, so it sets the low four bits of a mask; MarkDirty copies it
        /// into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = ((uint) 15);
        /// <summary>
        /// Protected internal, so unlike the public getters below it is reachable only from derived
        /// classes and from this assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Each getter returns its field as it is; none has a setter, so outside code sees the
        /// values from the last LoadFromXml call.
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        public byte HealthAvg { get { return healthAvg; } }

        public byte HealthLast { get { return healthLast; } }

        public byte HealthMax { get { return healthMax; } }

        public byte HealthMin { get { return healthMin; } }

        public ushort HealthSpct { get { return healthSpct; } }

        public string HealthThr { get { return healthThr; } }

        public sbyte HealthTr { get { return healthTr; } }

        public byte HealthTrBase { get { return healthTrBase; } }

        public long HealthTtl { get { return healthTtl; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

#region ------ Child Management ------ #

        ///<summary>
        ///Adds a child of FabricOverallHealth1qtr class 
        ///</summary>
        /// <param name="mo"> Child ManagedObject to be added</param>
        /// <returns>void </returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast lets any AciBase-derived object in and throws InvalidCastException for
            // other ManagedObject types; a null reference passes the cast unchanged.
            child.Add((AciBase)mo);
        }
 #endregion ------ Child Management ------ #

 #region ---- Write Attribute and Child MO Information in XML ---- #

        /// <summary>
        /// Writes the current Managed Object in xml format using the XmlWriter w. 
        /// </summary>
        /// <param name = "w"> Inital XmlWriter where the xml contents will be appeneded.</param>
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed tag name that matches the second name in Meta, so LoadFromXml and
            // ClassFactory see the same element name on the way back.
            WriteXml(w, "fabricOverallHealth1qtr", option);
        }

        /// <summary>
        /// Writes the current Managed Objec in xml format using the XmlWriter w and the given localName. LocalName is user defined tag. Calling function is responsible for closing the Xmlwriter returned.
        /// </summary>
        /// <param name="w"> Inital XmlWriter where the xml contents will be appeneded.</param>
        /// <param name="localName">user defined tag used instead of className as the tag identifier</param>
        /// <returns>void</returns> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an object that is not dirty writes nothing at all, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Opened here and closed only after the children are written, so child elements nest
            // inside this one.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option writes just the
            // bare element with its children and no attributes.
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                    // XmlConvert gives culture-independent text (for example 42 becomes "42"),
                    // which the XmlConvert.ToUInt16 call in LoadFromXml reads back.
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(healthLast));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthThr", healthThr);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(healthTrBase));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(healthTtl));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                    // When rn is empty but dn is set, the balancing-group pattern strips
                    // everything up to the last slash that is outside square brackets, keeping
                    // slashes inside brackets. For "a/b[c/d]/e" it removes "a/b[c/d]/" and writes
                    // "e". For "a/b[c/d]" it removes "a/" and writes "b[c/d]", because the later
                    // slash sits inside the brackets.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&& !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
            }
            // Children are written between the start and end tags with the same option, so Dirty
            // filtering applies to each child in turn.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

   /// <summary>
   /// Loads the current Managed Object or its child Mo from the xml contained in the XmlReader. Calling function is responsible for closing the XmlReader
   /// </summary>
   /// <param name = "r"> Input xml which will be used to populate current Managed Object and its containtents.</param>
   /// <param name="Acihandle">Handle to the ACI managed object tree</param>
   /// <returns>void</returns>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because IsEmptyElement is true only while the
            // reader sits on the element itself and reads false once it has moved onto an
            // attribute.
            bool more = r.IsEmptyElement;
            // The handle, null by default, is stored before any parsing, and the same handle is
            // passed to every child loaded below.
            SetHandle(Acihandle);
            // Walks the element's attributes in document order and returns false after the last
            // one, leaving the reader on that last attribute.
            while (r.MoveToNextAttribute()) {
               // The names are compared case-sensitively, so an attribute spelled "Cnt" takes the
               // default branch instead of setting cnt.
               switch (r.Name)
            {
                case "childAction":
                       try{
                            childAction = r.Value;
                   } catch{
                        // On any exception the raw text is stored under the upper-cased name, and
                        // the field keeps its earlier value.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "cnt":
                       try{
                              // XmlConvert throws for text that is not an integer
                              // (FormatException) or that lies outside 0 to 65535
                              // (OverflowException). For example "70000" leaves cnt unchanged and
                              // stores "70000" under "Cnt".
                              cnt = XmlConvert.ToUInt16(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "dn":
                       try{
                            dn = r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthAvg":
                       try{
                              // Limited to 0 to 255; text such as "300" or "-1" throws, and the
                              // catch stores it under "HealthAvg".
                              healthAvg = XmlConvert.ToByte(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthLast":
                       try{
                              healthLast = XmlConvert.ToByte(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthMax":
                       try{
                              healthMax = XmlConvert.ToByte(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthMin":
                       try{
                              healthMin = XmlConvert.ToByte(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthSpct":
                       try{
                              healthSpct = XmlConvert.ToUInt16(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthThr":
                       try{
                            healthThr = r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthTr":
                       try{
                              // Signed parse: "-128" through "127" succeed, while "200" overflows
                              // and is stored under "HealthTr".
                              healthTr = XmlConvert.ToSByte(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthTrBase":
                       try{
                              healthTrBase = XmlConvert.ToByte(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "healthTtl":
                       try{
                              // A 64-bit parse, so only text beyond the long range or non-numeric
                              // text goes to xtraProperty.
                              healthTtl = XmlConvert.ToInt64(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "lastCollOffset":
                       try{
                              // Unsigned 32-bit parse: a negative value such as "-1" throws and is
                              // kept under "LastCollOffset".
                              lastCollOffset = XmlConvert.ToUInt32(r.Value);
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "modTs":
                       try{
                            modTs = r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "repIntvEnd":
                       try{
                            repIntvEnd = r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "repIntvStart":
                       try{
                            repIntvStart = r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "rn":
                       try{
							// The rn fallback reads dn as it stands when this attribute is
							// reached. If "rn" comes before "dn" in the element, it uses a dn left
							// from an earlier load, or none. With an empty rn and dn "a/b" it
							// yields "b".
							rn = string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                case "status":
                       try{
                            status = r.Value;
                   } catch{
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    };
                    break;
                // Attributes this class does not define are kept under a name with its first
                // letter in upper case.
                default:
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
            }
            // An empty element has no content or end tag to consume, so loading stops here with
            // the reader still on the last attribute.
            if (more) return;
            // The first Read moves from the attribute position to the element's first content
            // node, then walks the content one node at a time.
            while (r.Read())
            {
               // The first end tag met here belongs to this element, because each recursive child
               // load consumes its own subtree up to its own end tag.
               if (r.NodeType == XmlNodeType.EndElement)
                   return;
               // Text, whitespace, comments and other non-element nodes inside the element are
               // skipped without being stored.
               if (r.NodeType != XmlNodeType.Element)
                    continue;
               // The tag name alone picks the class to build, and the result is cast to AciBase,
               // so a factory object of another type throws InvalidCastException here.
               AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
               // The child is added before it is loaded, so it stays in the list even if its own
               // LoadFromXml throws partway through.
               child.Add(childMo);
               // The child reads its attributes and subtree from the current reader position, so
               // when it returns the reader sits on the child's end tag, or on its last attribute
               // for an empty element.
               childMo.LoadFromXml(r, Acihandle);
            }
         }
#endregion ------XML ------#

#region ------ Get URI ------#
        /// <summary>
        /// Returns the parent DN as a constant that does not depend on any field, so every instance
        /// reports the same parent.
        /// </summary>
        public string MakePDn()  {
            // The format string has no placeholders, so string.Format returns "topology"
            // unchanged.
            string pDn = string.Format(@"topology");
            return pDn;
        }
#endregion ------ URI Get ------#
    }
}
