/*
 * Holds one read-only block of statistics: a sample count, the current average, last, maximum,
 * minimum and total values, their normalized byte-sized counterparts, threshold and trend fields,
 * and the reporting interval bounds. LoadFromXml fills the fields from an element's attributes and
 * recursively builds child objects through ClassFactory. WriteXml writes the same values back out
 * as an "eqptTemp15min" element, with its children nested inside. The fields have no setters, so
 * parsing is the only way they change. The static metadata at the end describes each attribute's
 * type, access and pattern, and exposes the access privilege list.
 */
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System;
namespace Calranex.Aci {
    /// <summary>
    /// Managed object whose dn, rn and status come from the base class and whose remaining state
    /// lives in the private fields below; the child list it fills and writes is also inherited.
    /// </summary>
    public class EqptTemp15min : ManagedObject {
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The current* statistics are unsigned 32-bit values, while the normalized* ones are
        /// bytes, so each group accepts a different input range when parsed.
        /// </summary>
        private uint currentAvg;
        private uint currentLast;
        private uint currentMax;
        private uint currentMin;
        private ushort currentSpct;
        private string currentThr;
        /// <summary>
        /// currentTr is the only signed int among the current values, and normalizedTr is the only
        /// signed byte among the normalized ones; both can hold negative values.
        /// </summary>
        private int currentTr;
        private uint currentTrBase;
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 0x0000000f sets the low four bits of dirtyMask0; MarkDirty assigns exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0X0000000f;
        private static Dictionary<string,int> propertyIndex;
        public EqptTemp15min() : base() {}
        
