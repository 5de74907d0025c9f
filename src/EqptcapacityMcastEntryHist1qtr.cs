/*
 * Holds one read-only statistics record with counters, normalized values and reporting-interval
 * strings, and moves it to and from XML. LoadFromXml fills the private fields from the element's
 * attributes, then builds one child object per nested element and loads each in turn. WriteXml
 * writes the same attributes back, then the children, then the end tag. The fields, the inherited
 * dn, rn and status values, the child list and the dirty mask are shared state that both
 * directions work on. Every property only has a getter, so only LoadFromXml changes the fields
 * after construction.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
    /// <summary>
    /// Every value here is set only by LoadFromXml; the static metadata below marks each property
    /// except Index, Status and the undescribed ChildAction as ReadOnly.
    /// </summary>
    public class EqptcapacityMcastEntryHist1qtr : ManagedObject {
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 15 sets the four lowest bits of the mask; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;


        /// <summary>
        /// Leaves strings null and numbers zero until LoadFromXml fills them; no parent is linked.
        /// </summary>
        public EqptcapacityMcastEntryHist1qtr() {
        }


        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is registered in the
        /// parent's own list, so pMo must not be null.
        /// </summary>
        public EqptcapacityMcastEntryHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Set dirty to non-zero if mo is changed, and should be synchronized.
        /// </summary>
        public override void MarkDirty() {
            // Assigns the mask rather than OR-ing into it, so any bits set earlier outside these
            // four are cleared.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The only property not public; it is written to XML but has no entry in the property
        /// metadata below.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }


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


        public byte NormalizedAvg {
            get { return normalizedAvg; }
        }


        public byte NormalizedMax {
            get { return normalizedMax; }
        }


        public byte NormalizedMin {
            get { return normalizedMin; }
        }


        public ushort NormalizedSpct {
            get { return normalizedSpct; }
        }


        public string NormalizedThr {
            get { return normalizedThr; }
        }


        public sbyte NormalizedTr {
            get { return normalizedTr; }
        }


        public string RepIntvEnd {
            get { return repIntvEnd; }
        }


        public string RepIntvStart {
            get { return repIntvStart; }
        }


        /// <summary>
        /// Add child managed object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses the same element name that Meta registers, so output written here can be read back
        /// under that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityMcastEntryHist1qtr", option);
        }


        /// <summary>
        /// Serialize to a xml object.
        /// </summary>
        /// <param xmlName="xmlWriter">The XmlObject to serialize to.</param>
        /// <param xmlName="localName">preferred xmlname</param>
        /// <param xmlName="option">xml writing option.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing, not even its children. Under
            // any option other than All, every attribute below is skipped, so a dirty object emits
            // a bare element that holds only its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-invariant text, matching the XmlConvert parsing in
                // LoadFromXml so numbers round-trip.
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
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by stripping everything up to the
                // last slash outside square brackets. Each '[' pushes a capture on group d, each
                // ']' pops one, and the conditional fails if d is still open, so slashes inside
                // brackets are skipped. For example,
                // "sys/eqptcapacity/HDeqptcapacityMcastEntry1qtr-3" yields
                // "HDeqptcapacityMcastEntry1qtr-3", and "a/b-[x/y]" yields "b-[x/y]". A dn with no
                // such slash gives no match and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after all attributes and with the same
            // option, so the Dirty filter applies to each child separately.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Deserialize from a xml object.
        /// </summary>
        /// <param xmlName="xmlReader">The XmlObject to deserialize from.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;


            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A failing conversion, or a failing Add in the default branch, lands in the
                // catch. The raw text is then stored as an extra property and the typed field
                // keeps its previous value.
                try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, "70000" exceeds the ushort maximum of 65535, so ToUInt16
                        // throws and cnt is left as it was.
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
                    case "normalizedAvg":
                        // The three normalized byte fields accept only 0 to 255; "-1" or "300"
                        // goes to the catch.
                        normalizedAvg = XmlConvert.ToByte(r.Value);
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
                        // An sbyte accepts -128 to 127, so this is the only normalized field that
                        // can be negative.
                        normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Derives rn from dn the same way WriteXml does. Attributes are read in
                        // document order, so the derivation uses dn only if the dn attribute came
                        // earlier.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // Attribute names with no matching field are kept, keyed by the name with
                        // its first character passed through FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmptyElement) {
                return;
            }
            // The first end tag seen here closes this element. Each child's LoadFromXml consumes
            // through its own end tag, as this one does, so nested end tags are never met here.
            // Text, comments and whitespace are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone picks the child's type; the child joins the list before
                // it loads, so it stays attached even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        public override string MakeRn() {
            // The naming value is index, matching the "{index}" template in Meta. For example,
            // index 3 gives "HDeqptcapacityMcastEntry1qtr-3".
            return string.Format("HDeqptcapacityMcastEntry1qtr-{0}", index.ToString());
        }


        public string MakePDn() {
// There are no placeholders, so Format returns the literal unchanged; the result depends on no
// field of this object.
return string.Format("sys/eqptcapacity");
        }


        /// <summary>
        /// Carries the same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin"};


        /// <summary>
        /// Each descriptor gives the property name, XML attribute name, CLR type, version, access
        /// type, two optional numbers, an optional pattern, a value list and a range list. Only Dn
        /// and Rn fill the two number slots, with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with Naming access, which matches MakeRn building the name
        /// from it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date and time such as YYYY-MM-DDThh:mm:ss, with an optional
        /// three-digit fraction and an optional offset that can only be '+'. Because the pattern is
        /// not anchored, it matches anywhere in the text. "never" is listed beside "defaultValue"
        /// as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a comma-separated list of threshold names: up to 57 names each followed by a
        /// comma, then at most one more, so no more than 58 entries. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                        0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                        null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the rn template
        /// used by MakeRn, the OutputOnly access, the admin privilege and the fifteen property
        /// descriptors declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist1qtr", "eqptcapacityMcastEntryHist1qtr", "HDeqptcapacityMcastEntry1qtr-{index}", 
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
);

    }
}
