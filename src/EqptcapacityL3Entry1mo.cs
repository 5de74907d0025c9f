/*
 * Holds one read-only record of statistics and interval timestamps for a managed object, and
 * converts it to and from XML. LoadFromXml fills the private fields from the attributes of one
 * element and builds child objects from nested elements. WriteXml writes those fields back as
 * attributes, in alphabetical order, and then writes the children inside the same element. Each
 * property has only a getter, so reading XML is the only way the fields shown here receive values.
 * The static AciPropertyMeta fields describe each attribute, and Meta gathers them with the
 * class's tag, rn prefix and required privilege.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The public members expose the fields read-only, and Meta marks the class OutputOnly, so
    /// instances are meant to be filled from XML rather than built up in code.
    /// </summary>
    public class EqptcapacityL3Entry1mo : ManagedObject {
        /// <summary>
        /// Read from the "childAction" attribute and written back, but it has no entry in Meta's
        /// property list, unlike the other attributes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so a "cnt" value outside 0-65535 fails to parse and ends
        /// up in xtraProperty instead.
        /// </summary>
        private ushort /* ushort */ cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, accepting 0-4294967295.
        /// </summary>
        private uint /* uint */ lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text. ModTsMeta allows either a timestamp string or one of two
        /// named values.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The four byte fields below each accept 0-255 when parsed.
        /// </summary>
        private byte /* byte */ normalizedAvg;
        private byte /* byte */ normalizedLast;
        private byte /* byte */ normalizedMax;
        private byte /* byte */ normalizedMin;
        /// <summary>
        /// Unsigned 16-bit, so parsing accepts 0-65535.
        /// </summary>
        private ushort /* ushort */ normalizedSpct;
        /// <summary>
        /// A comma-separated list of threshold names, kept as text. Its allowed form is given by
        /// NormalizedThrMeta.
        /// </summary>
        private string normalizedThr;
        /// <summary>
        /// The only signed byte field. Parsing accepts -128 to 127, so negative values are valid
        /// here.
        /// </summary>
        private sbyte /* sbyte */ normalizedTr;
        private byte /* byte */ normalizedTrBase;
        /// <summary>
        /// Signed 64-bit, parsed with XmlConvert.ToInt64.
        /// </summary>
        private long /* long */ normalizedTtl;
        /// <summary>
        /// Both interval bounds are stored as text and are never converted to DateTime.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Bits 0 through 3 are set, so the value is 1+2+4+8 = 15. MarkDirty copies it into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << (int)0)
 | ((uint)1 << (int)1)
 | ((uint)1 << (int)2)
 | ((uint)1 << (int)3)
