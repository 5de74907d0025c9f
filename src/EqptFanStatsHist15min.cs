/*
 * Holds a read-only set of counter, pwm and speed statistics for one managed object, filled from
 * an XML element and written back as an element named eqptFanStatsHist15min. LoadFromXml copies
 * each known attribute into a private field, puts unknown or unparsable attributes into
 * xtraProperty, then builds nested child objects through ClassFactory. WriteXml emits the same
 * attributes in alphabetical order and then hands over to childWriteXml, inside the still-open
 * element. The properties have no setters, so LoadFromXml is the only method here that changes the
 * values. Static AciPropertyMeta and AciMoMeta fields describe each attribute's type, access kind
 * and value pattern, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci{
    /// <summary>
    /// Derives from ManagedObject and uses its inherited dn, rn, status, child, xtraProperty and
    /// dirtyMask0 members alongside the fields declared here.
    /// </summary>
    public class EqptFanStatsHist15min : ManagedObject
    {
        /// <summary>
        /// The fields below are set only by LoadFromXml and read through getter-only properties;
        /// until their attribute is parsed, numeric fields stay 0 and string fields stay null.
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

        /// <summary>
        /// Leaves every field at its default and attaches to no parent; LoadFromXml is what fills
        /// it.
        /// </summary>
        public EqptFanStatsHist15min()
        {
        }

        /// <summary>
        /// Links both ways in a fixed order: the parent reference is set first, then the parent
        /// adds this object, so the object is already parented when the parent receives it. A null
        /// pMo fails no later than the AddManagedObject call.
        /// </summary>
        public EqptFanStatsHist15min(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same three privileges as the array passed to Meta below, so a change to one
        /// should be mirrored in the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment",
        };


        private const uint FLD_MASK0 = 0x0000000fU;

        /// <summary>
        /// Assigns FLD_MASK0 outright instead of combining it with the current dirtyMask0, so any
        /// bits outside the mask are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0 ;
        }

        /// <summary>
        /// Only this assembly and subclasses can read childAction through this property, yet
        /// WriteXml still emits it as an attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Cnt through SpeedTr just return their fields; each property's type matches the
        /// XmlConvert parser used in LoadFromXml, so PwmAvg, PwmMax and PwmMin hold only 0 to 255
        /// and Cnt, Index and the Spct values only 0 to 65535.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        public ushort Index
        {
            get
            {
                return index;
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
        public byte PwmAvg
        {
            get
            {
                return pwmAvg;
            }
        }
        public byte PwmMax
        {
            get
            {
                return pwmMax;
            }
        }
        public byte PwmMin
        {
            get
            {
                return pwmMin;
            }
        }
        public ushort PwmSpct
        {
            get
            {
                return pwmSpct;
            }
        }
        public string PwmThr
        {
            get
            {
                return pwmThr;
            }
        }
        /// <summary>
        /// PwmTr is signed, range -128 to 127, and SpeedTr is a signed int, so negative trend
        /// attributes parse, while a negative value for any unsigned field makes its parser throw.
        /// </summary>
        public sbyte PwmTr
        {
            get
            {
                return pwmTr;
            }
        }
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
        public uint SpeedAvg
        {
            get
            {
                return speedAvg;
            }
        }
        public uint SpeedMax
        {
            get
            {
                return speedMax;
            }
        }
        public uint SpeedMin
        {
            get
            {
                return speedMin;
            }
        }
        public ushort SpeedSpct
        {
            get
            {
                return speedSpct;
            }
        }
        public string SpeedThr
        {
            get
            {
                return speedThr;
            }
        }
        public int SpeedTr
        {
            get
            {
                return speedTr;
            }
        }

        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills, without
        /// setting the child's parent and without checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies eqptFanStatsHist15min as the element name, the same name passed as the second
        /// argument to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptFanStatsHist15min", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty an object that reports not dirty writes nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so under Dirty, or any other
            // option, the element carries no attributes and only its children are written.
            if( option == WriteXmlOption.All)
            {
                  // XmlWriter writes a null string value, such as an unset childAction, as an
                  // empty attribute rather than skipping it.
                  w.WriteAttributeString("childAction", childAction);
            }

            if( option == WriteXmlOption.All)
            {
                  // XmlConvert.ToString formats numbers without regard to culture, matching the
                  // XmlConvert parsers in LoadFromXml, so a written value reads back unchanged.
                  w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if( option == WriteXmlOption.All)
            {
                  // Writing dn before rn matters when this output is reloaded, because LoadFromXml
                  // can derive an empty rn from dn only if dn was read first.
                  w.WriteAttributeString("dn", dn);
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("index", XmlConvert.ToString(index));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("modTs", modTs);
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("pwmAvg", XmlConvert.ToString(pwmAvg));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("pwmMax", XmlConvert.ToString(pwmMax));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("pwmMin", XmlConvert.ToString(pwmMin));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("pwmSpct", XmlConvert.ToString(pwmSpct));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("pwmThr", pwmThr);
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("pwmTr", XmlConvert.ToString(pwmTr));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if( option == WriteXmlOption.All)
            {
                  // A set rn is written as is. If rn is empty and dn is not, the pattern strips
                  // everything up to the last slash, so "a/b/HDeqptFanStats15min-3" yields
                  // "HDeqptFanStats15min-3". If both are empty, the empty rn is written.
                  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("speedAvg", XmlConvert.ToString(speedAvg));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("speedMax", XmlConvert.ToString(speedMax));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("speedMin", XmlConvert.ToString(speedMin));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("speedSpct", XmlConvert.ToString(speedSpct));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("speedThr", speedThr);
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("speedTr", XmlConvert.ToString(speedTr));
            }

            if( option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("status", status);
            }

            // Children are written after every attribute, nested inside this element, and receive
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag; it reads all attributes, then, unless the element
        /// is self-closed, consumes nodes through the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement has to be captured before the attribute loop, because once the reader
            // moves onto an attribute it reports false.
            bool isSelfClosed = r.IsEmptyElement;
		    // The same Acihandle is later passed to every child's LoadFromXml.
		    SetHandle(Acihandle);
		    while (r.MoveToNextAttribute())
		    {
                // Each attribute has its own try, so one bad value does not stop the loop:
                // pwmAvg="300" overflows a byte, XmlConvert throws, pwmAvg keeps its earlier value
                // and the raw "300" goes to xtraProperty.
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                                childAction = r.Value;
                            break;

                        case "cnt":
                                // ToUInt16 throws on a value above 65535, a negative value or
                                // non-numeric text, and the catch then records the raw string.
                                cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                                dn = r.Value;
                            break;

                        case "index":
                                index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                                modTs = r.Value;
                            break;

                        case "pwmAvg":
                                pwmAvg = XmlConvert.ToByte(r.Value);
                            break;

                        case "pwmMax":
                                pwmMax = XmlConvert.ToByte(r.Value);
                            break;

                        case "pwmMin":
                                pwmMin = XmlConvert.ToByte(r.Value);
                            break;

                        case "pwmSpct":
                                pwmSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "pwmThr":
                                pwmThr = r.Value;
                            break;

                        case "pwmTr":
                                pwmTr = XmlConvert.ToSByte(r.Value);
                            break;

                        case "repIntvEnd":
                                repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                                repIntvStart = r.Value;
                            break;

                        case "rn":
                                // Uses dn as it stands at this moment, so an empty rn is derived
                                // only when dn came earlier among the attributes or was already
                                // set; otherwise rn stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "speedAvg":
                                speedAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "speedMax":
                                speedMax = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "speedMin":
                                speedMin = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "speedSpct":
                                speedSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "speedThr":
                                speedThr = r.Value;
                            break;

                        case "speedTr":
                                // speedTr is parsed as Int32, so unlike the unsigned speed fields
                                // it accepts negative numbers.
                                speedTr = XmlConvert.ToInt32(r.Value);
                            break;

                        case "status":
                                status = r.Value;
                            break;

                        default:
                           // Unknown attribute names are kept, keyed by
                           // Utils.FirstCharUpper(r.Name); if this Add throws, the catch below
                           // stores the value through the indexer instead.
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;

                    }
                }
                catch
                {
                    // Reached for any exception inside the switch, whether from a failed
                    // conversion or from the Add call in the default case, and records the raw
                    // attribute string under the same key form.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
	    }
		 // A self-closed element has neither children nor an end tag, so reading on would consume
		 // nodes that belong to the parent.
		 if (isSelfClosed){
		        return;
		 }
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // at this level closes this element; text, whitespace and comment nodes are skipped by
            // the element check.
            while (r.Read())
            {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Load child objects
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to child before it loads, so it stays listed even if its
                // loading throws partway.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }
        public override String MakeRn()
    {
            // Builds the name from index alone, matching the pattern in Meta, and ignores the rn
            // field; index 3 gives "HDeqptFanStats15min-3".
            return string.Format("HDeqptFanStats15min-{0}",index.ToString());
        }
        public string MakePDn()
        {
            // Returns the fixed text "None" without reading any field.
            return string.Format("None");
        }

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, its type and an
        /// access kind; only Index is Naming, only Status is ReadWrite and all the others are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern needs a four-digit year, month 01 to 12, day 00 to 31, then T,
        /// hour 00 to 23, minutes and seconds, an optional three-digit fraction and an optional
        /// +hh:mm offset; ModTs also carries the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list: up to 57 names from the set, each followed
        /// by a comma, then at most one more name, so a list holds at most 58 names.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        /// <summary>
        /// SpeedThr uses the same list pattern as PwmThr.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
        /// <summary>
        /// Status allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Binds the class name, element name and rn pattern to the property list; the privilege
        /// array repeats AccessPrivilege, and the 21 entries cover every attribute WriteXml emits
        /// except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStatsHist15min", "eqptFanStatsHist15min", "HDeqptFanStats15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new[] { "access-equipment", "admin", "fabric-equipment" }, new[] {
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PwmAvgMeta,
            PwmMaxMeta,
            PwmMinMeta,
            PwmSpctMeta,
            PwmThrMeta,
            PwmTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            SpeedAvgMeta,
            SpeedMaxMeta,
            SpeedMinMeta,
            SpeedSpctMeta,
            SpeedThrMeta,
            SpeedTrMeta,
            StatusMeta,
        });
    }
}
