/*
 * Holds a read-only set of numeric statistics, timestamps and status text for one managed object,
 * filled from XML attributes and written back out as XML. Static AciPropertyMeta fields describe
 * each attribute, and Meta gathers them all. LoadFromXml sets the fields from the reader's
 * attributes, puts unknown or unparsable ones into xtraProperty, and then builds one child through
 * ClassFactory for each nested element. WriteXml emits the same attributes and then the children.
 * Every public property except the inherited ones has only a getter, so values reach an instance
 * through LoadFromXml rather than through assignment.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
    public class EqptFruPower1d : ManagedObject {
        /// <summary>
        /// Each meta passes the property name and then the XML attribute name, and that second name
        /// is the exact text the LoadFromXml switch and WriteXml use. Every meta here is ReadOnly
        /// except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass the numeric pair 0u and 256u; all the
        /// others pass null in those two positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to 57 "name," groups followed by an optional final name, so
        /// "maxCrit,avgWarn" matches. Because both parts may repeat zero times, an empty string
        /// matches too.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, a two-digit month from 01 to 12, a two-digit day,
        /// then 'T' and hh:mm:ss with the hour from 00 to 23, an optional three-digit fraction and
        /// an optional offset that can only be written with '+'. Unlike the two interval metas
        /// below, this one also lists the constants "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"} , new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{} , new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{} , new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{} , new string[]{"0-4294967295"});

        ///<summary>Meta information of the class EqptFruPower1d.</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPower1d", "eqptFruPower1d", "CDeqptFruPower1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,DrawnAvgMeta,DrawnLastMeta,DrawnMaxMeta,DrawnMinMeta,DrawnSpctMeta,DrawnThrMeta,DrawnTrMeta,DrawnTrBaseMeta,DrawnTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}); 

        /// <summary>
        /// Stores the raw attribute value. Fields for dn, rn and status are not declared here: they
        /// come from ManagedObject and are read and written below.
        /// </summary>
        private string childAction; 
        private ushort cnt; 
        private double drawnAvg; 
        private double drawnLast; 
        private double drawnMax; 
        private double drawnMin; 
        private ushort drawnSpct; 
        private string drawnThr; 
        private double drawnTr; 
        private double drawnTrBase; 
        private double drawnTtl; 
        private uint lastCollOffset; 
        private string modTs; 
        private string repIntvEnd; 
        private string repIntvStart; 
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Repeats the "admin" entry that Meta already carries. The field is public and not
        /// readonly, so callers can replace the array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Leaves every field at its default value, with numbers at zero and strings null, until
        /// LoadFromXml assigns them.
        /// </summary>
        public EqptFruPower1d () : base() {
        }


        /// <summary>
        /// Links the object both ways: the new object records pMo as its parent, and pMo gets the
        /// object added to its own list.
        /// </summary>
        public EqptFruPower1d (ManagedObject pMo): base() { 
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }

        /// <summary>
        /// Replaces dirtyMask0 with the whole mask instead of OR-ing bits into it.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0; 
        } 
        /// <summary>
        /// Exposed only within the assembly and to subclasses. Its value is whatever text the
        /// "childAction" attribute carried.
        /// </summary>
        protected internal string ChildAction { 
            get {
                return childAction; 
            }
        } 

        /// <summary>
        /// Set only by LoadFromXml from the "cnt" attribute. A value that does not fit a ushort
        /// ends up in xtraProperty instead.
        /// </summary>
        public ushort Cnt { 
            get {
                return cnt; 
            }
        } 

        public double DrawnAvg { 
            get {
                return drawnAvg; 
            }
        } 

        public double DrawnLast { 
            get {
                return drawnLast; 
            }
        } 

        public double DrawnMax { 
            get {
                return drawnMax; 
            }
        } 

        public double DrawnMin { 
            get {
                return drawnMin; 
            }
        } 

        /// <summary>
        /// Stored as a ushort, so a loaded value above 65535 fails conversion and goes to
        /// xtraProperty.
        /// </summary>
        public ushort DrawnSpct { 
            get {
                return drawnSpct; 
            }
        } 

        /// <summary>
        /// Returned exactly as loaded. This class never checks it against the DrawnThrMeta pattern.
        /// </summary>
        public string DrawnThr { 
            get {
                return drawnThr; 
            }
        } 

        public double DrawnTr { 
            get {
                return drawnTr; 
            }
        } 

        public double DrawnTrBase { 
            get {
                return drawnTrBase; 
            }
        } 

        public double DrawnTtl { 
            get {
                return drawnTtl; 
            }
        } 

        public uint LastCollOffset { 
            get {
                return lastCollOffset; 
            }
        } 

        /// <summary>
        /// Kept as the raw string and not parsed into a DateTime. "never" or any other text is
        /// returned unchanged.
        /// </summary>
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

        /// <summary>
        /// Unlike the constructor that takes a parent, this only appends to the child list. It sets
        /// no parent link and does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
             child.Add(mo); 
        }

        /// <summary>
        /// Uses the same lower-case element name that Meta and the class factory work with.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptFruPower1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing. A dirty one writes only the start and end
            // tags plus its children, because every attribute below requires All.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert writes culture-invariant text, such as '.' as the decimal separator
                // and "INF" or "NaN" for special doubles, so LoadFromXml reads the value back with
                // matching XmlConvert calls.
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
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last '/' that is outside square brackets. A '[' pushes the balancing group
                // and a ']' pops it, and the conditional rejects a match while any bracket is
                // still open. For example, dn "a/b-[c/d]/e" gives "e", and "a/x-[c/d]" gives
                // "x-[c/d]". A dn with no such '/' is left whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are nested inside this element after all the attributes and receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this object's start tag. The same handle goes to every
        /// child built below.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before the attribute loop because, once the reader moves onto an attribute
            // node, IsEmptyElement returns false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively, so "Cnt" is not the same as "cnt" and
                    // falls through to the default branch.
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A bad or out-of-range value such as "70000" makes the conversion
                            // throw. The catch then stores the raw text under "Cnt", and the field
                            // keeps its earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "drawnAvg":
                            this.drawnAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnLast":
                            this.drawnLast = XmlConvert.ToDouble(r.Value);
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
                        case "drawnTrBase":
                            this.drawnTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnTtl":
                            this.drawnTtl = XmlConvert.ToDouble(r.Value);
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
                            // Same dn-based fallback as WriteXml, but it depends on attribute
                            // order. If the "rn" attribute comes before "dn", dn is still unset
                            // and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept under the name with its first
                            // letter upper-cased. If Add throws for any reason, the catch stores
                            // the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Catches every exception, so one bad attribute never stops the loop. The raw
                    // string takes the place of the typed value, overwriting any earlier entry
                    // with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading on from here would
            // consume sibling nodes.
            if (isEmpty) 
                return;
            // Stops at this element's end tag. Each child's own LoadFromXml reads through that
            // child's end tag, so when the loop resumes it is at the next sibling of that child.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class. The new object joins the child list before it
                // is loaded, so it stays in the list even if loading throws partway.
                AciBase asBase = ClassFactory.CreateObject(r.Name);
                child.Add(asBase);
                asBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state, because the format string has
        /// no placeholders.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }

}