;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Constructor for EqptcapacityL3Entry1mo
        /// </summary>
        public EqptcapacityL3Entry1mo() {}

        /// <summary>
        /// Constructor for EqptcapacityL3Entry1mo under a parent ManagedObject
        /// </summary>
        public EqptcapacityL3Entry1mo(ManagedObject pMo) {
            // The parent link is set before the object registers itself with pMo. A null pMo is
            // not checked here.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all fields of this ManagedObject as dirty.
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the whole mask rather than OR-ing bits into it, so any earlier dirty
            // state in dirtyMask0 is replaced by 15.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible to derived classes and to the same assembly, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Count property
        /// </summary>
        // METADATA
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// Each *Meta field records the XML attribute name, the CLR type and the access mode. The
        /// range entry is the text "0-4294967295" for every property in this class, whatever its
        /// field type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            name: "Cnt",
            xmlAttribute: "cnt",
            type: typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// LastCollOffset property
        /// </summary>
        // METADATA
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Same shape as CntMeta, but here the uint field type matches the declared range exactly.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            name: "LastCollOffset",
            xmlAttribute: "lastCollOffset",
            type: typeof(uint),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// ModTs property
        /// </summary>
        // METADATA
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// The pattern requires a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
        /// seconds 00-59, optional ".fff" milliseconds, and an optional "+HH:MM" offset. The
        /// valueSet also lists two named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs",
            xmlAttribute: "modTs",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] {
                "defaultValue",
                "never",
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedAvg property
        /// </summary>
        // METADATA
        public byte NormalizedAvg {
            get {
                return normalizedAvg;
            }
        }
        /// <summary>
        /// For the normalized byte statistics the metadata range is wider than a byte can hold. The
        /// actual limit is enforced by XmlConvert.ToByte when loading.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta(
            name: "NormalizedAvg",
            xmlAttribute: "normalizedAvg",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedLast property
        /// </summary>
        // METADATA
        public byte NormalizedLast {
            get {
                return normalizedLast;
            }
        }
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta(
            name: "NormalizedLast",
            xmlAttribute: "normalizedLast",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedMax property
        /// </summary>
        // METADATA
        public byte NormalizedMax {
            get {
                return normalizedMax;
            }
        }
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta(
            name: "NormalizedMax",
            xmlAttribute: "normalizedMax",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedMin property
        /// </summary>
        // METADATA
        public byte NormalizedMin {
            get {
                return normalizedMin;
            }
        }
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta(
            name: "NormalizedMin",
            xmlAttribute: "normalizedMin",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedSpct property
        /// </summary>
        // METADATA
        public ushort NormalizedSpct {
            get {
                return normalizedSpct;
            }
        }
        /// <summary>
        /// Parsing still uses XmlConvert.ToUInt16, so values above 65535 are rejected at load time
        /// even though this range is wider.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta(
            name: "NormalizedSpct",
            xmlAttribute: "normalizedSpct",
            type: typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedThr property
        /// </summary>
        // METADATA
        public string NormalizedThr {
            get {
                return normalizedThr;
            }
        }
        /// <summary>
        /// The pattern allows up to 57 "name," groups followed by an optional final name, so it
        /// matches 0 to 58 names. An empty string also matches, because both parts may be absent.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta(
            name: "NormalizedThr",
            xmlAttribute: "normalizedThr",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedTr property
        /// </summary>
        // METADATA
        public sbyte NormalizedTr {
            get {
                return normalizedTr;
            }
        }
        /// <summary>
        /// The type is sbyte, yet the declared range starts at 0. Loading accepts any value from
        /// -128 to 127.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta(
            name: "NormalizedTr",
            xmlAttribute: "normalizedTr",
            type: typeof(sbyte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedTrBase property
        /// </summary>
        // METADATA
        public byte NormalizedTrBase {
            get {
                return normalizedTrBase;
            }
        }
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta(
            name: "NormalizedTrBase",
            xmlAttribute: "normalizedTrBase",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// NormalizedTtl property
        /// </summary>
        // METADATA
        public long NormalizedTtl {
            get {
                return normalizedTtl;
            }
        }
        /// <summary>
        /// Read and written as a 64-bit integer through XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta(
            name: "NormalizedTtl",
            xmlAttribute: "normalizedTtl",
            type: typeof(long),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// RepIntvEnd property
        /// </summary>
        // METADATA
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the same timestamp pattern as ModTs, but they have an
        /// empty valueSet, so no named values are listed for them.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            name: "RepIntvEnd",
            xmlAttribute: "repIntvEnd",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// RepIntvStart property
        /// </summary>
        // METADATA
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            name: "RepIntvStart",
            xmlAttribute: "repIntvStart",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// Add a child ManagedObject
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo) {
            // Only appends to the child list. Unlike the pMo constructor, it does not set the
            // child's parent.
            this.child.Add(mo);

        }

        /// <summary>
        /// Write this ManagedObject and its children to XmlDocument
        /// </summary>
        /// <param name="w">Xml writer.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Supplies the fixed element tag, so callers that do not pass a name get
            // "eqptcapacityL3Entry1mo".
            WriteXml(w, "eqptcapacityL3Entry1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty() is false writes nothing at all, not
            // even an empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // The caller-supplied localName becomes the tag, which lets the same object be written
            // under another element name.
            w.WriteStartElement(localName);
            // Every attribute is written only when option equals the enum's zero value. For any
            // other option that gets past the dirty check, the element is written with no
            // attributes, but its children still follow.
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == default(WriteXmlOption)) {
                // dn is written before rn. LoadFromXml relies on this order when it derives rn
                // from dn.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == default(WriteXmlOption)) {
                // Numeric fields go through XmlConvert.ToString, which uses invariant formatting,
                // so LoadFromXml's XmlConvert parsers read them back unchanged.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == default(WriteXmlOption)) {
                // When rn is empty but dn is set, rn is derived by removing the longest prefix of
                // dn that ends in "/" with balanced square brackets. For example,
                // "sys/eqptcapacity/CDeqptcapacityL3Entry1mo" yields "CDeqptcapacityL3Entry1mo",
                // and "a/b-[x/y]" yields "b-[x/y]" because the slash inside the brackets is
                // skipped. If no prefix matches, Regex.Replace returns dn whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before the end tag, so they nest inside this element. They
            // receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read values from Xml reader to initialize an instance of ManagedObject
        /// </summary>
        /// <param name="r">Xml reader</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            // Set before any child is created, and the same handle is passed down to each child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching on r.Name is case-sensitive, so an attribute that differs only in
                    // case falls through to the default branch.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not a number or on values
                            // above 65535. The catch below then keeps the raw text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the derivation in the "rn" case to see
                            // it. WriteXml emits them in that order.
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
                            // "-5" parses to -5 here. Values such as "200" overflow sbyte and go
                            // to the catch.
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
                            // Uses the same bracket-aware regex as WriteXml. An empty rn is filled
                            // from dn only if dn was already read from an earlier attribute, and
                            // otherwise stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, keyed by their name
                            // with the first letter upper-cased. For example, "fooBar" is stored
                            // as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any attribute whose value fails to parse (for example "cnt" above 65535, or
                    // a non-numeric "normalizedTr") is kept as a raw string in xtraProperty under
                    // its name with the first letter upper-cased, and the field keeps its previous
                    // value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to read. Continuing into the Read
            // loop would consume nodes belonging to the parent.
            if (isEmptyElement) {
                return;
            }

            // After the attributes the reader sits on the last attribute, so the first Read moves
            // into the element's content.
            while (r.Read()) {
                // The first end tag reached at this level is this element's own, because each
                // child's LoadFromXml consumes its subtree through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, comments, whitespace and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child's class is picked from its element name, and any element name is
                // accepted here even though Meta lists no child classes.
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own load throws partway through.
                this.child.Add(newChild);
                newChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Return distinguished name of parent ManagesObject
        /// </summary>
        public string MakePDn() {
            // The format string has no placeholders, so every instance reports the same parent
            // path regardless of its own fields.
            return string.Format(@"sys/eqptcapacity");
        }

        /// <summary>
        /// A separate array from the accessPrivilege passed to Meta. Both hold the single entry
        /// "admin".
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Dn and Rn are the only properties here with length limits, 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn",
            xmlAttribute: "dn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0,
            maxLength: 256,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// Rn property
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn",
            xmlAttribute: "rn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0,
            maxLength: 256,
            pattern: null,
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// Status property
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status",
            xmlAttribute: "status",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] {
            },
            range: new string[] {
                "0-4294967295",
            }
        );

        /// <summary>
        /// The Meta Information for this ManagedObject.
        /// <see cref="AciMoMeta"/>
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: "EqptcapacityL3Entry1mo",
            xmlTag: "eqptcapacityL3Entry1mo",
            rn: "CDeqptcapacityL3Entry1mo",
            minVersion: _VersionMeta.Version102j,
            accessType: AciMoMeta.AccessType.OutputOnly,
            childClassId: new string[] {
            },
            accessPrivilege: new string[] { "admin" },
            propertyMeta: new AciPropertyMeta[] {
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

    }
}

#pragma warning restore 1591
