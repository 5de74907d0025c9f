/*
 * Holds one fan statistics record, fills it from the attributes of an XML element, exposes it
 * through read-only properties, and writes it back as an element named eqptFanStatsHist1w.
 * LoadFromXml is the only code here that assigns the fields. It parses each known attribute into
 * its typed field and parks unknown or unparsable ones in xtraProperty. It then builds nested
 * child objects through ClassFactory and loads each one in turn. WriteXml emits the same attribute
 * names in alphabetical order followed by the children, while the static AciPropertyMeta entries
 * gathered into Meta describe each property's XML name, type, access and allowed pattern.
 */
using System.Collections.Generic;

namespace Calranex.Aci
{

    /// <summary>
    /// There are no setters, so an instance gets its values by being loaded from XML rather than by
    /// assigning properties one at a time.
    /// </summary>
    public class EqptFanStatsHist1w : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, 0 for numbers and null for strings, and attaches the
        /// object to no parent.
        /// </summary>
        public EqptFanStatsHist1w()
        {
        }

        /// <summary>
        /// Links the two objects both ways, so pMo must not be null: its AddManagedObject is called
        /// on the next line after the parent has been recorded here.
        /// </summary>
        public EqptFanStatsHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets all four low bits of the mask at once through FLD_MASK0 (0xf), so any later
            // WriteXml call with WriteXmlOption.Dirty passes the inherited IsDirty check.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every backing field below is assigned only in LoadFromXml, and each one keeps its
        /// previous value when its attribute is absent or fails to parse.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// Byte fields take 0 to 255, so a text value such as 300 makes XmlConvert.ToByte throw,
        /// and the raw text then goes to xtraProperty instead.
        /// </summary>
        private byte pwmAvg;
        private byte pwmMax;
        private byte pwmMin;
        private ushort pwmSpct;
        private string pwmThr;
        /// <summary>
        /// Signed, unlike the other pwm fields: XmlConvert.ToSByte accepts only -128 to 127, and
        /// anything outside that range is caught and stored as extra text.
        /// </summary>
        private sbyte pwmTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint speedAvg;
        private uint speedMax;
        private uint speedMin;
        private ushort speedSpct;
        private string speedThr;
        /// <summary>
        /// Signed 32-bit, unlike the unsigned speed fields, so a negative value such as -5 parses
        /// into this field instead of failing.
        /// </summary>
        private int speedTr;

        /// <summary>
        /// Protected internal, so unlike the other properties it cannot be read outside this
        /// assembly except from derived classes.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public ushort Cnt
        {
            get { return cnt; }
        }

        public ushort Index
        {
            get { return index; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public byte PwmAvg
        {
            get { return pwmAvg; }
        }

        public byte PwmMax
        {
            get { return pwmMax; }
        }

        public byte PwmMin
        {
            get { return pwmMin; }
        }

        public ushort PwmSpct
        {
            get { return pwmSpct; }
        }

        public string PwmThr
        {
            get { return pwmThr; }
        }

        public sbyte PwmTr
        {
            get { return pwmTr; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        public uint SpeedAvg
        {
            get { return speedAvg; }
        }

        public uint SpeedMax
        {
            get { return speedMax; }
        }

        public uint SpeedMin
        {
            get { return speedMin; }
        }

        public ushort SpeedSpct
        {
            get { return speedSpct; }
        }

        public string SpeedThr
        {
            get { return speedThr; }
        }

        public int SpeedTr
        {
            get { return speedTr; }
        }

        /// <summary>
        /// Appends to the child collection without recording this object as the child's parent,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses eqptFanStatsHist1w as the element name, the same XML name that Meta gives for
            // this class.
            WriteXml(w, "eqptFanStatsHist1w", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (WriteXmlOption.Dirty == option && !IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by the All option, so under Dirty the element is
            // written with no attributes and only its children.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmAvg", System.Xml.XmlConvert.ToString(pwmAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmMax", System.Xml.XmlConvert.ToString(pwmMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmMin", System.Xml.XmlConvert.ToString(pwmMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmSpct", System.Xml.XmlConvert.ToString(pwmSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmThr", pwmThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pwmTr", System.Xml.XmlConvert.ToString(pwmTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, the balancing-group pattern strips everything up
                // to the last slash that lies outside square brackets. For example, dn a/b[x/y]/c
                // gives c, while a/b[x/y gives b[x/y because that last slash sits inside an open
                // bracket.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedAvg", System.Xml.XmlConvert.ToString(speedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedMax", System.Xml.XmlConvert.ToString(speedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedMin", System.Xml.XmlConvert.ToString(speedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedSpct", System.Xml.XmlConvert.ToString(speedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedThr", speedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("speedTr", System.Xml.XmlConvert.ToString(speedTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element after all its attributes and before the end
            // tag, using the same option, so nesting survives a write and reload.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element; on return it has
        /// consumed the element's whole subtree.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because IsEmptyElement describes the
            // element node and is no longer meaningful once the reader sits on an attribute.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A per-attribute try means one bad value, such as letters in cnt, does not stop
                // the remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert.ToUInt16 throws for text that is not a number or is above
                            // 65535, and the catch below then keeps the raw text.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // The derivation uses whatever dn holds at this moment, so an empty rn
                            // derives from dn only if dn was read earlier in the attribute order
                            // or set before the call.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "speedAvg":
                            this.speedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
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

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attribute names are stored with their first character
                            // upper-cased, so an attribute named foo is keyed as Foo.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches both parse failures from the typed cases and a throwing Add in the
                    // default case, and then assigns by key so a repeated name overwrites instead
                    // of failing again.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes belonging to the parent.
            if (skipRead)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag reached here is this element's own, because each child's
                // LoadFromXml consumes its subtree including its end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                {
                    AciBase c;
                    // The element name picks the concrete type, and the child is added before it
                    // loads. It shares the same handle and continues reading from the current
                    // reader position.
                    c = ClassFactory.CreateObject(r.Name);
                    this.child.Add(c);
                    c.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Builds the relative name from index alone, so index 3 gives HDeqptFanStats1w-3,
            // which matches the HDeqptFanStats1w-{index} pattern in Meta.
            return string.Format("HDeqptFanStats1w-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its format text unchanged, so this always
            // yields None.
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same three privileges that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {   "access-equipment",   "admin",   "fabric-equipment"};

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, its CLR type and its
        /// access kind; the type matches the field that LoadFromXml parses into.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Index is the only property marked Naming, consistent with MakeRn building the relative
        /// name from index.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts timestamps such as 2020-01-31T23:59:59.123+05:30; the fraction and
        /// the offset are each optional. The pattern is followed by two named constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of up to 58 of the listed names, such as maxCrit,avgWarn:
        /// up to 57 items each followed by a comma, then at most one more. An empty string also
        /// matches, because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but without named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Carries the same numeric arguments as DnMeta, and both are read-only.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Uses the same comma-separated list pattern as PwmThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Collects the class-level description: the XML name, the relative-name pattern,
        /// output-only access, the required privileges and the property entries, with Dn, Rn and
        /// Status listed alongside the fields this class declares.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStatsHist1w", "eqptFanStatsHist1w", "HDeqptFanStats1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, StatusMeta });

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// All four low bits are set, so MarkDirty marks them together rather than tracking
        /// individual fields.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

    }

}
