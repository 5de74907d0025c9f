/*
 * Holds one set of numeric and string readings as a managed object that round-trips through XML.
 * LoadFromXml fills the private fields from the element's attributes and puts unknown or
 * unparsable attributes into xtraProperty. It then builds child objects through ClassFactory and
 * loads each one recursively. WriteXml writes the same attributes back, followed by the children.
 * Because every field has only a getter, reading XML is the only way these values change. The
 * static metadata at the end describes each property's type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Meta declares this class OutputOnly, so instances are filled from XML rather than built
    /// field by field.
    /// </summary>
    public class CompTrnsmtdBytes1d : ManagedObject {
        /// <summary>
        /// The same single privilege appears in the Meta declaration below; keep the two in step
        /// when changing either.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Every field below has only a getter, so LoadFromXml is the only code here that assigns
        /// them; before a load they hold defaults (null strings, zero numbers).
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usageAvg;
        private ulong usageLast;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr;
        /// <summary>
        /// usageTr and usageTtl are signed, unlike the other usage counters, so they alone can hold
        /// negative values parsed from XML.
        /// </summary>
        private long usageTr;
        private ulong usageTrBase;
        private long usageTtl;

        public CompTrnsmtdBytes1d() {}

        /// <summary>
        /// Links both ways: records pMo as parent, then registers this object with pMo; a null pMo
        /// makes the AddManagedObject call throw NullReferenceException.
        /// </summary>
        public CompTrnsmtdBytes1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Assigns rather than ORs the constant, so any bits of dirtyMask0 outside FLD_MASK0 are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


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

        public ulong UsageAvg {
            get {
                return usageAvg;
            }
        }

        public ulong UsageLast {
            get {
                return usageLast;
            }
        }

        public ulong UsageMax {
            get {
                return usageMax;
            }
        }

        public ulong UsageMin {
            get {
                return usageMin;
            }
        }

        public ushort UsageSpct {
            get {
                return usageSpct;
            }
        }

        public string UsageThr {
            get {
                return usageThr;
            }
        }

        public long UsageTr {
            get {
                return usageTr;
            }
        }

        public ulong UsageTrBase {
            get {
                return usageTrBase;
            }
        }

        public long UsageTtl {
            get {
                return usageTtl;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase; no parent link is set
        /// here, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Delegates with the fixed element name that also appears as the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "compTrnsmtdBytes1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty on an unchanged object nothing is written, not even an empty element, so
            // the parent's output simply omits this one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is guarded by option == All, so a Dirty write of a dirty object
            // produces the element with no attributes, followed only by its child elements.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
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
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the regex strips everything up to and including
                // the last slash that sits outside square brackets, tracking bracket depth with
                // the balancing group d; for dn "a/b/c-[x/y]" the written rn is "c-[x/y]", since
                // the slash inside brackets fails the (?(d)(?!)) check. If dn has no such slash,
                // nothing matches and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageLast", XmlConvert.ToString(this.usageLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.usageTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.usageTtl));
            }

            // Children go after all attributes and before the end tag, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read in document order, then child elements until this element's end tag;
        /// Acihandle is passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because XmlReader.IsEmptyElement reports
            // false once the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                // A conversion failure (FormatException or OverflowException, e.g. cnt="70000"
                // exceeds ushort) skips the field assignment, so the field keeps its previous
                // value and the raw text lands in xtraProperty instead.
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

                    // Falls back on this.dn, so an empty rn is derived only when a dn attribute
                    // came earlier in the element or a dn was already set; otherwise the empty
                    // value is kept.
                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "usageAvg":
                        this.usageAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "usageLast":
                        this.usageLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "usageMax":
                        this.usageMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "usageMin":
                        this.usageMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "usageSpct":
                        this.usageSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "usageThr":
                        this.usageThr = r.Value;
                        break;

                    case "usageTr":
                        this.usageTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "usageTrBase":
                        this.usageTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "usageTtl":
                        this.usageTtl = XmlConvert.ToInt64(r.Value);
                        break;

                    // Unknown attributes are keyed by their name with the first character
                    // uppercased; Add throws on a repeated key, and the catch then overwrites
                    // through the indexer, so the last duplicate wins.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag to consume, so reading further would
            // run into the parent's content.
            if (isEmptyElement) {
                return;
            }

            // Each child's LoadFromXml consumes up to its own end tag, so the next EndElement seen
            // here belongs to this element; text, whitespace and comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its load throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name is a constant, so every instance yields the same rn.
        /// </summary>
        public override string MakeRn() {
            return "CDcompTrnsmtdBytes1d";
        }

        /// <summary>
        /// Always returns the text None; the Format call only wraps that literal.
        /// </summary>
        public string MakePDn() {
            string pDn = "None";
            return string.Format("{0}", pDn);
        }

        /// <summary>
        /// One entry per serialized property: property name, XML attribute name, CLR type and
        /// access type. Every entry carries the same range string, and only Dn and Rn pass 0 and
        /// 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day matching [0-2][0-9] or 3[0-1], a
        /// T, hour 00-23, minutes and seconds, an optional three-digit fraction and an optional
        /// +hh:mm offset; "defaultValue" and "never" are listed alongside as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Allows a comma-separated list of flag names, up to 57 with trailing commas plus one
        /// final name, for example "maxCrit,avgLow", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// Lists the 17 property metas above; childAction is read and written by the XML methods
        /// but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes1d", "compTrnsmtdBytes1d", "CDcompTrnsmtdBytes1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex = null;
    }
}
