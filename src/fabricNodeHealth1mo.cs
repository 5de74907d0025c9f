/*
 * Holds a read-only statistics record (a count, average, last, maximum and minimum health, a trend
 * with its base, a total, threshold flags and interval timestamps) that is filled from and written
 * back to XML. LoadFromXml copies known attributes into typed private fields, keeps unknown or
 * unparsable ones in the inherited xtraProperty collection, then builds child objects through
 * ClassFactory. WriteXml does the reverse, emitting the fields as attributes and then the
 * inherited child list. Getters only read the fields, so LoadFromXml is the only way values get
 * in. The static metadata at the end describes each attribute's type, access and allowed text
 * format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace Calranex.Aci {
    public class FabricNodeHealth1mo : ManagedObject {
        #region "Constructors"
        /// <summary>
        /// Leaves every field at its default: strings null and numbers zero, which is what WriteXml
        /// emits if nothing is loaded.
        /// </summary>
        public FabricNodeHealth1mo() : base() {
            }

        /// <summary>
        /// The parent is recorded first and then told to add this object, so both directions of the
        /// link are set; pMo must not be null because the second call dereferences it.
        /// </summary>
        public FabricNodeHealth1mo(ManagedObject pMo) : this() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        }

        #endregion

        #region "Methods"
        /// <summary>
        /// String.Format with no arguments returns the format text itself, so this always yields
        /// "sys", whatever state the object holds.
        /// </summary>
        public string MakePDn() {
        return String.Format("sys");
        }

        /// <summary>
        /// Only appends to the child list: there is no duplicate check, and unlike the parent
        /// constructor it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
        child.Add(mo);
        }

        /// <summary>
        /// Overwrites the whole mask with FLD_MASK0 (the low four bits set) rather than OR-ing into
        /// the existing value.
        /// </summary>
        public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the same element name as the xml name registered in Meta, so output can be read
        /// back by name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricNodeHealth1mo", option);
        }

        /// <summary>
        /// With Dirty the element is skipped when IsDirty() is false. Every attribute below is
        /// guarded by option == All, so a dirty object written with Dirty yields a bare element
        /// holding only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert, so they are written in invariant culture;
                // healthTr is signed, so a trend of -5 comes out as "-5".
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString((byte)this.healthAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthLast", XmlConvert.ToString((byte)this.healthLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMax", XmlConvert.ToString((byte)this.healthMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMin", XmlConvert.ToString((byte)this.healthMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString((ushort)this.healthSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTr", XmlConvert.ToString((sbyte)this.healthTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString((byte)this.healthTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTtl", XmlConvert.ToString((long)this.healthTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty, it is derived from dn. The balancing group pushes on '[' and
                // pops on ']', and (?(d)(?!)) rejects a match that ends inside brackets, so the
                // greedy prefix is cut at the last slash outside brackets. "a/b[x/y]/c" gives "c";
                // "a/b[x/y]" gives "b[x/y]" because the last slash lies inside brackets.
                if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) {
                    w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                } else {
                    w.WriteAttributeString("rn", this.rn);
                }
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and with the same option, and must come
            // before WriteEndElement so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader is expected to be on this element's start tag. Attributes are read first,
        /// then child elements up to the first end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child load, so the whole subtree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A failed conversion lands in the catch below. For example, healthAvg="300"
                // overflows a byte, so the raw "300" is kept in xtraProperty and healthAvg keeps
                // its earlier value.
                try {
                    switch (r.Name) {
                        case "childAction": 
                            childAction = r.Value;
                        break;
                        case "cnt": 
                            cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn": 
                            dn = r.Value;
                        break;
                        case "healthAvg": 
                            healthAvg = XmlConvert.ToByte(r.Value);
                        break;
                        case "healthLast": 
                            healthLast = XmlConvert.ToByte(r.Value);
                        break;
                        case "healthMax": 
                            healthMax = XmlConvert.ToByte(r.Value);
                        break;
                        case "healthMin": 
                            healthMin = XmlConvert.ToByte(r.Value);
                        break;
                        case "healthSpct": 
                            healthSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "healthThr": 
                            healthThr = r.Value;
                        break;
                        case "healthTr": 
                            healthTr = XmlConvert.ToSByte(r.Value);
                        break;
                        case "healthTrBase": 
                            healthTrBase = XmlConvert.ToByte(r.Value);
                        break;
                        case "healthTtl": 
                            healthTtl = XmlConvert.ToInt64(r.Value);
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
                            // Derivation from dn only works if the dn attribute came earlier in
                            // attribute order; otherwise dn may still be null and an empty rn
                            // stays empty.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status": 
                            status = r.Value;
                        break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Also reached if the Add above throws, for instance on a key that is already
                    // present; indexer assignment stores the value instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to whatever follows it.
            if (isEmpty) {
                return;
            }
            while(r.Read()) {
                // The first end tag met is taken as this element's own closing tag, so each child
                // load must leave the reader at or past its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before its own load runs, so it stays in the list
                // even if that load throws.
                AciBase asA = ClassFactory.CreateObject(r.Name);
                child.Add(asA);
                ((AciBase) asA).LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// Exposed only inside the assembly and to subclasses, unlike the other getters, and it has
        /// no entry in Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public byte HealthAvg {
            get {
                return this.healthAvg;
            }
        }

        public byte HealthLast {
            get {
                return this.healthLast;
            }
        }

        public byte HealthMax {
            get {
                return this.healthMax;
            }
        }

        public byte HealthMin {
            get {
                return this.healthMin;
            }
        }

        public ushort HealthSpct {
            get {
                return this.healthSpct;
            }
        }

        public string HealthThr {
            get {
                return this.healthThr;
            }
        }

        /// <summary>
        /// The only signed statistic, so a falling trend can be held; it is read with ToSByte and
        /// limited to -128 through 127.
        /// </summary>
        public sbyte HealthTr {
            get {
                return this.healthTr;
            }
        }

        public byte HealthTrBase {
            get {
                return this.healthTrBase;
            }
        }

        /// <summary>
        /// The only 64-bit field, read with ToInt64 and written back cast to long.
        /// </summary>
        public long HealthTtl {
            get {
                return this.healthTtl;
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

        #endregion

        #region "Fields"
    /// <summary>
    /// Lists the same "admin" privilege that Meta is built with. The line also declares
    /// childAction, the first of the fields that LoadFromXml fills.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{ "admin" };     private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private byte healthTrBase;
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four bits set (0xf), which MarkDirty copies wholesale into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        #endregion

        #region "Mo Meta"
        /// <summary>
        /// Each property meta records the display name, the attribute name used in XML, the field
        /// type, a version, the access type and a range list; these numeric entries pass null in
        /// the three slots that Dn, Rn and the formatted strings use.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots after the access
        /// type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, 0, (UInt32) 256, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of the named flags: up to 57 items each followed by a
        /// comma, then at most one final item. For example "maxCrit,avgWarn" matches, and an empty
        /// string matches too.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// The pattern asks for a four-digit year, a month of 01 to 12, a day of 00 to 31, an hour
        /// of 00 to 23, then minutes and seconds, optional three-digit fractions and an optional
        /// +hh:mm offset. ModTs is the only entry whose extra list is not empty, holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, 0, (UInt32) 256, null, new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property: up to three of created, modified and deleted joined by
        /// commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Ties together 17 property metas with OutputOnly access and the "admin" privilege;
        /// childAction is written as an attribute but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth1mo", "fabricNodeHealth1mo", "CDfabricNodeHealth1mo", (_VersionMeta.Version102j), AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) {
        };

        #endregion
    }
}
