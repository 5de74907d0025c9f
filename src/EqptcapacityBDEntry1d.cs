/*
 * Holds one read-only capacity record of a managed-object tree and converts it to and from XML.
 * LoadFromXml copies each attribute of the current element into a typed field. It parks attributes
 * it doesn't know, or can't parse, in xtraProperty, then builds child objects through ClassFactory
 * for any nested elements. WriteXml emits the same fields back as attributes and then hands off to
 * childWriteXml for the children. The static AciPropertyMeta entries and Meta describe each listed
 * property's XML name, CLR type, access and value pattern, and the private fields are assigned
 * only inside LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

#pragma warning disable 0219

namespace Calranex.Aci {
    /// <summary>
    /// The metadata marks the class OutputOnly and every property ReadOnly except Status, and the
    /// public surface has getters but no setters.
    /// </summary>
    public class EqptcapacityBDEntry1d : ManagedObject {
        /// <summary>
        /// Leaves every field at its language default (zero for numbers, null for strings) until
        /// LoadFromXml fills it.
        /// </summary>
        public EqptcapacityBDEntry1d() {
        }

        /// <summary>
        /// Links both directions in a fixed order: the parent is recorded first, then this object
        /// is appended to pMo's children. pMo must therefore be non-null, or the AddManagedObject
        /// call throws.
        /// </summary>
        public EqptcapacityBDEntry1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing bits in, so any earlier partial mask is
        /// replaced by the full one.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Read from and written to XML like the other fields, but it has no entry in the Meta
        /// property list, so code driven by that metadata will not see it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// The getters here only expose what LoadFromXml last parsed. A property stays at its
        /// default if its attribute was absent, or if its text failed to convert and went to
        /// xtraProperty instead.
        /// </summary>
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

        /// <summary>
        /// The only signed field. XmlConvert.ToSByte accepts -128 to 127, so "-5" loads, while
        /// "200" overflows and is kept as raw text in xtraProperty.
        /// </summary>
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

        /// <summary>
        /// Parsed with XmlConvert.ToInt64, so it is the widest numeric field and the only 64-bit
        /// one.
        /// </summary>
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
        /// Appends without setting the child's parent, unlike the parent-taking constructor. A
        /// ManagedObject that is not an AciBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses eqptcapacityBDEntry1d as the element name, the same string Meta gives as the XML
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "eqptcapacityBDEntry1d" , option); }

        public override void WriteXml(XmlWriter w, string localName , WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All alone. For any other option, a dirty object is
            // written as a bare element holding only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats numbers without culture, matching the XmlConvert
                // parsing in LoadFromXml, so numeric values round-trip unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16) cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32) lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((byte) normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString((byte) normalizedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString((byte) normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString((byte) normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((UInt16) normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString((sbyte) normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString((byte) normalizedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString((Int64) normalizedTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
            // When rn is empty but dn is known, rn is derived from dn. The regex counts '[' and
            // ']' with a balancing group and greedily matches up to the last '/' outside any
            // brackets, then deletes that prefix. Example: "sys/eqptcapacity/x1" yields "x1",
            // while "a/b[c/d]" yields "b[c/d]" because the inner slash sits at bracket depth one.
            w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn) || String.IsNullOrEmpty(dn) ? rn : Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children come after all attributes, because an XmlWriter cannot add attributes to an
            // element once content has been written into it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this element's start tag. It consumes the attributes
        /// first, then any child elements up to the first end tag met at this level.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before the attribute loop, because once the reader moves onto an
            // attribute, IsEmptyElement no longer describes the element.
            bool wsBugCompliance = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // A value outside 0 to 65535 (for example "65536") throws
                            // OverflowException, and non-numeric text throws FormatException. Both
                            // are caught below, leaving cnt unchanged.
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
                        case "normalizedAvg":
                            normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback to dn only works if dn appeared earlier in attribute
                            // order. If rn is empty and dn has not been read yet, the empty value
                            // is stored as is.
                            rn = !String.IsNullOrEmpty(r.Value) || String.IsNullOrEmpty(dn)? r.Value : Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","");
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Dictionary.Add throws on a repeated name. The catch then overwrites
                            // through the indexer, so a duplicate unknown attribute ends up with
                            // its last value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any conversion or insert failure stores the raw text under the capitalized
                    // name, so nothing is lost. Example: normalizedAvg="300" overflows a byte, so
                    // normalizedAvg keeps its old value and xtraProperty["NormalizedAvg"] holds
                    // "300".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (wsBugCompliance) {
                return;
            }
            while (r.Read()) {
                // The first end tag reached at this level is this element's own, because each
                // child element is handed off to its own LoadFromXml before the loop continues.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The factory picks the concrete type from the element name. The new object is
                // appended before loading, so the load runs on child[child.Count - 1] with the
                // reader still on the child's start tag.
                child.Add(ClassFactory.CreateObject(r.Name));
                child[child.Count - 1].LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed parent path "sys/eqptcapacity". With no arguments and no braces
        /// in the format string, string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/eqptcapacity");
        }
        /// <summary>
        /// Holds the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type, the version
        /// marker and an access type. The remaining arguments are two numeric bounds, a value
        /// pattern, a list of named values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries with non-null numeric bounds, 0 and 256. Every other
        /// entry passes null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, then month, day, 'T', hours, minutes and
        /// seconds, with optional three-digit fractional seconds and an optional "+hh:mm" offset.
        /// ModTs alone also lists the named values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list: up to 57 names each followed by a comma, then
        /// at most one more name. That caps the list at 58 names and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string) , Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Registers the class as OutputOnly with admin privilege. It lists the seventeen property
        /// entries in alphabetical order; childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry1d", "eqptcapacityBDEntry1d", "CDeqptcapacityBDEntry1d", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {
        CntMeta,
        DnMeta,
        LastCollOffsetMeta,
        ModTsMeta,
        NormalizedAvgMeta,
        NormalizedLastMeta,
        NormalizedMaxMeta,
        NormalizedMinMeta,
        NormalizedSpctMeta,
        NormalizedThrMeta,
        NormalizedTrMeta,
        NormalizedTrBaseMeta,
        NormalizedTtlMeta,
        RepIntvEndMeta,
        RepIntvStartMeta,
        RnMeta,
        StatusMeta,
        }
        );

        /// <summary>
        /// Backing fields for the getters. They are assigned only in LoadFromXml, and WriteXml
        /// reads them back.
        /// </summary>
        private string childAction;
        private ushort cnt;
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
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
        static Dictionary<string, int> propertyIndex;
    }
}
