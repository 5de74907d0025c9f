/*
 * Models a read-only power-draw statistics record as a managed object that is filled from XML and
 * written back out as XML. Static metadata at the top describes each property's wire name, CLR
 * type, access and value pattern, and the class-level Meta groups them. LoadFromXml sets the
 * private fields from the element's attributes, parks unknown or unparseable attributes in
 * xtraProperty, then builds child objects through ClassFactory until the element closes. WriteXml
 * goes the other way: it emits every field as an attribute only under the All option, then hands
 * child output to childWriteXml. The properties have getters only, so within this class the fields
 * change only through LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
        
    /// <summary>
    /// Fields used below but not declared here (dn, rn, status, child, xtraProperty, dirtyMask0)
    /// are inherited through ManagedObject.
    /// </summary>
    public class EqptFruPower1w : ManagedObject {
        
        //Require for authentication and authorization
        public static string[] AccessPrivilege = new string[] { "admin" };
    
        #region MET
    
        /// <summary>
        /// Each AciPropertyMeta pairs the C# property name with its XML attribute name and CLR
        /// type. Every meta in this block is ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of threshold tokens: up to 57 "token," repetitions
        /// followed by one optional final token, so a list can hold at most 58 tokens.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern is year-month-day, a literal T, then hours:minutes:seconds. It
        /// allows optional three-digit milliseconds and an optional offset, which must start with
        /// "+". Unlike the two interval timestamps below, ModTs also lists the named values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTs, but with no extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
                
        /// <summary>
        /// The class metadata lists these 17 property metas, marks the object OutputOnly and
        /// restricts it to the admin privilege. childAction has no meta here even though WriteXml
        /// emits it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPower1w", "eqptFruPower1w", "CDeqptFruPower1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
    
        #endregion
    
        #region Prop
        
        #region childAction
        /// <summary>
        /// Only LoadFromXml sets this value; the protected internal getter keeps it out of the
        /// public surface.
        /// </summary>
        private string childAction;
        
        protected internal string ChildAction  {
            get {
                return childAction ;
            }
        }
        
        #endregion
        
        #region cnt
        private ushort cnt;
        
        public ushort Cnt  {
            get {
                return cnt ;
            }
        }
        
        #endregion
        
        #region drawnAvg
        private double drawnAvg;
        
        public double DrawnAvg  {
            get {
                return drawnAvg ;
            }
        }
        
        #endregion
        
        #region drawnLast
        private double drawnLast;
        
        public double DrawnLast  {
            get {
                return drawnLast ;
            }
        }
        
        #endregion
        
        #region drawnMax
        private double drawnMax;
        
        public double DrawnMax  {
            get {
                return drawnMax ;
            }
        }
        
        #endregion
        
        #region drawnMin
        private double drawnMin;
        
        public double DrawnMin  {
            get {
                return drawnMin ;
            }
        }
        
        #endregion
        
        #region drawnSpct
        private ushort drawnSpct;
        
        public ushort DrawnSpct  {
            get {
                return drawnSpct ;
            }
        }
        
        #endregion
        
        #region drawnThr
        private string drawnThr;
        
        public string DrawnThr  {
            get {
                return drawnThr ;
            }
        }
        
        #endregion
        
        #region drawnTr
        private double drawnTr;
        
        public double DrawnTr  {
            get {
                return drawnTr ;
            }
        }
        
        #endregion
        
        #region drawnTrBase
        private double drawnTrBase;
        
        public double DrawnTrBase  {
            get {
                return drawnTrBase ;
            }
        }
        
        #endregion
        
        #region drawnTtl
        private double drawnTtl;
        
        public double DrawnTtl  {
            get {
                return drawnTtl ;
            }
        }
        
        #endregion
        
        #region lastCollOffset
        private uint lastCollOffset;
        
        public uint LastCollOffset  {
            get {
                return lastCollOffset ;
            }
        }
        
        #endregion
        
        #region modTs
        private string modTs;
        
        public string ModTs  {
            get {
                return modTs ;
            }
        }
        
        #endregion
        
        #region repIntvEnd
        private string repIntvEnd;
        
        public string RepIntvEnd  {
            get {
                return repIntvEnd ;
            }
        }
        
        #endregion
        
        #region repIntvStart
        private string repIntvStart;
        
        public string RepIntvStart  {
            get {
                return repIntvStart ;
            }
        }
        #endregion
        
        /// <summary>
        /// Holds the four low bits; MarkDirty copies all of them into dirtyMask0 at once.
        /// </summary>
        const uint FLD_MASK0 = 0xFu;
        
        
        
        #endregion

        public EqptFruPower1w() : base() {
        }
        
        /// <summary>
        /// Sets the whole mask rather than single bits, so any later IsDirty check sees the object
        /// as changed. That matters for WriteXml, which skips the entire element under the Dirty
        /// option when nothing is dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Constructor for MO's that are MO's children.
        /// </summary>
        /// <param name="pMo">Parent MO</param>
        public EqptFruPower1w(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
            
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
        /// constructor, this does not set mo's parent; it only appends to child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        #region WriteXml
        /// <summary>
        /// Uses "eqptFruPower1w" as the element name; the overload below lets a caller choose a
        /// different one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptFruPower1w", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute block is guarded by All. Under Dirty, the element is written with no
            // attributes, only its children, which receive the same option.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-invariant text, so these numbers round-trip through the
                // XmlConvert parsing in LoadFromXml. For doubles, special values appear as "NaN",
                // "INF" or "-INF".
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnLast", XmlConvert.ToString(drawnLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnThr", drawnThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(drawnTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTtl", XmlConvert.ToString(drawnTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket
                // depth with a balancing group and removes everything up to the last "/" at depth
                // zero. For example, "a/b[x/y]/c" yields "c", and "a/b[x/y]" yields "b[x/y]",
                // because the slash inside the brackets does not count.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, because an
            // XmlWriter cannot add attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region LoadFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                // IsEmptyElement is read before the attribute loop. Once the reader moves onto an
                // attribute, that property no longer describes the element, so this is the only
                // point where it is reliable.
                bool Empty = r.IsEmptyElement;
            // The handle is set before any children load; the same handle is also passed to each
            // child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or is
                            // above 65535. For example, "70000" goes to the catch below instead of
                            // setting cnt.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                            this.dn = r.Value;
                        break;
                        case "drawnAvg":
                            this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "drawnLast":
                            this.drawnLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "drawnMax":
                            this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "drawnMin":
                            this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "drawnSpct":
                            this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "drawnThr":
                            this.drawnThr = r.Value;
                        break;
                        case "drawnTr":
                            this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "drawnTrBase":
                            this.drawnTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "drawnTtl":
                            this.drawnTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "lastCollOffset":
                            // Parsed as a 32-bit unsigned value; negative or larger text throws
                            // and lands in the catch.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The dn fallback only works if dn was set before this attribute is
                            // reached. If "rn" comes before "dn" in the element, an empty rn stays
                            // empty (unless dn held a value from earlier).
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character uppercased, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Any exception from the switch ends up here, such as a failed numeric
                    // conversion or a failing Add. The raw text is stored by indexer, which
                    // overwrites any existing entry, and the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                    
            }
            // An empty element has no children and no end tag to consume, so loading stops here
            // with the reader still on the last attribute.
            if (Empty) return;
            while (r.Read()) {
                // end loop on </xxxxxxx>
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Load child objects
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone selects the child's type; text, whitespace and comments
                // were already skipped by the check above.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child reads recursively from the same reader and returns after its own end
                // tag, so this loop resumes at the next sibling.
                child.LoadFromXml(r, Acihandle);
            }
            }
        #endregion
        
        #region MakePDn
        /// <summary>
        /// Always returns "None", whatever dn or the parent holds. String.Format with no arguments
        /// returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        #endregion
    }
}
