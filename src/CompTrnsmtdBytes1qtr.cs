/*
 * Holds a read-only set of usage statistics, interval times and threshold names that arrive as XML
 * attributes, plus static metadata that names each property, its XML attribute and its CLR type.
 * LoadFromXml is the only code here that assigns the private fields. It reads each attribute into
 * its field and parks unknown or unparsable ones in xtraProperty. It then builds a child object
 * for every nested element through ClassFactory. WriteXml reverses this: it emits the fields as
 * attributes, then the children, then the closing tag. Both directions share one regex that
 * derives rn from dn when rn is empty.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>Class for managed object CompTrnsmtdBytes1qtr.  (See <see cref="CompTrnsmtdBytes1qtr.Meta"</see>)</summary>
    public class CompTrnsmtdBytes1qtr :  ManagedObject {
        /// <summary>
        /// Each property meta pairs a property name with the XML attribute name and CLR type. The
        /// XML names match the attribute strings that WriteXml writes and LoadFromXml switches on,
        /// so renaming one side alone breaks the round trip.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, then month 01–12 and day 00–31. After the T come
        /// hour 00–23 and minute and second 00–59. An optional dot with three digits and an
        /// optional plus sign with two 00–59 fields may follow. RepIntvEnd and RepIntvStart reuse
        /// this pattern but without the defaultValue and never entries.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one ReadWrite meta among the 17 listed. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, for example created,modified, and the
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-joined list drawn from the names shown. That is {0,57} names
        /// each followed by a comma, plus one optional last name without a comma, so at most 58
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists all 17 property metas in declaration order. Its second string matches the
        /// element name WriteXml uses by default, and its third string matches the constant that
        /// MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes1qtr", "compTrnsmtdBytes1qtr", "CDcompTrnsmtdBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta});

        private const uint FLD_MASK0 = 0xfu;

        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// The whole FLD_MASK0 value is assigned, not OR-ed in, so any earlier bits in dirtyMask0
        /// are replaced in one step.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public CompTrnsmtdBytes1qtr() {
        }
        /// <summary>
        /// The parent link is set before the object registers itself with the parent, so both
        /// directions are wired once the constructor returns. A null pMo fails at the
        /// AddManagedObject call at the latest, since that is an instance call on null.
        /// </summary>
        public CompTrnsmtdBytes1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Visible only to derived classes and code in the same assembly. Its value comes solely
        /// from the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Every property in this class is getter-only over a field that only LoadFromXml assigns.
        /// An object made with the parameterless constructor therefore reports 0 for numbers and
        /// null for strings until it is loaded.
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
        /// The field widths match the XmlConvert calls in LoadFromXml. usageTr and usageTtl are
        /// signed 64-bit, so a value like -5 loads. The same -5 for usageAvg makes ToUInt64 throw,
        /// and it ends up in xtraProperty instead.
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
        private long usageTr;
        private ulong usageTrBase;
        private long usageTtl;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for any ManagedObject that is not also
        /// an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates to the named overload with the same element name that Meta carries, so both
        /// overloads produce identical output.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compTrnsmtdBytes1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, an object that is not dirty writes nothing at all, neither
            // the element nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. With any other option that gets past
            // the check above, the element is written with no attributes and only its children
            // follow.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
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
                // When rn is empty and dn is not, the regex strips the longest leading run that
                // ends in a slash at bracket depth zero. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a slash while any are still open. Example: dn
                // top/mid/leaf-[x/y] yields leaf-[x/y], because the slash inside the brackets is
                // skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageLast", XmlConvert.ToString(usageLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageThr", usageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTrBase", XmlConvert.ToString(usageTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTtl", XmlConvert.ToString(usageTtl));
            }
            // Children are written after every attribute because an XmlWriter accepts attributes
            // only before any element content. They come before WriteEndElement so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Sets the handle, reads all attributes, then walks child elements until this element's
        /// end tag. The same Acihandle is passed down to each child load.
        /// </summary>
        public override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Get the Empty Setting
            bool empty = r.IsEmptyElement;
            // Get Attributes
            SetHandle(Acihandle);
            // empty is captured before this loop because once the reader moves onto an attribute,
            // IsEmptyElement reports false even for a self-closing element.
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled on its own. A conversion that throws leaves the
                // field's previous value in place and stores the raw text in xtraProperty instead.
                // For example, cnt="70000" overflows ToUInt16, so cnt keeps its value and
                // xtraProperty gets the string 70000.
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
                        // The dn fallback only sees a dn read from an earlier attribute or set
                        // before this call. If rn precedes dn in the attribute order, the fallback
                        // uses whatever dn held before.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "usageAvg":
                        usageAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "usageLast":
                        usageLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "usageMax":
                        usageMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "usageMin":
                        usageMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "usageSpct":
                        usageSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "usageThr":
                        usageThr = r.Value;
                        break;
                        case "usageTr":
                        usageTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "usageTrBase":
                        usageTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "usageTtl":
                        usageTtl = XmlConvert.ToInt64(r.Value);
                        break;

                        default:
                        // Any attribute name not listed above goes into xtraProperty under the key
                        // Utils.FirstCharUpper returns. If Add throws, for example on a key
                        // already present, the catch below stores the value through the indexer
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception) {
                    // The indexer assignment overwrites rather than adds, so a repeated key keeps
                    // its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag of its own. Without this
            // return, the Read loop would move on into the following sibling nodes and load them
            // as children of this object.
            if (empty) {
                return;
            }
            // Get Elements
            while (r.Read()) {
                // The loop treats the first EndElement it meets as this element's closing tag.
                // That requires each child's LoadFromXml to consume its own subtree, including its
                // end tag; otherwise this object stops early.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child type is chosen by the element name alone. The child is added to child
                // before it loads, so it stays in the list even if its own load throws partway
                // through.
                AciBase x = ClassFactory.CreateObject(r.Name);
                child.Add(x);
                x.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The result is the same constant string for every instance, whatever the fields hold, and
        /// it equals the third string given to Meta.
        /// </summary>
        public override string MakeRn() {
            const string rn = "CDcompTrnsmtdBytes1qtr";

            return rn;
        }

        /// <summary>
        /// Returns the literal None regardless of any field or parent, since the format string has
        /// no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
