/*
 * Holds one read-only set of byte counters and interval values that is filled from an XML
 * element's attributes and written back out as an element of the same shape. LoadFromXml is the
 * only code here that assigns the counter fields, and it recurses into nested elements by building
 * child objects through ClassFactory. WriteXml walks the same attributes in the same order and
 * then hands off to the shared child writer, so output and input stay symmetric. The static meta
 * entries at the end list every serialized property except childAction, with its type, access and
 * allowed pattern, under one object meta.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    ///<summary>
    /// OpflexIDEpRxBytes1year class
    ///</summary>
    public class OpflexIDEpRxBytes1year: ManagedObject {
        #region Access
        /// <summary>
        /// A single privilege entry; the object meta at the bottom repeats the same "admin" value,
        /// so change both together.
        /// </summary>
        public static string[] AccessPrivilege = new String[] {
            "admin"
        };


        #endregion


        #region MO Constructors
        public OpflexIDEpRxBytes1year() {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded first, then this object adds itself to the
        /// parent's children. A parent built this way therefore already contains the new object,
        /// and nothing here checks for a duplicate entry.
        /// </summary>
        public OpflexIDEpRxBytes1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Prop
        /// <summary>
        /// None of these fields has a setter, so they keep their default zero or null until
        /// LoadFromXml assigns them.
        /// </summary>
        private ulong bytesAvg;    
        private ulong bytesBase;    
        private ulong bytesCum;    
        private ulong bytesLast;    
        private ulong bytesMax;    
        private ulong bytesMin;    
        private ulong bytesPer;    
        private double bytesRate;    
        private ushort bytesSpct;    
        /// <summary>
        /// Kept as the raw string from the attribute; BytesThrMeta describes it as a
        /// comma-separated list of tokens.
        /// </summary>
        private string bytesThr;    
        /// <summary>
        /// The only signed counter, so a negative value parses here, while every ulong field
        /// rejects it.
        /// </summary>
        private long bytesTr;    
        private ulong bytesTrBase;    
        private string childAction;    
        private ushort cnt;    
        private uint lastCollOffset;    
        private string modTs;    
        private string repIntvEnd;    
        private string repIntvStart;    
        /// <summary>
        /// Sets the low four bits and no others.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;    
        #endregion
        

        #region MARK Dirty
        /// <summary>
        /// Replaces dirtyMask0 outright rather than combining bits with it, so any other bit set
        /// earlier is cleared. WriteXml with the Dirty option consults IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion 


        #region Prop Getters
        public ulong BytesAvg {
            get {
                return bytesAvg;
            }
        }
        public ulong BytesBase {
            get {
                return bytesBase;
            }
        }
        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }
        public ulong BytesLast {
            get {
                return bytesLast;
            }
        }
        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }
        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }
        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }
        public double BytesRate {
            get {
                return bytesRate;
            }
        }
        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }
        public string BytesThr {
            get {
                return bytesThr;
            }
        }
        public long BytesTr {
            get {
                return bytesTr;
            }
        }
        public ulong BytesTrBase {
            get {
                return bytesTrBase;
            }
        }
        /// <summary>
        /// Narrower access than the other getters, yet the value is still written and read as an
        /// attribute like the rest.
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
         #region Add Child
        /// <summary>
        /// Appends without setting the child's parent and without checking for duplicates, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion
        


        #region Write Xml
        /// <summary>
        /// Supplies the element name that matches the XML name in the object meta and in
        /// ClassFactory lookups.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxBytes1year", option);
        }
        /// <summary>
        /// With Dirty and IsDirty false nothing is written at all. Every attribute below is gated
        /// on All, so any other option, Dirty included, writes only the bare element plus whatever
        /// childWriteXml emits. For example, Dirty on a dirty object yields an element with no
        /// attributes and only child content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesThr", bytesThr);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // The dn field is inherited; it is written here and assigned in LoadFromXml.
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            
            // When rn is unset but dn is known, the written rn is taken from dn by removing
            // everything up to and including the last slash.
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
            // Status is the last attribute; attributes are written in the same alphabetical order
            // as the meta list.
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children must follow all attributes, because an XmlWriter cannot add attributes
            // after element content. The same option is passed down, so the filter applies to the
            // whole subtree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
            




        #region Read Xml
        /// <summary>
        /// Attributes are handled first, then nested elements, until this element's end tag is
        /// reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because IsEmptyElement only describes the
            // element node and reads false once the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            // The handle, possibly null, is stored here and passed unchanged to every child load
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the others. If a
                // parse throws, the field keeps its earlier value and the raw text goes into
                // xtraProperty. For example, bytesSpct="70000" overflows ushort and ends up as
                // xtraProperty["BytesSpct"]="70000".
                try {
                switch (r.Name) {
                    
                    case "bytesAvg":
                        // XmlConvert.ToUInt64 throws on a minus sign, a fraction or non-numeric
                        // text, which sends the value to the catch below.
                        bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesBase":
                        bytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesCum":
                        bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesLast":
                        bytesLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMax":
                        bytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMin":
                        bytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesPer":
                        bytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesRate":
                        bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        // A ushort limits this to 0–65535; anything larger overflows into the
                        // catch.
                        bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        bytesThr = r.Value;
                        break;
                    case "bytesTr":
                        bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "bytesTrBase":
                        bytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // Parsed as ushort like bytesSpct, so the same 65535 ceiling and overflow
                        // path apply.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Attributes are read in document order, so rn can only be derived from dn
                        // when dn came earlier; otherwise the empty value is kept. The pattern
                        // removes everything up to the last slash that lies outside square
                        // brackets. For example, dn "uni/tn-a/ep-[x/y]/rx" gives "rx", because the
                        // slash inside the brackets is skipped. With a dn of "a[b/c]" there is no
                        // slash outside the brackets, so nothing matches and rn becomes the whole
                        // dn.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // An unrecognized name is kept with its first letter uppercased, so "foo"
                        // becomes key "Foo". If Add throws, the catch stores the value through the
                        // indexer instead, overwriting any earlier entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  
                        break;
                }
                }
                catch {
                    // Unknow Property
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the siblings that follow.
            if (empty) {
                return;
            }
            // Each child load consumes its own subtree through its end tag, so the first
            // EndElement seen at this level is this element's own close. Text, whitespace and
            // comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase drn = null;
                // The element name decides the concrete type. The child is added to the list
                // before it loads, so it stays in the list even if its load throws. No parent link
                // is set on it here.
                drn = ClassFactory.CreateObject(r.Name);
                child.Add(drn);
                drn.LoadFromXml(r, Acihandle);
            }
        }
        #endregion


        #region Parent Dn
        /// <summary>
        /// Returns the constant "None" whatever dn holds; string.Format with no arguments returns
        /// the format string as it is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion


        #region MetaList
        /// <summary>
        /// Every entry shares this shape: display name, XML name, CLR type, version marker, access,
        /// then optional bounds, an optional pattern, extra allowed values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        /// <summary>
        /// The declared type, double, matches the bytesRate field, so conversions keyed on this
        /// meta see a double.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        /// <summary>
        /// The pattern accepts up to 57 tokens that each end in a comma, then at most one more
        /// token, so at most 58 tokens in all. It also matches the empty string, since both parts
        /// are optional.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        /// <summary>
        /// Dn and Rn are the only entries that pass non-null values in the two bound positions; all
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            
        /// <summary>
        /// Matches a year-month-day, "T", then hours-minutes-seconds stamp with optional
        /// three-digit fractional seconds and an optional plus offset. Only this meta also lists
        /// "defaultValue" and "never" as extra accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[]{"0-4294967295"});
            
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[]{"0-4294967295"});
            
        /// <summary>
        /// Declared read-only, though LoadFromXml may fill rn from dn when the attribute is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"});
            
        /// <summary>
        /// The only read-write property. The pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[]{"0-4294967295"});
        #endregion
        #region Mo
        /// <summary>
        /// Ties the class to its XML element name, output-only access and the "admin" privilege
        /// from AccessPrivilege. The 20 property entries follow the alphabetical order WriteXml
        /// uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes1year", "opflexIDEpRxBytes1year", "CDopflexIDEpRxBytes1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin",}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        #endregion
    }
}
