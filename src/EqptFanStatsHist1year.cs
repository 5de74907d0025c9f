/*
 * Maps one XML element named eqptFanStatsHist1year onto typed read-only fields: counts, PWM and
 * speed minimum, maximum and average values, threshold strings, trend values and interval
 * timestamps. LoadFromXml is the only code here that assigns those fields, so an instance holds
 * data only after it has parsed an element; WriteXml then writes the same attributes back in
 * alphabetical order. Both methods share base-class state with the rest of the object: dn, rn,
 * status, the child list, xtraProperty and dirtyMask0. Nested elements become child objects
 * through ClassFactory and are parsed and written recursively. MakeRn builds the relative name
 * from index, and the static metadata describes every property.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// Only getters are exposed, so the fields are filled through LoadFromXml and otherwise keep
    /// their default values (zero or null).
    /// </summary>
    public class EqptFanStatsHist1year : ManagedObject
    {
        public EqptFanStatsHist1year(){}
        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent already sees a
        /// fully linked child when AddManagedObject runs.
        /// </summary>
        public EqptFanStatsHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the whole FLD_MASK0 value to dirtyMask0, replacing any partial mask. After this
        /// call, WriteXml with the Dirty option no longer returns early.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Read from and written to XML like the other attributes, but it has no entry in the
        /// property metadata list below.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Held as ushort even though CntMeta lists the range 0-4294967295. A parsed value above
        /// 65535 therefore never reaches this field; see the catch in LoadFromXml.
        /// </summary>
        private ushort cnt;
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        private ushort index;
        public ushort Index
        {
            get
            {
                return index;
            }
        }
        private uint lastCollOffset;
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// The three pwm values are bytes, so only XML text from 0 to 255 parses into them.
        /// </summary>
        private byte pwmAvg;
        public byte PwmAvg
        {
            get
            {
                return pwmAvg;
            }
        }
        private byte pwmMax;
        public byte PwmMax
        {
            get
            {
                return pwmMax;
            }
        }
        private byte pwmMin;
        public byte PwmMin
        {
            get
            {
                return pwmMin;
            }
        }
        private ushort pwmSpct;
        public ushort PwmSpct
        {
            get
            {
                return pwmSpct;
            }
        }
        private string pwmThr;
        public string PwmThr
        {
            get
            {
                return pwmThr;
            }
        }
        /// <summary>
        /// Signed byte, so a trend text such as "-5" parses, while "200" overflows and ends up in
        /// xtraProperty.
        /// </summary>
        private sbyte pwmTr;
        public sbyte PwmTr
        {
            get
            {
                return pwmTr;
            }
        }
        private string repIntvEnd;
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        private string repIntvStart;
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        private uint speedAvg;
        public uint SpeedAvg
        {
            get
            {
                return speedAvg;
            }
        }
        private uint speedMax;
        public uint SpeedMax
        {
            get
            {
                return speedMax;
            }
        }
        private uint speedMin;
        public uint SpeedMin
        {
            get
            {
                return speedMin;
            }
        }
        private ushort speedSpct;
        public ushort SpeedSpct
        {
            get
            {
                return speedSpct;
            }
        }
        private string speedThr;
        public string SpeedThr
        {
            get
            {
                return speedThr;
            }
        }
        /// <summary>
        /// Unlike the other numeric fields, this is a signed 32-bit int, so negative speed trends
        /// parse.
        /// </summary>
        private int speedTr;
        public int SpeedTr
        {
            get
            {
                return speedTr;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. No parent link is set
        /// here, unlike the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the element name that LoadFromXml does not check, so output always uses this fixed
        /// name whatever element the data was read from.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFanStatsHist1year", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, and neither do its children,
            // because the child call below is skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Every attribute below is gated on All, so any other option, including Dirty on a
            // dirty object, writes a bare element that holds only its children.
            w.WriteStartElement(localName);
            // XmlConvert writes the numbers in invariant culture, matching the XmlConvert parsers
            // in LoadFromXml, so a value survives a write-then-load round trip.
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("pwmAvg", System.Xml.XmlConvert.ToString((byte)pwmAvg));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("pwmMax", System.Xml.XmlConvert.ToString((byte)pwmMax));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("pwmMin", System.Xml.XmlConvert.ToString((byte)pwmMin));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("pwmSpct", System.Xml.XmlConvert.ToString((ushort)pwmSpct));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("pwmThr", pwmThr);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("pwmTr", System.Xml.XmlConvert.ToString((sbyte)pwmTr));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, rn is derived by removing everything up to and
            // including the last "/" outside square brackets. The balancing group d counts open
            // brackets, and the conditional rejects a match while any are unclosed. For example,
            // "topology/pod-1/node-101/HDeqptFanStats1year-0" gives "HDeqptFanStats1year-0", and
            // "uni/tn-a/x-[b/c]" gives "x-[b/c]", because the slash inside brackets is skipped.
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("speedAvg", System.Xml.XmlConvert.ToString((uint)speedAvg));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("speedMax", System.Xml.XmlConvert.ToString((uint)speedMax));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("speedMin", System.Xml.XmlConvert.ToString((uint)speedMin));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("speedSpct", System.Xml.XmlConvert.ToString((ushort)speedSpct));
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("speedThr", speedThr);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("speedTr", System.Xml.XmlConvert.ToString((int)speedTr));
            // Status is the only property marked ReadWrite in the metadata, yet it is still
            // written only under All.
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);
            // Children are written inside this element, before it is closed, using the same
            // option, so a Dirty pass recurses into each child and each child decides for itself.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element first, then, unless the element is empty,
        /// its child elements until the matching end tag. The reader is left on that end tag, or on
        /// the element itself if it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because after MoveToNextAttribute the reader
            // sits on an attribute node and IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order, and each one overwrites any value set
            // before, including one set by a duplicate name.
            while(r.MoveToNextAttribute())
            {
                // A conversion that fails, with bad text or an out-of-range number, throws here.
                // The catch then keeps the raw string in xtraProperty, and the typed field keeps
                // its earlier value.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 accepts 0 to 65535. For example, "70000" throws
                            // OverflowException and is stored as xtraProperty["Cnt"] = "70000",
                            // leaving cnt unchanged.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "pwmAvg":
                            pwmAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmMax":
                            pwmMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmMin":
                            pwmMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmSpct":
                            pwmSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pwmThr":
                            pwmThr = r.Value;
                            break;
                        case "pwmTr":
                            pwmTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        // The derivation from dn works only if the dn attribute came before rn in
                        // the element. Otherwise an empty rn is kept as the empty string.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "speedAvg":
                            speedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedMax":
                            speedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedMin":
                            speedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedSpct":
                            speedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "speedThr":
                            speedThr = r.Value;
                            break;
                        case "speedTr":
                            speedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown attribute names are kept under their name with the first letter
                        // upper-cased, so "foo" is stored as "Foo". If Add throws, for example on
                        // a repeated name, the catch stores the value through the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached for conversion errors in known attributes and for failures of Add in
                    // the default case. Both end with the raw text in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <eqptFanStatsHist1year .../> has no content or end tag, so
            // reading on would consume nodes that belong to the parent.
            if(isEmpty) return;
            // Each recursive LoadFromXml call consumes its child's whole subtree, including the
            // child's end tag. So the first EndElement seen at this level is this element's own.
            while(r.Read())
            {
                // Returns on this element's end tag, leaving the reader positioned there for the
                // caller.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped, not turned
                // into children.
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class. The result is cast to AciBase, and the cast
                // throws if the factory returns some other type.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Follows the naming pattern in Meta: with index 3, the result is "HDeqptFanStats1year-3".
        /// Only index goes into the name, matching IndexMeta, the one property with Naming access.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptFanStats1year-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the literal text "None", since a format string with no placeholders is returned
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// The same three names appear as the privilege list passed to Meta below. This array is
        /// public and not readonly, so its contents and the reference can change at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-equipment","admin","fabric-equipment"};
        /// <summary>
        /// Each entry gives the C# property name, the XML attribute name, the field type, a version
        /// marker, the access type, optional minimum and maximum length, an optional regex pattern
        /// and two string arrays.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that give length bounds, 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming because index is the single value inside the relative name produced by
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Pattern for an ISO-style timestamp with an optional three-digit fraction and an optional
        /// +hh:mm offset. "defaultValue" and "never" are listed as the named values this property
        /// also takes.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows a comma-separated list drawn from the given names: up to 57 entries each followed
        /// by a comma, then at most one final entry. So it allows up to 58 names, and also the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Holds the class name, the XML element name, the relative-name pattern, OutputOnly
        /// access, the same privilege names as AccessPrivilege, and 21 property entries. There is
        /// no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStatsHist1year", "eqptFanStatsHist1year", "HDeqptFanStats1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, StatusMeta });
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }
}
