/*
 * Holds one read-only weekly health-history record and converts it to and from XML. LoadFromXml
 * fills the private fields from element attributes. Any attribute it doesn't know, or can't parse,
 * goes into xtraProperty, and child elements are created through ClassFactory and loaded in turn.
 * WriteXml emits every field only for WriteXmlOption.All and writes nothing when asked for dirty
 * output from an object that isn't dirty. The properties have getters only, so within this class
 * the fields change only through LoadFromXml, while the static metadata describes each attribute's
 * type, access mode and allowed pattern for the shared infrastructure.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    ///<summary>
    ///One week health stats of the fabric fault propagation
    ///A class that represents data model of aci object fvOverallHealthHist1w.
    ///</summary>
    public class FvOverallHealthHist1w : ManagedObject {
        /// <summary>
        /// Raw childAction text from the attribute of the same name; it is exposed only through the
        /// protected internal ChildAction property.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0; being const, it marks the same bits on
        /// every instance.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default: strings null and numbers zero, so MakeRn gives the
        /// suffix 0 until an index is loaded.
        /// </summary>
        public FvOverallHealthHist1w() {
        }
        
        /// <summary>
        /// Links both ways, setting the parent and then registering with the parent's children; a
        /// null pMo throws NullReferenceException at the AddManagedObject call.
        /// </summary>
        public FvOverallHealthHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so whatever dirtyMask0 held before is
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region "Properties"

        /// <summary>
        /// Visible only to derived classes and the same assembly, unlike the other properties.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// Byte, so loaded values must be 0 to 255; text like "300" fails to parse and ends up in
        /// xtraProperty instead.
        /// </summary>
        public byte HealthAvg {
            get {
                return healthAvg;
            }
        }
        public byte HealthMax {
            get {
                return healthMax;
            }
        }
        public byte HealthMin {
            get {
                return healthMin;
            }
        }
        public ushort HealthSpct {
            get {
                return healthSpct;
            }
        }
        public string HealthThr {
            get {
                return healthThr;
            }
        }
        /// <summary>
        /// Signed byte, so unlike the other health values it can be negative, from -128 to 127.
        /// </summary>
        public sbyte HealthTr {
            get {
                return healthTr;
            }
        }
        /// <summary>
        /// The one naming property (see IndexMeta); MakeRn builds the relative name from it.
        /// </summary>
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
        #endregion
        
        /// <summary>
        /// Casts to AciBase, so a ManagedObject of another kind throws InvalidCastException; unlike
        /// the parenting constructor, it doesn't set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {            
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the class's own tag name as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fvOverallHealthHist1w", option);
        }
        
        /// <summary>
        /// Only WriteXmlOption.All writes attributes; any other option still writes the element and
        /// its children, but with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Dirty output for a clean object writes nothing at all, not even the element or its
            // children.
            if (((option == WriteXmlOption.Dirty)
                        && (!IsDirty()))) {
                return;
            }
            // The element is opened before its attributes and closed after childWriteXml, so child
            // elements nest inside it.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-independent text, for example cnt 12 becomes "12",
                // which XmlConvert.ToUInt16 parses back on load.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A negative trend is written with its sign, for example -3 becomes "-3", which
                // ToSByte reads back.
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // If rn is empty and dn is set, the regex removes the longest prefix that ends in
                // a slash outside square brackets. For example, "uni/tn-a/HDfvOverallHealth1w-3"
                // gives "HDfvOverallHealth1w-3", and "topology/node-[a/b]/x" gives "x", because
                // the slash inside the brackets can't end the match. A dn with no such slash is
                // written unchanged. The rn field itself is not modified.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Passes the same option through unchanged to the children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element.
            bool child_read = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively, so "Cnt" falls to the default branch.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Out-of-range text such as "70000" throws inside XmlConvert; the
                            // catch stores the raw text in xtraProperty, and cnt keeps its
                            // previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "healthAvg":
                            this.healthAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMax":
                            this.healthMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMin":
                            this.healthMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthSpct":
                            this.healthSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "healthThr":
                            this.healthThr = r.Value;
                            break;
                        case "healthTr":
                            this.healthTr = XmlConvert.ToSByte(r.Value);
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
                            // The fallback to the dn-derived name only works if dn is already set,
                            // either earlier in this attribute list or before the call; otherwise
                            // an empty rn is stored as empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter
                            // uppercased, and the attribute text is kept as it is.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch {
                    // Any exception from the switch, including one from Add, lands here; the value
                    // is then stored through the indexer and the loop goes on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the siblings that follow.
            if (child_read) {
                return;
            }
            // Stops at the first EndElement it reaches; this relies on each child's LoadFromXml
            // consuming through its own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the class; the child is added to the list before it
                // loads, so it stays there even if its loading throws.
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // For example, index 7 gives "HDfvOverallHealth1w-7", matching the naming pattern in
            // Meta.
            return string.Format("HDfvOverallHealth1w-{0}", this.index.ToString());
        }
        
        public string MakePDn() {
            // string.Format with no arguments returns its format text, so this always yields the
            // literal "None".
            return string.Format("None");
        }

        #region "Constants and Meta"
        ///<summary>
        /// Acess modes required for the current class
        ///</summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Every property meta here is created with the same version and the same one-element range
        /// list; all but Index and Status are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// A comma-separated list of up to 58 of the listed threshold names, since the pattern
        /// allows 57 "name," tokens plus one more; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry with Naming access, matching the {index} part of the class name pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern is date, "T", then time, with optional milliseconds and an
        /// optional +hh:mm offset; this entry alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; it accepts up to three comma-separated words from created,
        /// modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        ///<summary>
        /// Holds all the meta info required and is used by the infra. Should not be used externally.
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist1w", "fvOverallHealthHist1w", "HDfvOverallHealth1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
        #endregion
    }
}
