/*
 * Models one read-only record of power-draw figures (count, average, minimum, maximum, spread,
 * threshold, trend, collection offset and three timestamps) that is parsed from an XML element and
 * can be written back out. LoadFromXml copies each attribute into a private field, converting
 * numeric ones with XmlConvert and sending unknown or unparsable attributes to xtraProperty, then
 * builds child objects through ClassFactory until the element closes. WriteXml writes those fields
 * as attributes only when the option is All, then writes the children. The static meta fields
 * describe each attribute's type, access and allowed pattern, and MakeRn rebuilds the relative
 * name from index.
 */
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    public class EqptFruPowerHist1h : ManagedObject {
        /// <summary>
        /// Every field below is assigned only inside LoadFromXml; the properties expose them
        /// without setters, so outside code can read but never change them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        /// <summary>
        /// Held as uint, so LoadFromXml accepts 0 to 4294967295 here, while the ushort fields (cnt,
        /// drawnSpct, index) overflow above 65535.
        /// </summary>
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Covers the four low bits; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0000000f;

        static Dictionary<string, int> attributeLookup;

        public EqptFruPowerHist1h() {
        }

        /// <summary>
        /// Links both ways: the new object records its parent, then the parent adds it to its own
        /// children; a null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public EqptFruPowerHist1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so dirtyMask0 ends up as exactly 0xf whatever
        /// it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Get the value for the ChildAction property.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Get the value for the Cnt property.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Get the value for the DrawnAvg property.
        /// </summary>
        public double DrawnAvg {
            get {
                return drawnAvg;
            }
        }

        /// <summary>
        /// Get the value for the DrawnMax property.
        /// </summary>
        public double DrawnMax {
            get {
                return drawnMax;
            }
        }

        /// <summary>
        /// Get the value for the DrawnMin property.
        /// </summary>
        public double DrawnMin {
            get {
                return drawnMin;
            }
        }

        /// <summary>
        /// Get the value for the DrawnSpct property.
        /// </summary>
        public ushort DrawnSpct {
            get {
                return drawnSpct;
            }
        }

        /// <summary>
        /// Get the value for the DrawnThr property.
        /// </summary>
        public string DrawnThr {
            get {
                return drawnThr;
            }
        }

        /// <summary>
        /// Get the value for the DrawnTr property.
        /// </summary>
        public double DrawnTr {
            get {
                return drawnTr;
            }
        }

        /// <summary>
        /// Get the value for the Index property.
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }

        /// <summary>
        /// Get the value for the LastCollOffset property.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Get the value for the ModTs property.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Get the value for the RepIntvEnd property.
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Get the value for the RepIntvStart property.
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends with no duplicate check, so adding the same object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name that LoadFromXml and ClassFactory expect for this type.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptFruPowerHist1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element, and its children are skipped too.
            if (WriteXmlOption.Dirty == option && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute, dn, rn and status included, is guarded by the All option, so a Dirty
            // write that gets past the check above produces an element with no attributes, holding
            // only its children.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                // XmlConvert formats numbers without regard to the current culture, so the text
                // parses back with the matching XmlConvert.To* call in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(this.drawnAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(this.drawnMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(this.drawnMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(this.drawnSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(this.drawnTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, rn is derived by removing the longest prefix of
                // dn that has balanced square brackets and ends in '/'. For dn "a/b-[x/y]/c" the
                // '/' inside the brackets cannot end the prefix, so "a/b-[x/y]/" is removed and
                // "c" is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, with the same
            // option passed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool isEmptyElement=r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A failed conversion, such as "70000" for a ushort field or non-numeric text,
                // jumps to the catch. The field keeps its earlier value and the raw text goes to
                // xtraProperty instead.
                try {
                switch (r.Name) {
                    case "childAction":
                    this.childAction = r.Value;
                    break;

                    case "cnt":
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "dn":
                    this.dn = r.Value;
                    break;

                    case "drawnAvg":
                    this.drawnAvg = XmlConvert.ToDouble(r.Value);
                    break;

                    case "drawnMax":
                    this.drawnMax = XmlConvert.ToDouble(r.Value);
                    break;

                    case "drawnMin":
                    this.drawnMin = XmlConvert.ToDouble(r.Value);
                    break;

                    case "drawnSpct":
                    this.drawnSpct = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "drawnThr":
                    this.drawnThr = r.Value;
                    break;

                    case "drawnTr":
                    this.drawnTr = XmlConvert.ToDouble(r.Value);
                    break;

                    case "index":
                    this.index = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "lastCollOffset":
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "modTs":
                    this.modTs = r.Value;
                    break;

                    case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;

                    case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;

                    case "rn":
                    // Derives rn from dn with the same bracket-aware regex as WriteXml, but only
                    // if dn was already read, so an empty rn attribute that comes before dn leaves
                    // rn empty.
                    this.rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                    break;

                    case "status":
                    this.status = r.Value;
                    break;

                    default:
                        // Unknown attribute names are stored with their first letter upper-cased;
                        // if the key is already there, Add throws and the catch below overwrites
                        // the value.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // Uses the indexer so that a repeated key or a failed numeric parse replaces
                    // the value instead of throwing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading stops here with the
            // reader still on the last attribute.
            if (isEmptyElement) {
                return;
            }
            // The first end element reached stops the loop, so each child's LoadFromXml must
            // consume its own subtree through its end tag or this loop would end early.
            while(r.Read()) {
                if (XmlNodeType.EndElement == r.NodeType) {
                    return;
                }
                // Skips text, whitespace, comments and any other node that is not an element.
                if (XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                // The child is created from the element name and added to the list before it is
                // loaded, so it appears in child even if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Mirrors the naming pattern in Meta: an index of 5 gives "HDeqptFruPower1h-5", which is
        /// the value the rn regex pulls from the end of dn.
        /// </summary>
        public override string MakeRn() {
            {
                return string.Format("HDeqptFruPower1h-{0}", index.ToString());
            }
        }

        /// <summary>
        /// Returns the literal text "None" no matter what the object's state is.
        /// </summary>
        public string MakePDn() {
            {
                return string.Format("None");
            }
        }

        /// <summary>
        /// A single privilege; the same value appears in the access list that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// The arguments, in order, are property name, XML attribute name, CLR type, version,
        /// access, two null limits, pattern, a list of values and the range string. Only Dn and Rn
        /// set the limits, to 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Accepts a comma-separated list of threshold names with up to 58 entries (57 followed by
        /// commas plus an optional last one), and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Index is the only property with Naming access, and it is the only value MakeRn inserts
        /// into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Unlike RepIntvEnd and RepIntvStart, which share this date-time pattern, ModTs also lists
        /// the values "defaultValue" and "never" in its value array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property in this type; every other property is ReadOnly
        /// except Index, which is Naming. Its pattern allows a comma-separated list of up to three
        /// of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Lists 15 property metas in alphabetical order; childAction has none, though WriteXml
        /// writes it and LoadFromXml reads it. The rn template matches MakeRn, and access is
        /// OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPowerHist1h", "eqptFruPowerHist1h", "HDeqptFruPower1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
