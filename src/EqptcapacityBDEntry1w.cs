/*
 * A read-only record of normalized capacity statistics that is filled from the attributes of one
 * XML element and can write itself back as an element of the same shape. LoadFromXml copies each
 * attribute into a typed private field and sends unknown or unparsable attributes to xtraProperty.
 * It then builds a nested object for every child element through ClassFactory and stores it in the
 * inherited child list. WriteXml emits the fields only when asked for everything, then hands the
 * children to childWriteXml. Static metadata records each property's type, access mode and
 * validation pattern; since no setters exist, field values come only from LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Fields mirror the XML attributes of the same names; dn, rn and status live in the base class
    /// and are read and written here alongside them.
    /// </summary>
    public class EqptcapacityBDEntry1w : ManagedObject {
        private string childAction;
        /// <summary>
        /// Parsed as UInt16, so a cnt attribute outside 0 to 65535 fails conversion and lands in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// Signed byte, the only signed one among the normalized values: "-5" parses, but "200"
        /// overflows and is routed to xtraProperty.
        /// </summary>
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four low bits; MarkDirty assigns this whole mask at once, so every tracked field reads
        /// as changed together.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every string null and every number zero until LoadFromXml assigns them.
        /// </summary>
        public EqptcapacityBDEntry1w() {
            // empty
        }
        /// <summary>
        /// Links the pair in both directions: this object records its parent, and the parent lists
        /// this object as a child. A null pMo throws at the AddManagedObject call.
        /// </summary>
        public EqptcapacityBDEntry1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);            
        }
        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, setting exactly the FLD_MASK0 bits.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only visible inside the assembly or to subclasses, unlike the public getters below, yet
        /// WriteXml still emits it as the childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            
        }

        /// <summary>
        /// Like every property below, this has a getter only; the value can change only through
        /// LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
            
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
            
        }

        public string ModTs {
            get {
                return this.modTs;
            }
            
        }

        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
            
        }

        public byte NormalizedLast {
            get {
                return this.normalizedLast;
            }
            
        }

        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
            
        }

        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
            
        }

        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
            
        }

        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
            
        }

        public sbyte NormalizedTr {
            get {
                return this.normalizedTr;
            }
            
        }

        public byte NormalizedTrBase {
            get {
                return this.normalizedTrBase;
            }
            
        }

        /// <summary>
        /// Parsed with XmlConvert.ToInt64, so it accepts negative values and the full 64-bit range.
        /// </summary>
        public long NormalizedTtl {
            get {
                return this.normalizedTtl;
            }
            
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
            
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
            
        }

                        
        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that does not derive
        /// from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Supplies the class's own element name so callers need not know it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptcapacityBDEntry1w", option);
        }

        /// <summary>
        /// With Dirty and a clean object nothing is written. With Dirty and a dirty object only the
        /// bare element and its children appear, because every attribute write is guarded by All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-independent text, so numbers round-trip through the
                // matching XmlConvert.To* parsers in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived by stripping everything through
                // the last slash that is not inside square brackets. The balancing group d counts
                // open brackets, and the conditional rejects a slash while any remain open. For
                // "sys/eqptcapacity/foo[a/b]" the slash inside [a/b] is skipped and the result is
                // "foo[a/b]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) 
                            ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                            : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes because XmlWriter cannot add attributes
            // once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var fc = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so the order of attributes in the input does
            // not matter except for the rn fallback below.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert throws FormatException or OverflowException on bad text,
                        // which the catch below turns into an xtraProperty entry.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "normalizedAvg":
                        this.normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedLast":
                        this.normalizedLast = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMax":
                        this.normalizedMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMin":
                        this.normalizedMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedSpct":
                        this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "normalizedThr":
                        this.normalizedThr = r.Value;
                        break;
                    case "normalizedTr":
                        this.normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "normalizedTrBase":
                        this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedTtl":
                        this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Same bracket-aware stripping as in WriteXml. It only works when dn
                        // appeared earlier in the attribute list; otherwise this.dn is still unset
                        // and an empty rn stays empty.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) 
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                        : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Attribute names not known to this class are kept under a key whose first
                        // letter is uppercased, so "foo" is stored as "Foo".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Reached when a conversion or the Add fails. For example, cnt="70000"
                    // overflows UInt16, the cnt field keeps its previous value, and
                    // xtraProperty["Cnt"] gets the raw "70000". The indexer assignment replaces
                    // any existing entry instead of throwing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (fc) {
                return;
            }
            // Each child's LoadFromXml must leave the reader at that child's end. The first
            // EndElement met here then closes this element and stops the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the concrete class, and the same handle is passed down so
                // the whole subtree shares it.
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);                
            }

        }

        /// <summary>
        /// Returns the same parent DN for every instance, whatever this object's own dn is;
        /// String.Format with no arguments returns its input unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("sys/eqptcapacity");
        }

        /// <summary>
        /// Holds the same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamps must look like YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and
        /// an optional +hh:mm offset. The extra list gives "defaultValue" and "never" as accepted
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of names from a fixed vocabulary: up to 57 names each
        /// followed by a comma, then at most one more. Both "maxLow,avgCrit" and the empty string
        /// match.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but take no extra named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property marked ReadWrite. Its pattern accepts up to three of created, modified
        /// and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists all 17 property descriptors in alphabetical order of their XML names. ChildAction
        /// is serialized but has no descriptor, and the class as a whole is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry1w", "eqptcapacityBDEntry1w", "CDeqptcapacityBDEntry1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta  });
    }
}
