/*
 * Holds one read-only record of memory usage figures and moves it to and from XML. The figures are
 * counts, percentage minimum, maximum and average, used-amount minimum, maximum and average,
 * thresholds, trends and report interval timestamps. LoadFromXml fills the private fields from one
 * element's attributes and builds child objects from its nested elements. WriteXml writes the same
 * fields back as attributes of a "memoryUtilHist1d" element, followed by the children. Only
 * LoadFromXml assigns the fields in this class, and the static meta objects describe each
 * property's type, access and allowed text pattern.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
    /// <summary>
    /// The relative name of each instance comes from index alone, so two siblings with the same
    /// index produce the same "HDmemoryUtil1d-{index}" name.
    /// </summary>
    public class MemoryUtilHist1d : ManagedObject {
        
    /// <summary>
    /// Matches the single "admin" entry passed as the second string array to Meta, so the two
    /// should change together.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    
        /// <summary>
        /// Leaves every number at zero and every string at null until LoadFromXml runs.
        /// </summary>
        public MemoryUtilHist1d() {
        }
        /// <summary>
        /// Links both ways: this object records its parent first, then the parent adds this object
        /// to its own list. A null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public MemoryUtilHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so any earlier bits in dirtyMask0 are
        /// replaced by the four lowest bits that FLD_MASK0 sets.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
            
        }
        /// <summary>
        /// Has no entry in Meta's property list, yet LoadFromXml reads it and WriteXml writes it
        /// like the listed properties.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
    
        /// <summary>
        /// A ushort holds 0 to 65535, and a larger "cnt" attribute makes XmlConvert throw during
        /// loading, so the field keeps its earlier value.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
    
        public ushort Index {
            get {
                return index;
            }
        }
    
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
    
        public string ModTs {
            get {
                return modTs;
            }
        }
    
        /// <summary>
        /// The three percentage figures are bytes, so loaded text must lie between 0 and 255 or it
        /// lands in xtraProperty instead.
        /// </summary>
        public byte PercentageAvg {
            get {
                return percentageAvg;
            }
        }
    
        public byte PercentageMax {
            get {
                return percentageMax;
            }
        }
    
        public byte PercentageMin {
            get {
                return percentageMin;
            }
        }
    
        public ushort PercentageSpct {
            get {
                return percentageSpct;
            }
        }
    
        public string PercentageThr {
            get {
                return percentageThr;
            }
        }
    
        /// <summary>
        /// The only signed byte field, range -128 to 127, so a negative trend value loads where the
        /// unsigned percentage fields would reject it.
        /// </summary>
        public sbyte PercentageTr {
            get {
                return percentageTr;
            }
        }
    
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
    
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
    
        public uint UsedAvg {
            get {
                return usedAvg;
            }
        }
    
        public uint UsedMax {
            get {
                return usedMax;
            }
        }
    
        public uint UsedMin {
            get {
                return usedMin;
            }
        }
    
        public ushort UsedSpct {
            get {
                return usedSpct;
            }
        }
    
        public string UsedThr {
            get {
                return usedThr;
            }
        }
    
        /// <summary>
        /// Signed int, unlike the unsigned uint used-amount figures, so negative values such as
        /// "-5" load here.
        /// </summary>
        public int UsedTr {
            get {
                return usedTr;
            }
        }
    

    /// <summary>
    /// Appends without setting the child's parent and without checking for duplicates, so adding
    /// the same object twice puts it in child twice.
    /// </summary>
    public void AddChild(ManagedObject mo) {
            child.Add(mo);
    }
    /// <summary>
    /// Uses the element name that Meta also gives as the XML name; the overload below takes any
    /// other name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "memoryUtilHist1d", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, a clean object writes nothing at all, not even an empty element, so its
        // children are skipped too.
        if(option == WriteXmlOption.Dirty && !IsDirty())
            return;

        // Every attribute below is written only when option is All. A dirty object written in
        // Dirty mode therefore gives a bare element that holds only its children.
        w.WriteStartElement(localName);
        
        if(option == WriteXmlOption.All) {
            // Attributes are written in alphabetical order of their XML names, the same order
            // LoadFromXml's switch lists them.
            w.WriteAttributeString("childAction", childAction);
        }
        
        if(option == WriteXmlOption.All) {
            // XmlConvert gives culture-independent digits, so the text always parses back with the
            // matching XmlConvert call in LoadFromXml.
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString((byte)percentageAvg));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString((byte)percentageMax));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString((byte)percentageMin));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString((ushort)percentageSpct));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("percentageThr", percentageThr);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString((sbyte)percentageTr));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        
        if(option == WriteXmlOption.All) {
            // An empty rn is rebuilt from dn by stripping everything up to the last '/' outside
            // square brackets, with the balancing group d counting open brackets. For example, dn
            // "a/b[c/d]" gives rn "b[c/d]", because the slash inside the brackets is skipped.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString((uint)usedAvg));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString((uint)usedMax));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString((uint)usedMin));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString((ushort)usedSpct));
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usedThr", usedThr);
        }
        
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString((int)usedTr));
        }
        // Children come after all attributes because XmlWriter accepts no attributes once child
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
    {
        // Captured before moving to the attributes, because on an attribute node IsEmptyElement
        // reports false even for a self-closing element.
        bool isEmpty = r.IsEmptyElement;
        // Set before any child exists; the same handle is passed on to each child's LoadFromXml
        // below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                // Any name not listed goes into xtraProperty under its name with the first letter
                // raised, so "fooBar" is stored as "FooBar".
                switch(r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    // A value outside the ushort range throws here. For example, "70000"
                    // overflows, and the catch stores the raw text under "Cnt" while cnt keeps its
                    // earlier value.
                    case "cnt":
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
                    case "percentageAvg":
                        // XmlConvert.ToByte rejects "256" or "-1", so the raw text goes to
                        // xtraProperty["PercentageAvg"] instead.
                        percentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageMax":
                        percentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageMin":
                        percentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageSpct":
                        percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "percentageThr":
                        percentageThr = r.Value;
                        break;
                    case "percentageTr":
                        percentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // The derivation from dn only sees a dn attribute that came earlier in the
                        // element. If rn="" arrives before dn, rn stays empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "usedAvg":
                        usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedMax":
                        usedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedMin":
                        usedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedSpct":
                        usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usedThr":
                        usedThr = r.Value;
                        break;
                    case "usedTr":
                        usedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                        break;
                    default:
                        // Add throws when the key is already present, and the catch then uses the
                        // indexer, so for a repeated unknown attribute the later value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it.
            if(isEmpty) 
                return;
     while (r.Read()) {
            // The first EndElement reached here is this element's own end tag, provided each
            // child's LoadFromXml reads through its own end tag as this method does.
            if (r.NodeType == XmlNodeType.EndElement)
                 return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                 continue;
                // The child is added to the list before it loads, so it stays in child even if its
                // LoadFromXml throws part-way.
                AciBase myChild = ClassFactory.CreateObject(r.Name);
                child.Add(myChild);
                myChild.LoadFromXml(r, Acihandle);
        }
    }
        /// <summary>
        /// Builds the same name as Meta's "HDmemoryUtil1d-{index}" template; index 3 gives
        /// "HDmemoryUtil1d-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDmemoryUtil1d-{0}", index.ToString());
        }

        /// <summary>
        /// string.Format with no placeholders returns the text unchanged, so this always yields the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The fields use the narrowest types that hold each value, and the XmlConvert call that
        /// loads each one must use the same type.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte percentageAvg;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        private sbyte percentageTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;

        /// <summary>
        /// Value 15, the four lowest bits set, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b00000000000000000000000000001111;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
            "cnt", typeof(ushort),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only metas given the values 0 and 256 where every other meta passes
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The only meta with Naming access, matching the {index} slot in Meta's name template and
        /// the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
            "index", typeof(ushort),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
            "lastCollOffset", typeof(uint),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, and day 00 to 31. It also takes a
        /// 'T', hour 00 to 23, minutes and seconds, an optional three-digit fraction and an
        /// optional offset written with '+'. The extra strings "defaultValue" and "never" are
        /// passed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",
            "never"}, new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg",
            "percentageAvg", typeof(byte),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax",
            "percentageMax", typeof(byte),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin",
            "percentageMin", typeof(byte),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct",
            "percentageSpct", typeof(ushort),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names from the list and at most one more
        /// name, so "maxCrit,avgWarn" matches and an empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr",
            "percentageThr", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr",
            "percentageTr", typeof(sbyte),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but pass no extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
            "repIntvEnd", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
            "repIntvStart", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg",
            "usedAvg", typeof(uint),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax",
            "usedMax", typeof(uint),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin",
            "usedMin", typeof(uint),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct",
            "usedSpct", typeof(ushort),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Uses the same list pattern as PercentageThr, so any change to the allowed names should
        /// be made in both.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr",
            "usedThr", typeof(string),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr",
            "usedTr", typeof(int),
            _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the name template used by
        /// MakeRn together. It also carries the same "admin" privilege as AccessPrivilege and 21
        /// property metas in the alphabetical order WriteXml follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist1d",
            @"memoryUtilHist1d", "HDmemoryUtil1d-{index}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
            
            {
            
            }

            , new string[]
            
            {
            "admin"
            }

            , new AciPropertyMeta[]{CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PercentageAvgMeta,
            PercentageMaxMeta,
            PercentageMinMeta,
            PercentageSpctMeta,
            PercentageThrMeta,
            PercentageTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UsedAvgMeta,
            UsedMaxMeta,
            UsedMinMeta,
            UsedSpctMeta,
            UsedThrMeta,
            UsedTrMeta}


            
        );
    }
}
