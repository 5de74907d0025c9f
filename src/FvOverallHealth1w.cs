/*
 * Holds a read-only set of health statistics: a sample count, average, last, minimum, maximum,
 * trend, total, threshold flags and the reporting-interval timestamps. It moves them to and from
 * XML as attributes on one element. LoadFromXml copies each known attribute into its field and
 * keeps unknown or unconvertible ones in xtraProperty. It then builds child objects through
 * ClassFactory and loads each one recursively. WriteXml writes the attributes only when the option
 * is All, and writes children through childWriteXml. The static metadata gives each property's
 * wire name, CLR type, access kind and validation pattern, and Meta collects 17 of them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// The properties expose getters only, so the fields change only through LoadFromXml.
    /// </summary>
    public class FvOverallHealth1w : ManagedObject {
        public FvOverallHealth1w() {

        }

        /// <summary>
        /// Links both ways: it records pMo as the parent, then adds itself to pMo's collection, so
        /// the parent sees the child as soon as it is constructed.
        /// </summary>
        public FvOverallHealth1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit covered by FLD_MASK0 in one assignment and replaces any bits that were
        /// set earlier.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #region Module Variables
        /// <summary>
        /// 0xf is binary 1111, the four low bits of dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xf;

        #endregion

        #region Properties
        /// <summary>
        /// Filled from the "childAction" attribute. It has no entry in Meta, unlike the other
        /// fields.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        string childAction;
        /// <summary>
        /// A ushort holds 0 to 65535, so XmlConvert.ToUInt16 throws on a larger "cnt" value, and
        /// LoadFromXml then keeps the text in xtraProperty.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        ushort cnt;
        public byte HealthAvg {
            get {
                return healthAvg;
            }
        }
        byte healthAvg;
        public byte HealthLast {
            get {
                return healthLast;
            }
        }
        byte healthLast;
        public byte HealthMax {
            get {
                return healthMax;
            }
        }
        byte healthMax;
        public byte HealthMin {
            get {
                return healthMin;
            }
        }
        byte healthMin;
        public ushort HealthSpct {
            get {
                return healthSpct;
            }
        }
        ushort healthSpct;
        public string HealthThr {
            get {
                return healthThr;
            }
        }
        string healthThr;
        /// <summary>
        /// The only signed statistic: an sbyte, so it holds -128 to 127 and can be negative.
        /// </summary>
        public sbyte HealthTr {
            get {
                return healthTr;
            }
        }
        sbyte healthTr;
        public byte HealthTrBase {
            get {
                return healthTrBase;
            }
        }
        byte healthTrBase;
        /// <summary>
        /// Stored as a 64-bit long, while the other numeric statistics use byte, ushort or uint.
        /// </summary>
        public long HealthTtl {
            get {
                return healthTtl;
            }
        }
        long healthTtl;
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        uint lastCollOffset;
        public string ModTs {
            get {
                return modTs;
            }
        }
        string modTs;
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        string repIntvEnd;
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        string repIntvStart;
        #endregion
        #region AciMetaData
        /// <summary>
        /// A public static array that is not readonly, so its contents can be replaced at run time.
        /// It holds the same "admin" entry that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" }; 
        /// <summary>
        /// Each entry lists the property name, the XML attribute name, the CLR type, the version
        /// and the access kind. The later arguments are bounds, a validation pattern, named values
        /// and a range. Only Dn and Rn pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 names from the list, each followed by a comma, then at most
        /// one more name without a comma. An empty string also matches, because both parts are
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and
        /// seconds, optional three-digit fraction, optional offset. The offset matches only with a
        /// '+' sign. ModTs alone also names "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of
        /// created/modified/deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The class-level entry marks the object OutputOnly, grants "admin", and lists 17 property
        /// metas in attribute order. ChildAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth1w", "fvOverallHealth1w", "CDfvOverallHealth1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        #endregion
        #region  XmlBase Methods
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, so nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>Writes Xml of this mo</summary>
        /// <param name="w">The XmlWriter to write Xml </param>
        /// <param name="option">Option controling wich objects are written</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates to the overload below with the element name "fvOverallHealth1w".
            WriteXml(w, "fvOverallHealth1w", option);
        }

        /// <summary>Writes Xml of this mo</summary>
        /// <param name="w">The XmlWriter to write Xml </param>
        /// <param name="localName">Local ManagedObject name </param>
        /// <param name="option">Option controling wich objects are written</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty reports false writes nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute test compares with All. Under Dirty, a dirty object writes only the
            // bare element plus whatever childWriteXml writes, and so does any other option value.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers without culture settings, so the text parses
                // back with the XmlConvert.To* calls in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthLast", XmlConvert.ToString(this.healthLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(this.healthTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(this.healthTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The balancing group d
                // counts '[' up and ']' down. The match must end at a '/' where the count is zero,
                // and greediness picks the last such '/'. Everything up to it is removed. For
                // "a/b[c/d]/e" this gives "e". For "a/b[c/d]" it gives "b[c/d]", because the slash
                // inside the brackets is skipped. A dn with no '/' outside brackets is returned
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before any child content, and before the end tag closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element node, before MoveToNextAttribute
            // moves it onto the attributes. It records a self-closing element with no children.
            bool fromBrowser = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time, so one bad value does not stop the rest.
                // For example, cnt="70000" overflows a ushort: "Cnt" is then stored in
                // xtraProperty and cnt keeps its earlier value.
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "cnt":
                            // Value-typed fields that are not present in the XML stay at 0.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "healthAvg":
                            this.healthAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthLast":
                            this.healthLast = XmlConvert.ToByte(r.Value);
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
                        case "healthTrBase":
                            this.healthTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "healthTtl":
                            this.healthTtl = XmlConvert.ToInt64(r.Value);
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
                            // The derivation uses this.dn, so it only works if the dn attribute
                            // came earlier in the element. Otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        default:
                            // Unknown attributes are keyed by their name with the first letter
                            // capitalised. If Add throws, the catch below stores the value through
                            // the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch, including a conversion exception, ends here, so
                    // the raw text is kept whatever the cause.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content. Returning here stops the Read loop below from
            // moving on into elements that come after this one.
            if (fromBrowser) {
                return;
            }
            // Each recursive LoadFromXml consumes its own child's end tag, so the first EndElement
            // seen here belongs to this element. Text and whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    
                    // The element name selects the type. The object is added to child before it
                    // loads, so it stays in the list even if its own loading throws.
                    AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(a);
                    a.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns the literal "None" whatever the object's state. With no format arguments,
        /// string.Format returns the text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }    
}    
