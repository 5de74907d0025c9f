/*
 * Holds one read-only record of fan PWM and speed statistics: counts, averages, minimums,
 * maximums, trends, threshold flags and report-interval timestamps. LoadFromXml fills the private
 * fields from the attributes of an XML element, and builds any nested elements as child objects
 * through ClassFactory. WriteXml writes the same fields back as attributes and then writes the
 * children, so one instance can be read from and written to XML. The static metadata objects list
 * each property's wire name, type and value pattern. MakeRn builds the relative name from the
 * loaded index.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property here has only a getter, so values reach the fields only through
    /// LoadFromXml; a new instance keeps the type defaults (0 or null) until then.
    /// </summary>
    public class EqptFanStatsHist1mo : ManagedObject {
        /// <summary>
        /// The same three privilege names are passed again, as a separate array, to the class-level
        /// Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment"};
        /// <summary>
        /// Each property meta pairs the property name with its attribute name and CLR type, and
        /// adds its access kind, optional limits, value pattern, named constants and range, in that
        /// argument order.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots after the access
        /// kind; all the others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only meta marked Naming, and its value is the one MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm suffix; "defaultValue" and "never" are given as named values for this
        /// timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a comma-separated list of up to 58 flag names: up to 57
        /// comma-terminated names, then one optional last name. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes up to three of created, modified or deleted, separated by commas, and
        /// also matches an empty string. Status is the only ReadWrite meta in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The naming template "HDeqptFanStats1mo-{index}" matches the format MakeRn builds. The
        /// array holds 21 property metas; ChildAction has none, though WriteXml still writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStatsHist1mo", "eqptFanStatsHist1mo", "HDeqptFanStats1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, StatusMeta});

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0. WriteXml checks IsDirty only when the
        /// Dirty option is used.
        /// </summary>
        private const uint FLD_MASK0 = 0x000fu;

        /// <summary>
        /// Field types follow the metas, and the parse calls in LoadFromXml use the matching
        /// XmlConvert method for each field, such as ToUInt16 for cnt and ToSByte for pwmTr.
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
        /// Leaves the object without a parent; the loader path builds objects through ClassFactory
        /// and fills them with LoadFromXml.
        /// </summary>
        public EqptFanStatsHist1mo() {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then adds itself to pMo's
        /// children. A null pMo throws when pMo.AddManagedObject is called.
        /// </summary>
        public EqptFanStatsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);  
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the mask outright rather than OR-ing bits into it, so any earlier mask value is
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the value read from the childAction attribute, or null if the element had none.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Each getter returns the value parsed from the attribute of the same name in LoadFromXml,
        /// or 0 if that attribute was missing or failed to parse.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }

        public ushort Index {
            get { return index; }
        }

        public uint LastCollOffset {
            get { return lastCollOffset; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public byte PwmAvg {
            get { return pwmAvg; }
        }

        public byte PwmMax {
            get { return pwmMax; }
        }

        public byte PwmMin {
            get { return pwmMin; }
        }

        public ushort PwmSpct {
            get { return pwmSpct; }
        }

        public string PwmThr {
            get { return pwmThr; }
        }

        public sbyte PwmTr {
            get { return pwmTr; }
        }

        public string RepIntvEnd {
            get { return repIntvEnd; }
        }

        public string RepIntvStart {
            get { return repIntvStart; }
        }

        public uint SpeedAvg {
            get { return speedAvg; }
        }

        public uint SpeedMax {
            get { return speedMax; }
        }

        public uint SpeedMin {
            get { return speedMin; }
        }

        public ushort SpeedSpct {
            get { return speedSpct; }
        }

        public string SpeedThr {
            get { return speedThr; }
        }

        public int SpeedTr {
            get { return speedTr; }
        }


        /// <summary>
        /// Adds to the child collection only; unlike the parent-taking constructor, it does not set
        /// the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }



        /// <summary>
        /// Uses "eqptFanStatsHist1mo" as the element name, the same as the class name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptFanStatsHist1mo", option);
        }

        /// <summary>
        /// Writes one element named localName, its attributes, then the children through
        /// childWriteXml, and closes the element last so the children nest inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
           
			// With the Dirty option, a clean object writes nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only when option is All. A dirty object written with
            // Dirty, or any option other than All, gets an element with no attributes, only its
            // children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pwmAvg", XmlConvert.ToString(pwmAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pwmMax", XmlConvert.ToString(pwmMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pwmMin", XmlConvert.ToString(pwmMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pwmSpct", XmlConvert.ToString(pwmSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pwmThr", pwmThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pwmTr", XmlConvert.ToString(pwmTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, the written rn is derived from dn. The regex
                // removes everything up to the last slash that is not inside square brackets. The
                // balancing group d counts each open "[" and makes a slash match fail while any
                // bracket is still open. Example: dn "uni/tn-a/x-[a/b]" gives rn "x-[a/b]",
                // because the slash inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("speedAvg", XmlConvert.ToString(speedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("speedMax", XmlConvert.ToString(speedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("speedMin", XmlConvert.ToString(speedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("speedSpct", XmlConvert.ToString(speedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("speedThr", speedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("speedTr", XmlConvert.ToString(speedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children come after all attributes. XmlWriter allows attributes only before element
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless that element is
        /// empty, reads its child elements up to the matching end tag. It builds one child object
        /// for each child element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes. Once the reader is on an attribute node,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
           
			// The same handle is passed down to every child built below.
			SetHandle(Acihandle);
			
			// Attributes are handled in document order, so an attribute read later can depend on
			// one read earlier.
			while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // A value that does not fit the target type, such as "70000" for a
                            // ushort, throws here. The catch below then keeps the raw text in
                            // xtraProperty, and the field stays unchanged.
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
                            // The dn fallback works only if the dn attribute came earlier in this
                            // element or dn was already set. If rn is empty and comes first, rn
                            // stays empty.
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
                            speedTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character in upper case. If this Add throws, for example on a
                            // repeated key, the catch stores the value by index instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // The same fallback catches parse errors in any case above, so one bad
                    // attribute does not stop the rest of the attributes from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmptyElement) return;

            // Text, comments and other non-element nodes are skipped. The first end tag reached at
            // this level closes this element and ends the loop.
            while (r.Read()) {
            	if(r.NodeType == XmlNodeType.EndElement)
               		break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses which class to create, and the child is added before it
                // loads its own attributes and children from the same reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child reads up to and including its own end tag, so this loop goes on at the
                // next sibling.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Uses the current index, so it gives the right name only after index is loaded. Example:
        /// index 3 gives "HDeqptFanStats1mo-3", and a new object gives "HDeqptFanStats1mo-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptFanStats1mo-{0}", index.ToString());
        }
		
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state; string.Format with no
		/// arguments returns its format string unchanged here.
		/// </summary>
		public string MakePDn() {
            return string.Format("None");
        }
        
	}
}