        /// <summary>
        /// Links both ways before any loading: the parent reference is set first, then this object
        /// registers itself in the parent's collection. A null pMo would throw at the
        /// AddManagedObject call, after the parent reference is already set.
        /// </summary>
        public EqptTemp15min(ManagedObject pMo) : base() {
            SetParentManagedObject (pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so any bit of dirtyMask0 above the low four is cleared, and the
        /// low four bits are set whatever they held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }
        /// <summary>
        /// Unlike the other getters this one is protected internal, so only derived types or code
        /// in the same assembly can read childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// cnt is 16-bit, so LoadFromXml accepts only 0 to 65535. For example, cnt="70000"
        /// overflows in ToUInt16, and the text ends up in xtraProperty["Cnt"] while cnt keeps its
        /// old value.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        public uint CurrentAvg {
            get {
                return currentAvg;
            }
        }
        public uint CurrentLast {
            get {
                return currentLast;
            }
        }
        public uint CurrentMax {
            get {
                return currentMax;
            }
        }
        public uint CurrentMin {
            get {
                return currentMin;
            }
        }
        public ushort CurrentSpct {
            get {
                return currentSpct;
            }
        }
        public string CurrentThr {
            get {
                return currentThr;
            }
        }
        public int CurrentTr {
            get {
                return currentTr;
            }
        }
        public uint CurrentTrBase {
            get {
                return currentTrBase;
            }
        }
        public long CurrentTtl {
            get {
                return currentTtl;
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
        public byte NormalizedAvg {
            get {
                return normalizedAvg;
            }
        }
        public byte NormalizedLast {
            get {
                return normalizedLast;
            }
        }
        public byte NormalizedMax {
            get {
                return normalizedMax;
            }
        }
        public byte NormalizedMin {
            get {
                return normalizedMin;
            }
        }
        public ushort NormalizedSpct {
            get {
                return normalizedSpct;
            }
        }
        public string NormalizedThr {
            get {
                return normalizedThr;
            }
        }
        public sbyte NormalizedTr {
            get {
                return normalizedTr;
            }
        }
        public byte NormalizedTrBase {
            get {
                return normalizedTrBase;
            }
        }
        public long NormalizedTtl {
            get {
                return normalizedTtl;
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
        /// Adds straight to the child list without setting the child's parent, unlike the
        /// constructor above. The explicit cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          child.Add((AciBase) mo);
        }
        /// <summary>
        /// Fixes the element name for the usual case and delegates to the overload that takes a
        /// caller-chosen local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptTemp15min", option);
        }    
        /// <summary>
        /// Every attribute below is gated on WriteXmlOption.All. With any other option, a written
        /// element carries no attributes at all, only whatever childWriteXml emits inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object writes nothing, not even an empty element, and
            // its children are skipped along with it.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
               return;
            }
    
            // The start element has to be open before any WriteAttributeString call, and it stays
            // open until WriteEndElement after the children.
            w.WriteStartElement(localName);
             
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString((uint) cnt));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentSpct", XmlConvert.ToString((uint) currentSpct));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentThr", currentThr);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentTr", XmlConvert.ToString((int)currentTr));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
    
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            // The byte fields are widened to uint for formatting. Widening keeps the value, so 200
            // is written as "200".
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((uint)normalizedAvg));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedLast", XmlConvert.ToString((uint)normalizedLast));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString((uint)normalizedMax));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString((uint)normalizedMin));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((uint) normalizedSpct));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedThr", normalizedThr);
            // Widening the signed byte to int keeps its sign, so a stored -5 is written as "-5".
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString((int)normalizedTr));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString((uint)normalizedTrBase));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
            if(option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex derives rn from dn. The greedy loop
                // consumes characters, with the balancing group d counting open square brackets,
                // and the (?(d)(?!)) test rejects any position still inside brackets. So the match
                // ends at the last '/' outside brackets, and removing it leaves the final segment:
                // "a/b/c-[x/y]" yields "c-[x/y]". A dn with no such slash does not match and is
                // returned unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
    
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            // Children are written while this element is still open, so they nest inside it, and
            // the same option passes down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        /// The reader must be positioned on this object's element. On return it sits on the
        /// matching end tag, or stays on the element itself when that element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement reports false, and the check at the end of the attribute loop would
            // then be wrong.
            bool isEmptyElement = r.IsEmptyElement;
    
            // The handle is stored before parsing, and the same handle is passed to every child
            // created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading. Any exception in the switch, whether a format error, an overflow or a
                // failure from the default case's Add, is caught, and the raw text is stored in
                // xtraProperty by indexer, replacing any earlier entry under that key.
                try { 
                switch(r.Name) {
    
                case "childAction":
                    this.childAction = r.Value;
                    break;
                
                case "cnt":
                    this.cnt = ((XmlConvert.ToUInt16(r.Value)));
                    break;
                
                case "currentAvg":
                    this.currentAvg = (XmlConvert.ToUInt32(r.Value));
                    break;
                
                case "currentLast":
                    this.currentLast = (XmlConvert.ToUInt32(r.Value));
                    break;
                
                case "currentMax":
                    this.currentMax = (XmlConvert.ToUInt32(r.Value));
                    break;
                
                case "currentMin":
                    this.currentMin = (XmlConvert.ToUInt32(r.Value));
                    break;
                
                case "currentSpct":
                    this.currentSpct = ((XmlConvert.ToUInt16(r.Value)));
                    break;
                
                case "currentThr":
                    this.currentThr = r.Value;
                    break;
                
                case "currentTr":
                    // ToInt32 accepts negative text, so currentTr="-3" loads as -3, whereas the
                    // unsigned parsers above reject a leading minus sign and send the value to
                    // xtraProperty.
                    this.currentTr = ((XmlConvert.ToInt32(r.Value)));
                    break;
                
                case "currentTrBase":
                    this.currentTrBase = (XmlConvert.ToUInt32(r.Value));
                    break;
                
                case "currentTtl":
                    this.currentTtl = ((XmlConvert.ToInt64(r.Value)));
                    break;
                
                case "dn":
                    this.dn = r.Value;
                    break;
                
                case "lastCollOffset":
                    this.lastCollOffset = (XmlConvert.ToUInt32(r.Value));
                    break;
                
                case "modTs":
                    this.modTs = r.Value;
                    break;
                
                case "normalizedAvg":
                    // Byte fields accept 0 to 255. For example, "256" overflows and is kept only
                    // as text in xtraProperty["NormalizedAvg"].
                    this.normalizedAvg = ((XmlConvert.ToByte(r.Value)));
                    break;
                
                case "normalizedLast":
                    this.normalizedLast = ((XmlConvert.ToByte(r.Value)));
                    break;
                
                case "normalizedMax":
                    this.normalizedMax = ((XmlConvert.ToByte(r.Value)));
                    break;
                
                case "normalizedMin":
                    this.normalizedMin = ((XmlConvert.ToByte(r.Value)));
                    break;
                
                case "normalizedSpct":
                    this.normalizedSpct = ((XmlConvert.ToUInt16(r.Value)));
                    break;
                
                case "normalizedThr":
                    this.normalizedThr = r.Value;
                    break;
                
                case "normalizedTr":
                    // The signed byte range is -128 to 127; "128" fails and falls into the catch
                    // below.
                    this.normalizedTr = ((XmlConvert.ToSByte(r.Value)));
                    break;
                
                case "normalizedTrBase":
                    this.normalizedTrBase = ((XmlConvert.ToByte(r.Value)));
                    break;
                
                case "normalizedTtl":
                    this.normalizedTtl = ((XmlConvert.ToInt64(r.Value)));
                    break;
                
                case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                
                case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                
                case "rn":
                    // Deriving rn from dn here only works if the dn attribute came earlier in the
                    // same element. If rn is read first, dn is still null or holds an earlier
                    // value, and the empty attribute value is stored as is.
                    this.rn = (string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                
                case "status":
                    this.status = r.Value;
                    break;
                
                default:
                    // Attributes with no matching field are kept as text under their name with its
                    // first character raised, so they are not lost.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }}catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // following siblings' nodes as if they were children.
            if (isEmptyElement) return;
            // The first EndElement seen ends this element. This holds only because each child's
            // LoadFromXml consumes through its own end tag; otherwise that child's end tag would
            // end this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
    
                // The element name chooses the concrete type, so any registered class can appear
                // as a child.
                AciBase aci = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so if its LoadFromXml throws, it stays
                // in the list half-filled.
                child.Add(aci);
                aci.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The format string has no placeholders, so string.Format returns the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        // Access Privileges
        public static string[] AccessPrivilege = new string[] { 
            "access-equipment",
            "admin",
            "fabric-equipment"
            };
        /// <summary>
        /// Every property meta shares this argument layout: the property name, the XML attribute
        /// name, the .NET type, the version, the access type, two values that are null except on Dn
        /// and Rn, a pattern, an empty array and a one-entry range array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names followed by at most one more name, so
        /// lists such as "maxCrit,avgWarn" match. Since every part is optional, an empty string
        /// matches as well.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries passing 0u and 256u where every other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a 'T', and a time
        /// whose hour runs 00 to 23. An optional '.' with three digits may follow, then an optional
        /// offset that allows only a '+' sign. ModTs alone also lists "defaultValue" and "never"
        /// beside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The same threshold-name list pattern as CurrentThrMeta, repeated in full.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Uses the same timestamp shape as ModTsMeta but lists no extra named values, and
        /// RepIntvStartMeta below repeats it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The class meta lists 26 property metas; childAction is read and written by the XML
        /// methods but has no entry here. The privilege names are repeated as a literal rather than
        /// taken from AccessPrivilege, so changing one list means changing the other to keep them
        /// in step.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTemp15min",
                                                              "eqptTemp15min",
                                                              "CDeqptTemp15min", 
                                                              _VersionMeta.Version102j,
                                                              AciMoMeta.AccessType.OutputOnly,
                                                              new string[]{}, 
                                                              new string[]{"access-equipment", 
                                                              "admin",
                                                              "fabric-equipment"},                                                                   
                                                              new  AciPropertyMeta[]{CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
